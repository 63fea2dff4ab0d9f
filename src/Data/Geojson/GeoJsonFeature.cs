/*
 * Wraps a Java GeoJSON feature object so managed code can read its bounding box and its marker,
 * polyline and polygon options, get and set its point, line-string and polygon styles, and set or
 * remove properties and geometry. Each of these calls goes through JNI to the Java object behind
 * Handle. Each member looks up its Java class and method IDs on first use and caches them in
 * static fields that all instances share. Calls from managed code run in the public members. Calls
 * from Java land in the static n_ methods, which the Register attributes reach through the
 * Get...Handler factories, and these forward to the same public members. Every member chooses a
 * virtual or a non-virtual JNI call by comparing the runtime type with ThresholdType.
 */
using System;
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace Com.Google.Maps.Android.Data.Geojson {
    [global::Android.Runtime.Register ("com/google/maps/android/data/geojson/GeoJsonFeature", DoNotGenerateAcw=true)]
    public partial class GeoJsonFeature : global::Com.Google.Maps.Android.Data.Feature, global::Java.Util.IObserver {
		/// <summary>
		/// Caches the Java class reference; it is IntPtr.Zero until class_ref first resolves it,
		/// and is then reused by every instance. The new modifier hides the base class's field of
		/// the same name, so this type's members resolve the GeoJsonFeature class rather than the
		/// base Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup below goes through this property, so the first member called on
		/// any instance triggers the class lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through the ref argument on the first call and
				// returns the cached handle on later calls.
				return JNIEnv.FindClass ("com/google/maps/android/data/geojson/GeoJsonFeature", ref java_class_handle);
			}
		}

		/// <summary>
		/// The non-virtual branches use this class to look up and call the method as this Java
		/// class defines it, not as a Java subclass overrides it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this type. An exact match means a plain
		/// GeoJsonFeature, so a virtual JNI call is fine. A managed subclass instead gets a
		/// non-virtual call, so the Java method cannot dispatch back into the managed override and
		/// recurse without end.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GeoJsonFeature); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of the incoming reference or leaves it with the caller. No
		/// Java object is created here.
		/// </summary>
		protected GeoJsonFeature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cache slot named after the constructor signature that takes a Geometry, a String, a
		/// HashMap and a LatLngBounds; it holds IntPtr.Zero until assigned.
		/// </summary>
		static IntPtr id_ctor_Lcom_google_maps_android_data_Geometry_Ljava_lang_String_Ljava_util_HashMap_Lcom_google_android_gms_maps_model_LatLngBounds_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/constructor[@name='GeoJsonFeature' and count(parameter)=4 and parameter[1][@type='com.google.maps.android.data.Geometry'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='com.google.android.gms.maps.model.LatLngBounds']]"
		/// <summary>
		/// Makes a feature from a geometry, an id, its properties and a bounding box (each may be null).
		/// </summary>
		[Register (".ctor", "(Lcom/google/maps/android/data/Geometry;Ljava/lang/String;Ljava/util/HashMap;Lcom/google/android/gms/maps/model/LatLngBounds;)V", "")]
		public unsafe GeoJsonFeature (global::Com.Google.Maps.Android.Data.IGeometry p0, string p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::Android.Gms.Maps.Model.LatLngBounds p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			try {
				JValue[] __args = new JValue[] { new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3) };
				if (GetType () != typeof (GeoJsonFeature)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/maps/android/data/Geometry;Ljava/lang/String;Ljava/util/HashMap;Lcom/google/android/gms/maps/model/LatLngBounds;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/maps/android/data/Geometry;Ljava/lang/String;Ljava/util/HashMap;Lcom/google/android/gms/maps/model/LatLngBounds;)V", __args);
					return;
				}

				if (id_ctor_Lcom_google_maps_android_data_Geometry_Ljava_lang_String_Ljava_util_HashMap_Lcom_google_android_gms_maps_model_LatLngBounds_ == IntPtr.Zero)
					id_ctor_Lcom_google_maps_android_data_Geometry_Ljava_lang_String_Ljava_util_HashMap_Lcom_google_android_gms_maps_model_LatLngBounds_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/maps/android/data/Geometry;Ljava/lang/String;Ljava/util/HashMap;Lcom/google/android/gms/maps/model/LatLngBounds;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_maps_android_data_Geometry_Ljava_lang_String_Ljava_util_HashMap_Lcom_google_android_gms_maps_model_LatLngBounds_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_maps_android_data_Geometry_Ljava_lang_String_Ljava_util_HashMap_Lcom_google_android_gms_maps_model_LatLngBounds_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Holds the delegate after the first call to GetGetBoundingBoxHandler, so every
		/// Java-to-managed getBoundingBox call reuses one instance.
		/// </summary>
		static Delegate cb_getBoundingBox;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method. The runtime calls it when it
		/// registers natives for a Java class that overrides getBoundingBox, and the returned
		/// delegate routes those Java calls to n_GetBoundingBox.
		/// </summary>
		static Delegate GetGetBoundingBoxHandler ()
		{
			// The lazy initialisation takes no lock, so two threads may each create a delegate and
			// the later assignment wins; both delegates forward to the same static method, so
			// callers see the same behaviour.
			if (cb_getBoundingBox == null)
				cb_getBoundingBox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBoundingBox);
			return cb_getBoundingBox;
		}

		/// <summary>
		/// Entry point from Java: native__this is the Java object whose method was invoked, and the
		/// return value must be a JNI reference that Java can use.
		/// </summary>
		static IntPtr n_GetBoundingBox (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling Java frame; the wrapper
			// must not release it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property, which may be an override, and gives Java a new local
			// reference to its Java peer; a null result becomes a null reference.
			return JNIEnv.ToLocalJniHandle (__this.BoundingBox);
		}
