/*
 * Exposes a Java point geometry's single LatLng position and its geometry type name to managed
 * code through JNI. Each getter resolves its Java method ID once, then calls Java directly or, for
 * managed subclasses, non-virtually on the Java class. Handler methods named in the Register
 * attributes create cached delegates around the n_ callbacks, through which Java can call managed
 * overrides.
 */
using System;
using Android.Runtime;

namespace Com.Google.Maps.Android.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Point']"
	[Register ("com/google/maps/android/data/Point", DoNotGenerateAcw=true)]
	public class Point : global::Java.Lang.Object, global::Com.Google.Maps.Android.Data.IGeometry {
		/// <summary>
		/// Shared cache of the Java class reference, filled on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/data/Point", ref java_class_handle);
			}
		}

		/// <summary>
		/// Non-virtual calls from managed subclasses are aimed at this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Point); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states who owns the incoming reference.
		/// </summary>
		protected Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Point']/method[@name='getGeometryObject' and count(parameter)=0]"
		public virtual unsafe global::Android.Gms.Maps.Model.LatLng GeometryObject {
			[Register ("getGeometryObject", "()Lcom/google/android/gms/maps/model/LatLng;", "GetGetGeometryObjectHandler")]
			get {
				// The return type in the signature is a LatLng object, unlike the list returned by
				// the other geometry types.
				if (id_getGeometryObject == IntPtr.Zero)
					id_getGeometryObject = JNIEnv.GetMethodID (class_ref, "getGeometryObject", "()Lcom/google/android/gms/maps/model/LatLng;");
				try {
					// Virtual call for an exact Point. For a managed subclass the call is
					// non-virtual on ThresholdClass, so an override that calls base reaches Java's
					// code instead of coming back through Java into itself.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (JNIEnv.CallObjectMethod  (Handle, id_getGeometryObject), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGeometryObject", "()Lcom/google/android/gms/maps/model/LatLng;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static Delegate cb_getGeometryObject;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_GetGeometryObject the first time it is requested and
		/// reuses it afterwards.
		/// </summary>
		static Delegate GetGetGeometryObjectHandler ()
		{
			if (cb_getGeometryObject == null)
				cb_getGeometryObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeometryObject);
			return cb_getGeometryObject;
		}

		static IntPtr n_GetGeometryObject (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer without taking ownership, since the pointer belongs to the
			// Java caller.
			global::Com.Google.Maps.Android.Data.Point __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed LatLng is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GeometryObject);
		}
#pragma warning restore 0169
		static IntPtr id_getGeometryObject;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Point']/method[@name='getGeometryType' and count(parameter)=0]"
		public virtual unsafe string GeometryType {
			[Register ("getGeometryType", "()Ljava/lang/String;", "GetGetGeometryTypeHandler")]
			get {
				if (id_getGeometryType == IntPtr.Zero)
					id_getGeometryType = JNIEnv.GetMethodID (class_ref, "getGeometryType", "()Ljava/lang/String;");
				try {
					// Same dispatch rule as GeometryObject; the returned string reference is
					// released after GetString reads it.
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
			global::Com.Google.Maps.Android.Data.Point __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the property applies any managed override before the value is turned into a
			// Java string.
			return JNIEnv.NewString (__this.GeometryType);
		}
#pragma warning restore 0169
		static IntPtr id_getGeometryType;
	}
}
