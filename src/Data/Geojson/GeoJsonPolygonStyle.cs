/*
 * Wraps the Java GeoJsonPolygonStyle, which exposes visibility, the geometry types the style
 * applies to, and the polygon options. The members follow one pattern: resolve the Java method ID
 * lazily into a static field, then forward the call through JNI on the Handle that the constructor
 * set. For a managed subclass, calls go nonvirtually to this Java class, and Java reaches that
 * subclass's overrides through the n_ callbacks, whose delegates the Get...Handler methods create
 * once.
 */
using System;
using Android.Runtime;

namespace Com.Google.Maps.Android.Data.Geojson {

	/// <summary>
	/// The style of the polygon features of a GeoJSON layer. A caller makes one with the no-argument
	/// constructor and sets it on a feature, or reads the layer's default one; the Java side
	/// re-draws the features that use it when it changes.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonPolygonStyle']"
	[global::Android.Runtime.Register ("com/google/maps/android/data/geojson/GeoJsonPolygonStyle", DoNotGenerateAcw=true)]
	public class GeoJsonPolygonStyle : global::Com.Google.Maps.Android.Data.Style, global::Com.Google.Maps.Android.Data.Geojson.IGeoJsonStyle {
		/// <summary>
		/// Cache for the global reference to the Java GeoJsonPolygonStyle class, filled by
		/// JNIEnv.FindClass the first time class_ref is read. The new modifier keeps it separate
		/// from the field of the same name in Style.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/data/geojson/GeoJsonPolygonStyle", ref java_class_handle);
			}
		}

		/// <summary>
		/// Points calls from managed subclasses at this Java class, so a base call from an override
		/// runs the Java implementation and not the override again.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The members compare this type with GetType(), and only an exact GeoJsonPolygonStyle
		/// takes the virtual-call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GeoJsonPolygonStyle); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value states whether the wrapper
		/// now owns javaReference.
		/// </summary>
		protected GeoJsonPolygonStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonPolygonStyle']/constructor[@name='GeoJsonPolygonStyle' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public GeoJsonPolygonStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The Handle is already set when Java created the object first and is only attaching
			// this peer, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is built from the subclass's own
				// registered Java type so that its overrides are reachable from Java. The cached
				// id_ctor below is used only for this exact class.
				if (GetType () != typeof (GeoJsonPolygonStyle)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The lookup runs once, and every later construction reuses the stored constructor
				// ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The allocated object's local reference passes to SetHandle before
				// FinishCreateInstance runs the Java constructor on it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate that backs Java's getGeometryType for overriding subclasses, and it
		/// is created on first request.
		/// </summary>
		static Delegate cb_getGeometryType;
#pragma warning disable 0169
		static Delegate GetGetGeometryTypeHandler ()
		{
			if (cb_getGeometryType == null)
				cb_getGeometryType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeometryType);
			return cb_getGeometryType;
		}

		/// <summary>
		/// Java calls this for a subclass that overrides GetGeometryType. It resolves the managed
		/// object without owning the reference and returns the override's string[] as a new Java
		/// array.
		/// </summary>
		static IntPtr n_GetGeometryType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPolygonStyle __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPolygonStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetGeometryType ());
		}
#pragma warning restore 0169

		static IntPtr id_getGeometryType;
		/// <summary>
		/// The GeoJSON geometry types that this style applies to.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonPolygonStyle']/method[@name='getGeometryType' and count(parameter)=0]"
		[Register ("getGeometryType", "()[Ljava/lang/String;", "GetGetGeometryTypeHandler")]
		public virtual unsafe string[] GetGeometryType ()
		{
			// The method ID stays zero until the first call and then stays cached for the life of
			// the process.
			if (id_getGeometryType == IntPtr.Zero)
				id_getGeometryType = JNIEnv.GetMethodID (class_ref, "getGeometryType", "()[Ljava/lang/String;");
			try {
				// The result crosses as a local reference to a Java String array, and GetArray
				// takes it over to produce the managed string[]. The subclass branch looks up the
				// method on ThresholdClass each time instead of using id_getGeometryType.
				if (GetType () == ThresholdType)
					return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getGeometryType), JniHandleOwnership.TransferLocalRef, typeof (string));
				else
					return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGeometryType", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		static Delegate cb_isVisible;
#pragma warning disable 0169
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVisible);
			return cb_isVisible;
		}

		/// <summary>
		/// Java-side getter entry for an overriding subclass, which returns the managed Visible
		/// value to Java.
		/// </summary>
		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPolygonStyle __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPolygonStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Visible;
		}
#pragma warning restore 0169

		static Delegate cb_setVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z == null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		/// <summary>
		/// Java-side setter entry: p0 is the boolean Java passed to setVisible, and the managed
		/// Visible setter receives it.
		/// </summary>
		static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPolygonStyle __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPolygonStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Visible = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isVisible;
		static IntPtr id_setVisible_Z;
		public virtual unsafe bool Visible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonPolygonStyle']/method[@name='isVisible' and count(parameter)=0]"
			[Register ("isVisible", "()Z", "GetIsVisibleHandler")]
			get {
				// isVisible and setVisible each keep their own cached ID, and each is resolved on
				// its first use.
				if (id_isVisible == IntPtr.Zero)
					id_isVisible = JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
				try {
					// An exact instance dispatches virtually through the cached ID. A subclass
					// calls this class's isVisible nonvirtually, so its own override is not
					// re-entered.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isVisible);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isVisible", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonPolygonStyle']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
			set {
				if (id_setVisible_Z == IntPtr.Zero)
					id_setVisible_Z = JNIEnv.GetMethodID (class_ref, "setVisible", "(Z)V");
				try {
					// The bool is wrapped in a JValue as a JNI boolean argument, and the branch
					// choice matches the getter's.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setVisible_Z, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVisible", "(Z)V"), new JValue (value));
				} finally {
				}
			}
		}

		static Delegate cb_getPolygonOptions;
#pragma warning disable 0169
		static Delegate GetGetPolygonOptionsHandler ()
		{
			if (cb_getPolygonOptions == null)
				cb_getPolygonOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPolygonOptions);
			return cb_getPolygonOptions;
		}

		/// <summary>
		/// Hands Java a new local reference to the managed PolygonOptions of an overriding
		/// subclass.
		/// </summary>
		static IntPtr n_GetPolygonOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPolygonStyle __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPolygonStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PolygonOptions);
		}
#pragma warning restore 0169

		static IntPtr id_getPolygonOptions;
		/// <summary>
		/// The options that the features drawn with this style get on the map.
		/// </summary>
		public virtual unsafe global::Android.Gms.Maps.Model.PolygonOptions PolygonOptions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonPolygonStyle']/method[@name='getPolygonOptions' and count(parameter)=0]"
			[Register ("getPolygonOptions", "()Lcom/google/android/gms/maps/model/PolygonOptions;", "GetGetPolygonOptionsHandler")]
			get {
				if (id_getPolygonOptions == IntPtr.Zero)
					id_getPolygonOptions = JNIEnv.GetMethodID (class_ref, "getPolygonOptions", "()Lcom/google/android/gms/maps/model/PolygonOptions;");
				try {
					// The Java result arrives as a local reference, and GetObject takes it over
					// and returns the managed PolygonOptions wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.PolygonOptions> (JNIEnv.CallObjectMethod (Handle, id_getPolygonOptions), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.PolygonOptions> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPolygonOptions", "()Lcom/google/android/gms/maps/model/PolygonOptions;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
