/*
 * Wraps the Java KmlPlacemark, a Feature, so C# can read its inline style, its marker, polygon and
 * polyline options, and its style ID. Each getter caches its JNI method ID on first use, calls
 * Java virtually for an exact KmlPlacemark or nonvirtually against class_ref for a C# subclass,
 * and wraps the returned reference. For subclass overrides the flow runs the other way: the
 * handler named in each Register attribute hands Java a cached delegate to an n_ method, which
 * finds the C# wrapper and reads the overridden property. StyleId differs only in converting
 * between Java and C# strings.
 */
using System;
using Android.Runtime;
using Com.Google.Maps.Android.Data.Kml;
using Java.Interop;


namespace Com.Google.Maps.Android.Data.Kml
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlPlacemark']"
	[global::Android.Runtime.Register("com/google/maps/android/data/kml/KmlPlacemark", DoNotGenerateAcw=true)]
	public class KmlPlacemark : global::Com.Google.Maps.Android.Data.Feature {
		/// <summary>
		/// Per-class global reference to the Java KmlPlacemark class, hiding Feature's field of the
		/// same name and filled lazily by class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		
		/// <summary>
		/// Used when Java returns a KmlPlacemark: it adopts javaReference, and transfer decides
		/// whether this wrapper releases it later.
		/// </summary>
		protected KmlPlacemark(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		internal static new IntPtr class_ref {
			get {
				// The JNI class name must match the Java package path exactly, or FindClass fails
				// on first use.
				return JNIEnv.FindClass ("com/google/maps/android/data/kml/KmlPlacemark", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each getter: equal means no C# subclass is involved and a
		/// plain virtual call is correct.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (KmlPlacemark); }
		}

		static IntPtr id_ctor_Lcom_google_maps_android_data_Geometry_Ljava_lang_String_Lcom_google_maps_android_data_kml_KmlStyle_Ljava_util_HashMap_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlPlacemark']/constructor[@name='KmlPlacemark' and count(parameter)=4 and parameter[1][@type='com.google.maps.android.data.Geometry'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.google.maps.android.data.kml.KmlStyle'] and parameter[4][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;']]"
		[Register (".ctor", "(Lcom/google/maps/android/data/Geometry;Ljava/lang/String;Lcom/google/maps/android/data/kml/KmlStyle;Ljava/util/HashMap;)V", "")]
		public unsafe KmlPlacemark (global::Com.Google.Maps.Android.Data.IGeometry p0, string p1, global::Com.Google.Maps.Android.Data.Kml.KmlStyle p2, global::System.Collections.Generic.IDictionary<string, string> p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3);
			JValue[] __args = new JValue[] { new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (native_p3) };
			try {
				if (GetType () != typeof (KmlPlacemark)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/maps/android/data/Geometry;Ljava/lang/String;Lcom/google/maps/android/data/kml/KmlStyle;Ljava/util/HashMap;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/maps/android/data/Geometry;Ljava/lang/String;Lcom/google/maps/android/data/kml/KmlStyle;Ljava/util/HashMap;)V", __args);
					return;
				}

				if (id_ctor_Lcom_google_maps_android_data_Geometry_Ljava_lang_String_Lcom_google_maps_android_data_kml_KmlStyle_Ljava_util_HashMap_ == IntPtr.Zero)
					id_ctor_Lcom_google_maps_android_data_Geometry_Ljava_lang_String_Lcom_google_maps_android_data_kml_KmlStyle_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/maps/android/data/Geometry;Ljava/lang/String;Lcom/google/maps/android/data/kml/KmlStyle;Ljava/util/HashMap;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_maps_android_data_Geometry_Ljava_lang_String_Lcom_google_maps_android_data_kml_KmlStyle_Ljava_util_HashMap_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_maps_android_data_Geometry_Ljava_lang_String_Lcom_google_maps_android_data_kml_KmlStyle_Ljava_util_HashMap_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}
		
		public virtual unsafe global::Com.Google.Maps.Android.Data.Kml.KmlStyle InlineStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlPlacemark']/method[@name='getInlineStyle' and count(parameter)=0]"
			[Register ("getInlineStyle", "()Lcom/google/maps/android/data/kml/KmlStyle;", "GetGetInlineStyleHandler")]
			get {
				// The lookup happens once; the ID is shared by all instances, since a JNI method
				// ID belongs to the class and not to an object.
				if (id_getInlineStyle == IntPtr.Zero)
					id_getInlineStyle = JNIEnv.GetMethodID (class_ref, "getInlineStyle", "()Lcom/google/maps/android/data/kml/KmlStyle;");
				try {

					// The subclass branch calls KmlPlacemark's Java implementation directly, so a
					// C# override that calls base does not loop back into itself through the Java
					// peer; that branch looks its method ID up on every call. TransferLocalRef
					// lets the wrapper release the local reference the call returned.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlStyle> (JNIEnv.CallObjectMethod (Handle, id_getInlineStyle), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlStyle> (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInlineStyle", "()Lcom/google/maps/android/data/kml/KmlStyle;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static Delegate cb_getInlineStyle;
		/// <summary>
		/// Handler named in the Register attribute above, consulted when a C# subclass's native
		/// methods are registered; it builds the delegate once and keeps it in a static field so it
		/// stays reachable.
		/// </summary>
		static Delegate GetGetInlineStyleHandler ()
		{
			if (cb_getInlineStyle == null)
				cb_getInlineStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInlineStyle);
			return cb_getInlineStyle;
		}

		static IntPtr n_GetInlineStyle (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to this belongs to the Java caller, so the
			// wrapper lookup must not release it.
			global::Com.Google.Maps.Android.Data.Kml.KmlPlacemark __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlPlacemark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading InlineStyle here reaches the C# override; ToLocalJniHandle returns a fresh
			// local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.InlineStyle);
		}
#pragma warning restore 0169

		static IntPtr id_getInlineStyle;
		public virtual unsafe global::Android.Gms.Maps.Model.MarkerOptions MarkerOptions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlPlacemark']/method[@name='getMarkerOptions' and count(parameter)=0]"
			[Register ("getMarkerOptions", "()Lcom/google/android/gms/maps/model/MarkerOptions;", "GetGetMarkerOptionsHandler")]
			get {
				if (id_getMarkerOptions == IntPtr.Zero)
					id_getMarkerOptions = JNIEnv.GetMethodID (class_ref, "getMarkerOptions", "()Lcom/google/android/gms/maps/model/MarkerOptions;");
				try {

					// MarkerOptions, PolygonOptions and PolylineOptions come back as Play Services
					// Maps model wrappers through the same GetObject path as InlineStyle.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.MarkerOptions>(JNIEnv.CallObjectMethod (Handle, id_getMarkerOptions), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.MarkerOptions>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkerOptions", "()Lcom/google/android/gms/maps/model/MarkerOptions;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static Delegate cb_getMarkerOptions;
		static Delegate GetGetMarkerOptionsHandler ()
		{
			if (cb_getMarkerOptions == null)
				cb_getMarkerOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkerOptions);
			return cb_getMarkerOptions;
		}

		static IntPtr n_GetMarkerOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlPlacemark __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlPlacemark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MarkerOptions);
		}
#pragma warning restore 0169
		
		static IntPtr id_getMarkerOptions;
		public virtual unsafe global::Android.Gms.Maps.Model.PolygonOptions PolygonOptions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlPlacemark']/method[@name='getPolygonOptions' and count(parameter)=0]"
			[Register ("getPolygonOptions", "()Lcom/google/android/gms/maps/model/PolygonOptions;", "GetGetPolygonOptionsHandler")]
			get {
				// Each getter has its own cached ID field; the signature string must name the
				// exact Java return type, since JNI matches a method by name and signature
				// together.
				if (id_getPolygonOptions == IntPtr.Zero)
					id_getPolygonOptions = JNIEnv.GetMethodID (class_ref, "getPolygonOptions", "()Lcom/google/android/gms/maps/model/PolygonOptions;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.PolygonOptions>(JNIEnv.CallObjectMethod (Handle, id_getPolygonOptions), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.PolygonOptions>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPolygonOptions", "()Lcom/google/android/gms/maps/model/PolygonOptions;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static Delegate cb_getPolygonOptions;
		static Delegate GetGetPolygonOptionsHandler ()
		{
			if (cb_getPolygonOptions == null)
				cb_getPolygonOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPolygonOptions);
			return cb_getPolygonOptions;
		}

		static IntPtr n_GetPolygonOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlPlacemark __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlPlacemark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PolygonOptions);
		}
#pragma warning restore 0169
		
		static IntPtr id_getPolygonOptions;
		public virtual unsafe global::Android.Gms.Maps.Model.PolylineOptions PolylineOptions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlPlacemark']/method[@name='getPolylineOptions' and count(parameter)=0]"
			[Register ("getPolylineOptions", "()Lcom/google/android/gms/maps/model/PolylineOptions;", "GetGetPolylineOptionsHandler")]
			get {
				if (id_getPolylineOptions == IntPtr.Zero)
					id_getPolylineOptions = JNIEnv.GetMethodID (class_ref, "getPolylineOptions", "()Lcom/google/android/gms/maps/model/PolylineOptions;");
				try {

					// A C# subclass reaches getPolylineOptions nonvirtually here, just as with the
					// other option getters.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.PolylineOptions>(JNIEnv.CallObjectMethod (Handle, id_getPolylineOptions), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.PolylineOptions>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPolylineOptions", "()Lcom/google/android/gms/maps/model/PolylineOptions;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static Delegate cb_getPolylineOptions;
		static Delegate GetGetPolylineOptionsHandler ()
		{
			if (cb_getPolylineOptions == null)
				cb_getPolylineOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPolylineOptions);
			return cb_getPolylineOptions;
		}

		static IntPtr n_GetPolylineOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlPlacemark __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlPlacemark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PolylineOptions);
		}
#pragma warning restore 0169
		
		static IntPtr id_getPolylineOptions;
		public virtual unsafe string StyleId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlPlacemark']/method[@name='getStyleId' and count(parameter)=0]"
			[Register ("getStyleId", "()Ljava/lang/String;", "GetGetStyleIdHandler")]
			get {
				if (id_getStyleId == IntPtr.Zero)
					id_getStyleId = JNIEnv.GetMethodID (class_ref, "getStyleId", "()Ljava/lang/String;");
				try {

					// GetString copies the Java string into a C# string and, with
					// TransferLocalRef, deletes the local reference; a null Java string gives
					// null.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getStyleId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStyleId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getStyleId;
		static Delegate GetGetStyleIdHandler ()
		{
			if (cb_getStyleId == null)
				cb_getStyleId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyleId);
			return cb_getStyleId;
		}

		static IntPtr n_GetStyleId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlPlacemark __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlPlacemark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string from the value of the C# override, the reverse of
			// the GetString step in the getter.
			return JNIEnv.NewString (__this.StyleId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getStyleId, zero until StyleId is first read.
		/// </summary>
		static IntPtr id_getStyleId;
		
	}
}