#pragma warning restore 0169

		/// <summary>
		/// IntPtr.Zero means not yet looked up; it is filled on first access and shared by all
		/// instances.
		/// </summary>
		static IntPtr id_getBoundingBox;
		public virtual unsafe global::Android.Gms.Maps.Model.LatLngBounds BoundingBox {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='getBoundingBox' and count(parameter)=0]"
			[Register ("getBoundingBox", "()Lcom/google/android/gms/maps/model/LatLngBounds;", "GetGetBoundingBoxHandler")]
			get {
				// Resolved against class_ref only on first use. Only the virtual branch uses this
				// cached ID; the non-virtual branch below looks its ID up again on every call.
				if (id_getBoundingBox == IntPtr.Zero)
					id_getBoundingBox = JNIEnv.GetMethodID (class_ref, "getBoundingBox", "()Lcom/google/android/gms/maps/model/LatLngBounds;");
				// The local reference the call returns goes to GetObject with TransferLocalRef, so
				// the wrapper takes it over and no local reference is left behind; a null Java
				// result gives null.
				try {
					// Example: for a plain GeoJsonFeature the types match and CallObjectMethod
					// dispatches normally; for an instance of a managed subclass they differ, and
					// the Java base implementation is called directly.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLngBounds> (JNIEnv.CallObjectMethod (Handle, id_getBoundingBox), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLngBounds> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBoundingBox", "()Lcom/google/android/gms/maps/model/LatLngBounds;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy, cached delegate pattern as for getBoundingBox, here for getLineStringStyle.
		/// </summary>
		static Delegate cb_getLineStringStyle;
#pragma warning disable 0169
		static Delegate GetGetLineStringStyleHandler ()
		{
			if (cb_getLineStringStyle == null)
				cb_getLineStringStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLineStringStyle);
			return cb_getLineStringStyle;
		}

		/// <summary>
		/// Lets a Java call to getLineStringStyle on a managed subclass reach the managed
		/// LineStringStyle getter.
		/// </summary>
		static IntPtr n_GetLineStringStyle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LineStringStyle);
		}
#pragma warning restore 0169

		/// <summary>
		/// The setter's delegate is an Action because setLineStringStyle returns void.
		/// </summary>
		static Delegate cb_setLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_;
