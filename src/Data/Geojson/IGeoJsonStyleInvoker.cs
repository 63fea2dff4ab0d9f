/*
 * Lets managed code use any Java object that implements the GeoJsonStyle interface, through
 * IGeoJsonStyle. The constructor checks the handle's type. It then keeps a global reference to the
 * object's own runtime class, which serves as ThresholdClass and as the class for method ID
 * lookups until Dispose releases it. The Visible getter and GetGeometryType call through JNI with
 * IDs cached per instance. The static n_ methods carry Java calls into managed IGeoJsonStyle
 * implementations.
 */
using System;

using Android.Runtime;

namespace Com.Google.Maps.Android.Data.Geojson
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.data.geojson']/interface[@name='GeoJsonStyle']"
	[global::Android.Runtime.Register ("com/google/maps/android/data/geojson/GeoJsonStyle", DoNotGenerateAcw=true)]
	internal class IGeoJsonStyleInvoker : global::Java.Lang.Object, global::Com.Google.Maps.Android.Data.Geojson.IGeoJsonStyle {

		/// <summary>
		/// Global reference to the wrapped object's concrete class; each instance owns its own and
		/// frees it in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface class, used only by Validate; it is resolved once, when the type is first
		/// used.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/maps/android/data/geojson/GeoJsonStyle");

		public IGeoJsonStyleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame,
			// so it is promoted to a global reference before the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGeoJsonStyleInvoker); }
		}

		public static new IGeoJsonStyle GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Google.Maps.Android.Data.Geojson.IGeoJsonStyle> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object doesn't implement the interface; the exception message
			// names the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.data.geojson.GeoJsonStyle"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the release stops a second Dispose call from deleting the same global
			// reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

#pragma warning disable 0169
		static Delegate cb_isVisible;
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVisible);
			return cb_isVisible;
		}

		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Geojson.IGeoJsonStyle __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.IGeoJsonStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Google.Maps.Android.Data.Geojson.IGeoJsonStyle __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.IGeoJsonStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Visible = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance because the IDs are looked up on this object's concrete class, not
		/// on the interface.
		/// </summary>
		IntPtr id_isVisible;
		IntPtr id_setVisible_Z;
		public bool Visible {
			get {
				if (id_isVisible == IntPtr.Zero)
					id_isVisible = JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isVisible);
			}
			set {
				if (id_setVisible_Z == IntPtr.Zero)
					id_setVisible_Z = JNIEnv.GetMethodID (class_ref, "setVisible", "(Z)V");
				JNIEnv.CallVoidMethod (Handle, id_setVisible_Z, new JValue (value));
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
			global::Com.Google.Maps.Android.Data.Geojson.IGeoJsonStyle __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.IGeoJsonStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray turns the managed string[] into a Java String[] handle, which Java receives
			// as the return value.
			return JNIEnv.NewArray (__this.GetGeometryType ());
		}
#pragma warning restore 0169

		IntPtr id_getGeometryType;
		public string[] GetGeometryType ()
		{
			if (id_getGeometryType == IntPtr.Zero)
				id_getGeometryType = JNIEnv.GetMethodID (class_ref, "getGeometryType", "()[Ljava/lang/String;");
			// The call returns a local reference to a Java String[]. GetArray converts it to
			// string[] and, through TransferLocalRef, takes over and releases that reference.
			return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getGeometryType), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

	}
}
