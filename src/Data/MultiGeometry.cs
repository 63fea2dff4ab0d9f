/*
 * Exposes a Java multi-geometry to managed code: a list of child IGeometry objects plus a geometry
 * type name that can be read and also written. The getters and the setter each look up their Java
 * method ID lazily and cache it in a static field, then call into Java either virtually or, for
 * managed subclasses, non-virtually on the Java class. Static handler methods named in the
 * Register attributes build cached delegates around the n_ callbacks, which let Java code invoke
 * managed overrides. The class reference is resolved once through JNIEnv.FindClass and shared by
 * all instances.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Google.Maps.Android.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='MultiGeometry']"
	[Register ("com/google/maps/android/data/MultiGeometry", DoNotGenerateAcw=true)]
	public class MultiGeometry : global::Java.Lang.Object, global::Com.Google.Maps.Android.Data.IGeometry {
		/// <summary>
		/// Cache for the class reference; class_ref passes it by ref so FindClass fills it on the
		/// first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/data/MultiGeometry", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MultiGeometry); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// passed reference.
		/// </summary>
		protected MultiGeometry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='MultiGeometry']/method[@name='getGeometryObject' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Google.Maps.Android.Data.IGeometry> GeometryObject {
			[Register ("getGeometryObject", "()Ljava/util/List;", "GetGetGeometryObjectHandler")]
			get {
				// Zero means the getGeometryObject ID has not been looked up yet.
				if (id_getGeometryObject == IntPtr.Zero)
					id_getGeometryObject = JNIEnv.GetMethodID (class_ref, "getGeometryObject", "()Ljava/util/List;");
				try {
					// Virtual call for an exact MultiGeometry. A managed subclass gets a
					// non-virtual call to Java's own implementation, so an override calling base
					// cannot loop back into itself through Java.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Google.Maps.Android.Data.IGeometry>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getGeometryObject), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Google.Maps.Android.Data.IGeometry>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGeometryObject", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static Delegate cb_getGeometryObject;
#pragma warning disable 0169
		/// <summary>
		/// Java-side registration uses this to obtain the delegate for n_GetGeometryObject, created
		/// only on the first request.
		/// </summary>
		static Delegate GetGetGeometryObjectHandler ()
		{
			if (cb_getGeometryObject == null)
				cb_getGeometryObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeometryObject);
			return cb_getGeometryObject;
		}

		static IntPtr n_GetGeometryObject (IntPtr jnienv, IntPtr native__this)
		{
			// The native pointer stays owned by the Java caller, hence DoNotTransfer.
			global::Com.Google.Maps.Android.Data.MultiGeometry __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.MultiGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the managed property so overrides apply, then gives Java a new local
			// reference to the list.
			return global::Android.Runtime.JavaList<global::Com.Google.Maps.Android.Data.IGeometry>.ToLocalJniHandle (__this.GeometryObject);
		}
#pragma warning restore 0169
		static IntPtr id_getGeometryObject;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='MultiGeometry']/method[@name='getGeometryType' and count(parameter)=0]"
		public virtual unsafe string GeometryType {
			[Register ("getGeometryType", "()Ljava/lang/String;", "GetGetGeometryTypeHandler")]
			get {
				if (id_getGeometryType == IntPtr.Zero)
					id_getGeometryType = JNIEnv.GetMethodID (class_ref, "getGeometryType", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGeometryType), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGeometryType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter has its own method ID and handler, separate from the getter's.
			[Register ("setGeometryType", "(Ljava/lang/String;)V", "GetSetGeometryType_Ljava_lang_String_Handler")]
			set {
				if (id_setGeometryType_Ljava_lang_String_ == IntPtr.Zero)
					id_setGeometryType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setGeometryType", "(Ljava/lang/String;)V");
				// A local reference to a new Java string that must be freed once the call returns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setGeometryType_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setGeometryType_Ljava_lang_String_, new JValue (native_value));
				} finally {
					// Runs even if the Java call throws, so each set releases its string reference
					// and repeated sets do not build up local references.
					JNIEnv.DeleteLocalRef (native_value);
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

		/// <summary>
		/// Builds a Java string from the managed property value, so an override's result is what
		/// Java sees.
		/// </summary>
		static IntPtr n_GetGeometryType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.MultiGeometry __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.MultiGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GeometryType);
		}
#pragma warning restore 0169
		static IntPtr id_getGeometryType;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate Java uses to call
		/// n_SetGeometryType_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSetGeometryType_Ljava_lang_String_Handler ()
		{
			if (cb_setGeometryType_Ljava_lang_String_ == null)
				cb_setGeometryType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGeometryType_Ljava_lang_String_);
			return cb_setGeometryType_Ljava_lang_String_;
		}

		static void n_SetGeometryType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Maps.Android.Data.MultiGeometry __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.MultiGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the argument's reference belongs to the calling Java frame, so it is
			// read but not freed here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property lets a managed override of the setter run.
			__this.GeometryType = p0;
		}
#pragma warning restore 0169
		static Delegate cb_setGeometryType_Ljava_lang_String_;
		static IntPtr id_setGeometryType_Ljava_lang_String_;
	}
}
