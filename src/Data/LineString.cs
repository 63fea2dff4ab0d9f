/*
 * Exposes a Java line string's list of LatLng points and its geometry type name to managed code
 * through JNI. Each property getter resolves and caches its Java method ID on first use, then
 * calls into Java. The static handler and n_ callback pairs let Java code reach managed overrides
 * of the same properties. The Java class reference is looked up once and cached in
 * java_class_handle, which every instance shares.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Google.Maps.Android.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='LineString']"
	[Register ("com/google/maps/android/data/LineString", DoNotGenerateAcw=true)]
	public class LineString : global::Java.Lang.Object, global::Com.Google.Maps.Android.Data.IGeometry {
		/// <summary>
		/// Filled by JNIEnv.FindClass the first time class_ref is read; later reads reuse it
		/// instead of searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/data/LineString", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own implementation the non-virtual calls below target when the
		/// instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LineString); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected LineString (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='LineString']/method[@name='getGeometryObject' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> GeometryObject {
			[Register ("getGeometryObject", "()Ljava/util/List;", "GetGetGeometryObjectHandler")]
			get {
				// A zero ID means the lookup has not happened yet; once found against class_ref it
				// is kept in the static field for all later calls.
				if (id_getGeometryObject == IntPtr.Zero)
					id_getGeometryObject = JNIEnv.GetMethodID (class_ref, "getGeometryObject", "()Ljava/util/List;");
				try {
					// For an exact LineString the Java call is virtual. For a managed subclass it
					// is non-virtual on ThresholdClass, so a managed override that calls base
					// reaches Java's implementation instead of being dispatched back to itself
					// through Java, which would recurse.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getGeometryObject), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGeometryObject", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static Delegate cb_getGeometryObject;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; builds the delegate around n_GetGeometryObject
		/// once and caches it in cb_getGeometryObject.
		/// </summary>
		static Delegate GetGetGeometryObjectHandler ()
		{
			if (cb_getGeometryObject == null)
				cb_getGeometryObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeometryObject);
			return cb_getGeometryObject;
		}

		static IntPtr n_GetGeometryObject (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the pointer belongs to the calling Java frame; the managed
			// peer is only looked up, not given ownership.
			global::Com.Google.Maps.Android.Data.LineString __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.LineString> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the property runs any managed override, and the list is handed back to Java
			// as a new local reference.
			return global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (__this.GeometryObject);
		}
#pragma warning restore 0169
		static IntPtr id_getGeometryObject;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='LineString']/method[@name='getGeometryType' and count(parameter)=0]"
		public virtual unsafe string GeometryType {
			[Register ("getGeometryType", "()Ljava/lang/String;", "GetGetGeometryTypeHandler")]
			get {
				if (id_getGeometryType == IntPtr.Zero)
					id_getGeometryType = JNIEnv.GetMethodID (class_ref, "getGeometryType", "()Ljava/lang/String;");
				try {
					// Same dispatch rule as GeometryObject; TransferLocalRef lets GetString
					// release the returned Java string reference after reading it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGeometryType), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGeometryType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static Delegate cb_getGeometryType;
#pragma warning disable 0169
		static Delegate GetGetGeometryTypeHandler ()
		{
			if (cb_getGeometryType == null)
				cb_getGeometryType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeometryType);
			return cb_getGeometryType;
		}

		static IntPtr n_GetGeometryType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.LineString __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.LineString> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string built here is returned to the Java caller as a local reference.
			return JNIEnv.NewString (__this.GeometryType);
		}
#pragma warning restore 0169
		static IntPtr id_getGeometryType;
	}
}
