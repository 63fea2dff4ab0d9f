/*
 * Binds the Java Renderer so that managed code can ask whether its layer is on a map and can get
 * or set that map. No instance is created from managed code, because the only constructor takes an
 * existing Java handle. The getters and the setter look up their method IDs lazily and forward
 * through JNI. The n_ callbacks let Java reach a managed subclass that overrides IsLayerOnMap or
 * Map.
 */
using System;
using Android.Runtime;

namespace Com.Google.Maps.Android.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']"
	[global::Android.Runtime.Register ("com/google/maps/android/data/Renderer", DoNotGenerateAcw=true)]
	public class Renderer : global::Java.Lang.Object {
		/// <summary>
		/// Global reference to the Java Renderer class, filled on the first read of class_ref and
		/// reused after that.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/data/Renderer", ref java_class_handle);
			}
		}

		/// <summary>
		/// A managed subclass of Renderer has its calls sent nonvirtually to this Java class, which
		/// keeps base calls from re-entering the override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Renderer); }
		}

		/// <summary>
		/// This is the only constructor, so a Renderer peer always wraps a Java object that came
		/// from elsewhere. The transfer value says whether this wrapper owns the reference.
		/// </summary>
		protected Renderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_isLayerOnMap;
#pragma warning disable 0169
		static Delegate GetIsLayerOnMapHandler ()
		{
			if (cb_isLayerOnMap == null)
				cb_isLayerOnMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLayerOnMap);
			return cb_isLayerOnMap;
		}

		/// <summary>
		/// Java calls this for a subclass that overrides IsLayerOnMap. It finds the peer without
		/// taking ownership and returns the override's value.
		/// </summary>
		static bool n_IsLayerOnMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLayerOnMap;
		}
#pragma warning restore 0169

		static IntPtr id_isLayerOnMap;
		public virtual unsafe bool IsLayerOnMap {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='isLayerOnMap' and count(parameter)=0]"
			[Register ("isLayerOnMap", "()Z", "GetIsLayerOnMapHandler")]
			get {
				// The ID is cached on first use, and later calls skip the lookup.
				if (id_isLayerOnMap == IntPtr.Zero)
					id_isLayerOnMap = JNIEnv.GetMethodID (class_ref, "isLayerOnMap", "()Z");
				try {
					// An exact Renderer uses a virtual call with the cached ID. A subclass
					// resolves isLayerOnMap on ThresholdClass each time and calls it nonvirtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isLayerOnMap);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLayerOnMap", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_getMap;
#pragma warning disable 0169
		static Delegate GetGetMapHandler ()
		{
			if (cb_getMap == null)
				cb_getMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMap);
			return cb_getMap;
		}

		/// <summary>
		/// Returns a new local reference to the managed Map of an overriding subclass, which is
		/// what Java's getMap caller receives.
		/// </summary>
		static IntPtr n_GetMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Map);
		}
#pragma warning restore 0169

		static Delegate cb_setMap_Lcom_google_android_gms_maps_GoogleMap_;
#pragma warning disable 0169
		static Delegate GetSetMap_Lcom_google_android_gms_maps_GoogleMap_Handler ()
		{
			if (cb_setMap_Lcom_google_android_gms_maps_GoogleMap_ == null)
				cb_setMap_Lcom_google_android_gms_maps_GoogleMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMap_Lcom_google_android_gms_maps_GoogleMap_);
			return cb_setMap_Lcom_google_android_gms_maps_GoogleMap_;
		}

		/// <summary>
		/// Both the renderer and the map argument are resolved with DoNotTransfer, so the callback
		/// borrows the references Java passed in and does not release them.
		/// </summary>
		static void n_SetMap_Lcom_google_android_gms_maps_GoogleMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Maps.Android.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.GoogleMap p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.GoogleMap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Map = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMap;
		static IntPtr id_setMap_Lcom_google_android_gms_maps_GoogleMap_;
		/// <summary>
		/// The map the renderer draws on. Setting another map while the layer is shown is the
		/// Java side's concern; this property only forwards both calls.
		/// </summary>
		public virtual unsafe global::Android.Gms.Maps.GoogleMap Map {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='getMap' and count(parameter)=0]"
			[Register ("getMap", "()Lcom/google/android/gms/maps/GoogleMap;", "GetGetMapHandler")]
			get {
				if (id_getMap == IntPtr.Zero)
					id_getMap = JNIEnv.GetMethodID (class_ref, "getMap", "()Lcom/google/android/gms/maps/GoogleMap;");
				try {
					// GetObject takes over the local reference from getMap and returns the managed
					// GoogleMap wrapper for it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.GoogleMap> (JNIEnv.CallObjectMethod (Handle, id_getMap), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.GoogleMap> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMap", "()Lcom/google/android/gms/maps/GoogleMap;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='setMap' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.GoogleMap']]"
			[Register ("setMap", "(Lcom/google/android/gms/maps/GoogleMap;)V", "GetSetMap_Lcom_google_android_gms_maps_GoogleMap_Handler")]
			set {
				// The setter keeps its own cached ID, separate from the getter's id_getMap.
				if (id_setMap_Lcom_google_android_gms_maps_GoogleMap_ == IntPtr.Zero)
					id_setMap_Lcom_google_android_gms_maps_GoogleMap_ = JNIEnv.GetMethodID (class_ref, "setMap", "(Lcom/google/android/gms/maps/GoogleMap;)V");
				try {
					// The map is passed to Java through a JValue built from it. The branch choice
					// matches the getter's.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMap_Lcom_google_android_gms_maps_GoogleMap_, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMap", "(Lcom/google/android/gms/maps/GoogleMap;)V"), new JValue (value));
				} finally {
				}
			}
		}
	}
}