#pragma warning disable 0169
		static Delegate GetSetLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_Handler ()
		{
			if (cb_setLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_ == null)
				cb_setLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_);
			return cb_setLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_;
		}

		/// <summary>
		/// native_p0 is the style argument passed by Java, as a reference the caller still owns.
		/// </summary>
		static void n_SetLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped with DoNotTransfer for the same reason as native__this: Java keeps ownership
			// of the reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonLineStringStyle> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning the property runs the managed setter, or a subclass override of it.
			__this.LineStringStyle = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLineStringStyle;
		/// <summary>
		/// The getter and setter cache separate IDs because they are distinct Java methods.
		/// </summary>
		static IntPtr id_setLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_;
		/// <summary>
		/// Unlike BoundingBox, this property has a setter, so the calls are registered in both
		/// directions.
		/// </summary>
		public virtual unsafe global::Com.Google.Maps.Android.Data.Geojson.GeoJsonLineStringStyle LineStringStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='getLineStringStyle' and count(parameter)=0]"
			[Register ("getLineStringStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonLineStringStyle;", "GetGetLineStringStyleHandler")]
			get {
				if (id_getLineStringStyle == IntPtr.Zero)
					id_getLineStringStyle = JNIEnv.GetMethodID (class_ref, "getLineStringStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonLineStringStyle;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonLineStringStyle> (JNIEnv.CallObjectMethod (Handle, id_getLineStringStyle), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonLineStringStyle> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLineStringStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonLineStringStyle;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='setLineStringStyle' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.data.geojson.GeoJsonLineStringStyle']]"
			[Register ("setLineStringStyle", "(Lcom/google/maps/android/data/geojson/GeoJsonLineStringStyle;)V", "GetSetLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_Handler")]
			set {
				// The setter resolves its own ID on the first set, whether or not the getter has
				// run.
				if (id_setLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_ == IntPtr.Zero)
					id_setLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_ = JNIEnv.GetMethodID (class_ref, "setLineStringStyle", "(Lcom/google/maps/android/data/geojson/GeoJsonLineStringStyle;)V");
				try {

					// new JValue(value) passes the style's existing Java handle. No local
					// reference is created, so nothing has to be deleted afterwards, unlike the
					// string and geometry arguments further down.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLineStringStyle", "(Lcom/google/maps/android/data/geojson/GeoJsonLineStringStyle;)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// MarkerOptions is read-only here, so it has only a getter handler.
		/// </summary>
		static Delegate cb_getMarkerOptions;
#pragma warning disable 0169
		static Delegate GetGetMarkerOptionsHandler ()
		{
			if (cb_getMarkerOptions == null)
				cb_getMarkerOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkerOptions);
			return cb_getMarkerOptions;
		}

		static IntPtr n_GetMarkerOptions (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The marker options that the managed getter returns go back to Java as a fresh local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.MarkerOptions);
		}
#pragma warning restore 0169

		static IntPtr id_getMarkerOptions;
		/// <summary>
		/// Each read makes a new JNI call; apart from the method ID, nothing is cached on the
		/// managed side.
		/// </summary>
		public virtual unsafe global::Android.Gms.Maps.Model.MarkerOptions MarkerOptions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='getMarkerOptions' and count(parameter)=0]"
			[Register ("getMarkerOptions", "()Lcom/google/android/gms/maps/model/MarkerOptions;", "GetGetMarkerOptionsHandler")]
			get {
				if (id_getMarkerOptions == IntPtr.Zero)
					id_getMarkerOptions = JNIEnv.GetMethodID (class_ref, "getMarkerOptions", "()Lcom/google/android/gms/maps/model/MarkerOptions;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.MarkerOptions> (JNIEnv.CallObjectMethod (Handle, id_getMarkerOptions), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.MarkerOptions> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkerOptions", "()Lcom/google/android/gms/maps/model/MarkerOptions;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Getter delegate for PointStyle, created once and then reused.
		/// </summary>
		static Delegate cb_getPointStyle;
#pragma warning disable 0169
		static Delegate GetGetPointStyleHandler ()
		{
			if (cb_getPointStyle == null)
				cb_getPointStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPointStyle);
			return cb_getPointStyle;
		}

		static IntPtr n_GetPointStyle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards a Java getPointStyle call to the managed getter and returns a new local
			// reference to the result.
			return JNIEnv.ToLocalJniHandle (__this.PointStyle);
		}
#pragma warning restore 0169

		static Delegate cb_setPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_;
#pragma warning disable 0169
		static Delegate GetSetPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_Handler ()
		{
			if (cb_setPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_ == null)
				cb_setPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_);
			return cb_setPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_;
		}

		/// <summary>
		/// Java-to-managed entry for setPointStyle; the argument is wrapped without taking
		/// ownership and then assigned through the managed setter.
		/// </summary>
		static void n_SetPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPointStyle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PointStyle = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPointStyle;
		static IntPtr id_setPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_;
		/// <summary>
		/// Read and write both go to the Java object, so a value set here is what the getter next
		/// returns from Java.
		/// </summary>
		public virtual unsafe global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPointStyle PointStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='getPointStyle' and count(parameter)=0]"
			[Register ("getPointStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonPointStyle;", "GetGetPointStyleHandler")]
			get {
				if (id_getPointStyle == IntPtr.Zero)
					id_getPointStyle = JNIEnv.GetMethodID (class_ref, "getPointStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonPointStyle;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPointStyle> (JNIEnv.CallObjectMethod (Handle, id_getPointStyle), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPointStyle> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPointStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonPointStyle;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='setPointStyle' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.data.geojson.GeoJsonPointStyle']]"
			[Register ("setPointStyle", "(Lcom/google/maps/android/data/geojson/GeoJsonPointStyle;)V", "GetSetPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_Handler")]
			set {
				// Cached separately from the getter's ID, on the first assignment.
				if (id_setPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_ == IntPtr.Zero)
					id_setPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_ = JNIEnv.GetMethodID (class_ref, "setPointStyle", "(Lcom/google/maps/android/data/geojson/GeoJsonPointStyle;)V");
				try {

					// Same dispatch choice as the getter: a managed subclass calls the Java base
					// setter non-virtually, so a subclass override that calls base does not loop.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPointStyle", "(Lcom/google/maps/android/data/geojson/GeoJsonPointStyle;)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// PolygonOptions is read-only, so only this getter delegate exists for it.
		/// </summary>
		static Delegate cb_getPolygonOptions;
#pragma warning disable 0169
		static Delegate GetGetPolygonOptionsHandler ()
		{
			if (cb_getPolygonOptions == null)
				cb_getPolygonOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPolygonOptions);
			return cb_getPolygonOptions;
		}

		static IntPtr n_GetPolygonOptions (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed getter's result to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.PolygonOptions);
		}
#pragma warning restore 0169

		static IntPtr id_getPolygonOptions;
		public virtual unsafe global::Android.Gms.Maps.Model.PolygonOptions PolygonOptions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='getPolygonOptions' and count(parameter)=0]"
			[Register ("getPolygonOptions", "()Lcom/google/android/gms/maps/model/PolygonOptions;", "GetGetPolygonOptionsHandler")]
			get {
				// Looked up once against class_ref and then reused for every virtual call.
				if (id_getPolygonOptions == IntPtr.Zero)
					id_getPolygonOptions = JNIEnv.GetMethodID (class_ref, "getPolygonOptions", "()Lcom/google/android/gms/maps/model/PolygonOptions;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.PolygonOptions> (JNIEnv.CallObjectMethod (Handle, id_getPolygonOptions), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.PolygonOptions> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPolygonOptions", "()Lcom/google/android/gms/maps/model/PolygonOptions;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Getter delegate for PolygonStyle, cached after its first creation.
		/// </summary>
		static Delegate cb_getPolygonStyle;
#pragma warning disable 0169
		static Delegate GetGetPolygonStyleHandler ()
		{
			if (cb_getPolygonStyle == null)
				cb_getPolygonStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPolygonStyle);
			return cb_getPolygonStyle;
		}

		static IntPtr n_GetPolygonStyle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PolygonStyle);
		}
#pragma warning restore 0169

		static Delegate cb_setPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_;
#pragma warning disable 0169
		static Delegate GetSetPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_Handler ()
		{
			if (cb_setPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_ == null)
				cb_setPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_);
			return cb_setPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_;
		}

		/// <summary>
		/// Java-to-managed entry for setPolygonStyle; it wraps the incoming style and assigns it
		/// through the managed property.
		/// </summary>
		static void n_SetPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPolygonStyle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PolygonStyle = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPolygonStyle;
		static IntPtr id_setPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_;
		/// <summary>
		/// Read/write style property; both accessors cross JNI on every use.
		/// </summary>
		public virtual unsafe global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPolygonStyle PolygonStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='getPolygonStyle' and count(parameter)=0]"
			[Register ("getPolygonStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonPolygonStyle;", "GetGetPolygonStyleHandler")]
			get {
				if (id_getPolygonStyle == IntPtr.Zero)
					id_getPolygonStyle = JNIEnv.GetMethodID (class_ref, "getPolygonStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonPolygonStyle;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPolygonStyle> (JNIEnv.CallObjectMethod (Handle, id_getPolygonStyle), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPolygonStyle> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPolygonStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonPolygonStyle;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='setPolygonStyle' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.data.geojson.GeoJsonPolygonStyle']]"
			[Register ("setPolygonStyle", "(Lcom/google/maps/android/data/geojson/GeoJsonPolygonStyle;)V", "GetSetPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_Handler")]
			set {
				if (id_setPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_ == IntPtr.Zero)
					id_setPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_ = JNIEnv.GetMethodID (class_ref, "setPolygonStyle", "(Lcom/google/maps/android/data/geojson/GeoJsonPolygonStyle;)V");
				try {

					// The polygon style's existing handle is passed in a JValue, so no reference
					// cleanup is needed.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPolygonStyle", "(Lcom/google/maps/android/data/geojson/GeoJsonPolygonStyle;)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// PolylineOptions is read-only, with one cached getter delegate.
		/// </summary>
		static Delegate cb_getPolylineOptions;
#pragma warning disable 0169
		static Delegate GetGetPolylineOptionsHandler ()
		{
			if (cb_getPolylineOptions == null)
				cb_getPolylineOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPolylineOptions);
			return cb_getPolylineOptions;
		}

		static IntPtr n_GetPolylineOptions (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed PolylineOptions getter and hands back a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.PolylineOptions);
		}
#pragma warning restore 0169

		static IntPtr id_getPolylineOptions;
		public virtual unsafe global::Android.Gms.Maps.Model.PolylineOptions PolylineOptions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='getPolylineOptions' and count(parameter)=0]"
			[Register ("getPolylineOptions", "()Lcom/google/android/gms/maps/model/PolylineOptions;", "GetGetPolylineOptionsHandler")]
			get {
				// The method ID is filled on the first read and reused afterwards.
				if (id_getPolylineOptions == IntPtr.Zero)
					id_getPolylineOptions = JNIEnv.GetMethodID (class_ref, "getPolylineOptions", "()Lcom/google/android/gms/maps/model/PolylineOptions;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.PolylineOptions> (JNIEnv.CallObjectMethod (Handle, id_getPolylineOptions), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.PolylineOptions> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPolylineOptions", "()Lcom/google/android/gms/maps/model/PolylineOptions;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The delegate has four IntPtrs: the environment, this, the key string and the returned
		/// string reference.
		/// </summary>
		static Delegate cb_removeProperty_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveProperty_Ljava_lang_String_Handler ()
		{
			if (cb_removeProperty_Ljava_lang_String_ == null)
				cb_removeProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveProperty_Ljava_lang_String_);
			return cb_removeProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry: converts the key to a .NET string, calls the managed
		/// RemoveProperty, and converts its result back to a Java string.
		/// </summary>
		static IntPtr n_RemoveProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer copies the Java string into a .NET string and leaves
			// the caller's reference alone.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString creates a local reference that Java receives as the return value.
			IntPtr __ret = JNIEnv.NewString (__this.RemoveProperty (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_removeProperty_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='removeProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeProperty", "(Ljava/lang/String;)Ljava/lang/String;", "GetRemoveProperty_Ljava_lang_String_Handler")]
		public override unsafe string RemoveProperty (string p0)
		{
			// Looked up once; the non-virtual branch still resolves its own ID on every call.
			if (id_removeProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_removeProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeProperty", "(Ljava/lang/String;)Ljava/lang/String;");
			// The key must be a Java string for the call; this local reference is owned here and
			// is freed in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Example: RemoveProperty("name") creates a Java string for "name" and calls
				// removeProperty. It turns the returned Java string into a .NET string, releasing
				// that reference through TransferLocalRef. The finally block then deletes the
				// key's reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_removeProperty_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeProperty", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the call returns or throws, so repeated calls do not pile up local
				// references, whose number per JNI frame is limited.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed setGeometry calls, created once.
		/// </summary>
		static Delegate cb_setGeometry_Lcom_google_maps_android_data_Geometry_;
#pragma warning disable 0169
		static Delegate GetSetGeometry_Lcom_google_maps_android_data_Geometry_Handler ()
		{
			if (cb_setGeometry_Lcom_google_maps_android_data_Geometry_ == null)
				cb_setGeometry_Lcom_google_maps_android_data_Geometry_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGeometry_Lcom_google_maps_android_data_Geometry_);
			return cb_setGeometry_Lcom_google_maps_android_data_Geometry_;
		}

		static void n_SetGeometry_Lcom_google_maps_android_data_Geometry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped as IGeometry because the Java parameter type is the Geometry type, so any
			// implementation can arrive here.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.IGeometry> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the managed SetGeometry, which for a subclass may be an override.
			__this.SetGeometry (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setGeometry_Lcom_google_maps_android_data_Geometry_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='setGeometry' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.data.Geometry']]"
		[Register ("setGeometry", "(Lcom/google/maps/android/data/Geometry;)V", "GetSetGeometry_Lcom_google_maps_android_data_Geometry_Handler")]
		public override unsafe void SetGeometry (global::Com.Google.Maps.Android.Data.IGeometry p0)
		{
			if (id_setGeometry_Lcom_google_maps_android_data_Geometry_ == IntPtr.Zero)
				id_setGeometry_Lcom_google_maps_android_data_Geometry_ = JNIEnv.GetMethodID (class_ref, "setGeometry", "(Lcom/google/maps/android/data/Geometry;)V");
			// ToLocalJniHandle makes a new local reference to the geometry's Java peer, where the
			// style setters pass the handle directly, so this one must be deleted below.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setGeometry_Lcom_google_maps_android_data_Geometry_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGeometry", "(Lcom/google/maps/android/data/Geometry;)V"), new JValue (native_p0));
			} finally {
				// Frees the geometry reference even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The delegate takes the environment, this, the key and the value, and returns the result
		/// string reference.
		/// </summary>
		static Delegate cb_setProperty_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProperty_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setProperty_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setProperty_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProperty_Ljava_lang_String_Ljava_lang_String_);
			return cb_setProperty_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setProperty: both strings are copied to .NET, the managed
		/// SetProperty runs, and its string result goes back as a new Java string.
		/// </summary>
		static IntPtr n_SetProperty_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.SetProperty (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setProperty_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='setProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setProperty", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetSetProperty_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe string SetProperty (string p0, string p1)
		{
			// Resolved on first use; both arguments and the result are java.lang.String, as the
			// signature shows.
			if (id_setProperty_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setProperty_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProperty", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// Each argument gets its own local reference, and each is deleted in the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Example: SetProperty("name", "Park") calls Java setProperty with two new Java
				// strings and converts the Java string it returns into a .NET string, which
				// becomes the result. It then deletes both argument references.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_setProperty_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProperty", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both deletes run even when the call throws, so neither string reference outlives
				// the call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for the Java observer callback update(Observable, Object), created on first
		/// request.
		/// </summary>
		static Delegate cb_update_Ljava_util_Observable_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetUpdate_Ljava_util_Observable_Ljava_lang_Object_Handler ()
		{
			if (cb_update_Ljava_util_Observable_Ljava_lang_Object_ == null)
				cb_update_Ljava_util_Observable_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Ljava_util_Observable_Ljava_lang_Object_);
			return cb_update_Ljava_util_Observable_Ljava_lang_Object_;
		}

		/// <summary>
		/// Runs when Java notifies this feature as an observer; it wraps the observable and the
		/// argument and calls the managed Update.
		/// </summary>
		static void n_Update_Ljava_util_Observable_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Observable> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as a plain Java.Lang.Object because the signature does not
			// fix its type.
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Update (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache slot for the update method's ID, shared by all instances.
		/// </summary>
		static IntPtr id_update_Ljava_util_Observable_Ljava_lang_Object_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='update' and count(parameter)=2 and parameter[1][@type='java.util.Observable'] and parameter[2][@type='java.lang.Object']]"
		/// <summary>
		/// java.util.Observer.update: the feature hears here that one of its styles changed.
		/// </summary>
		[Register ("update", "(Ljava/util/Observable;Ljava/lang/Object;)V", "GetUpdate_Ljava_util_Observable_Ljava_lang_Object_Handler")]
		public virtual unsafe void Update (global::Java.Util.Observable p0, global::Java.Lang.Object p1)
		{
			if (id_update_Ljava_util_Observable_Ljava_lang_Object_ == IntPtr.Zero)
				id_update_Ljava_util_Observable_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "update", "(Ljava/util/Observable;Ljava/lang/Object;)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_update_Ljava_util_Observable_Ljava_lang_Object_, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(Ljava/util/Observable;Ljava/lang/Object;)V"), new JValue (p0), new JValue (p1));
			} finally {
			}
		}
	}
}
