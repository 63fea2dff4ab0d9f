/*
 * Exposes the Java GeoJsonRenderer class to managed code in two directions. Managed calls such as
 * AddLayerToMap look up a JNI method ID once, keep it in a static field and invoke the Java method
 * on the wrapped handle. Calls that arrive from Java go through a delegate built lazily for each
 * method. That delegate's static n_ target finds the managed peer for the Java this pointer and
 * calls the matching managed method, so managed overrides take effect. The class handle, method
 * IDs and delegates are statics shared by all instances and filled on first use.
 */
using System;

using Android.Runtime;

namespace Com.Google.Maps.Android.Data.Geojson
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonRenderer']"
	[global::Android.Runtime.Register("com/google/maps/android/data/geojson/GeoJsonRenderer", DoNotGenerateAcw = true)]
	public partial class GeoJsonRenderer : global::Com.Google.Maps.Android.Data.Renderer, global::Java.Util.IObserver
	{
		/// <summary>
		/// Cache slot for the Java class reference; FindClass fills it on the first read of
		/// class_ref and reuses it after that.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/data/geojson/GeoJsonRenderer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this names the Java class that matches exactly this managed
		/// type. Calls compare GetType() against ThresholdType to choose between virtual and
		/// nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GeoJsonRenderer); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states how the given reference is
		/// owned by the new peer.
		/// </summary>
		protected GeoJsonRenderer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		static IntPtr id_ctor_Lcom_google_android_gms_maps_GoogleMap_Ljava_util_HashMap_;

		static Delegate cb_addFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Java-to-managed delegate for addFeature on first request and keeps it in a
		/// static field, so later requests reuse the same delegate.
		/// </summary>
		static Delegate GetAddFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_Handler ()
		{
			if (cb_addFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_ == null)
				cb_addFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_);
			return cb_addFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_;
		}

		static void n_AddFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because both handles belong to the calling Java frame; the peer is
			// found or created without taking ownership of them.
			GeoJsonRenderer __this = global::Java.Lang.Object.GetObject<GeoJsonRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed subclass's AddFeature override runs when Java calls
			// addFeature.
			__this.AddFeature (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonRenderer']/method[@name='addFeature' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.data.geojson.GeoJsonFeature']]"
		/// <summary>
		/// Keeps the feature and draws it when the layer is on the map.
		/// </summary>
		[Register ("addFeature", "(Lcom/google/maps/android/data/geojson/GeoJsonFeature;)V", "GetAddFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_Handler")]
		public virtual unsafe void AddFeature (global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature p0)
		{
			if (id_addFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_ == IntPtr.Zero)
				id_addFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_ = JNIEnv.GetMethodID (class_ref, "addFeature", "(Lcom/google/maps/android/data/geojson/GeoJsonFeature;)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addFeature", "(Lcom/google/maps/android/data/geojson/GeoJsonFeature;)V"), new JValue (p0));
			} finally {
			}
		}

		static Delegate cb_addLayerToMap;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AddLayerToMap names this method; it is how the runtime finds
		/// the Java-to-managed path for addLayerToMap.
		/// </summary>
		static Delegate GetAddLayerToMapHandler ()
		{
			if (cb_addLayerToMap == null)
				cb_addLayerToMap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddLayerToMap);
			return cb_addLayerToMap;
		}

		static void n_AddLayerToMap (IntPtr jnienv, IntPtr native__this)
		{
			GeoJsonRenderer __this = global::Java.Lang.Object.GetObject<GeoJsonRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddLayerToMap ();
		}
#pragma warning restore 0169

		static IntPtr id_addLayerToMap;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonRenderer']/method[@name='addLayerToMap' and count(parameter)=0]"
		[Register ("addLayerToMap", "()V", "GetAddLayerToMapHandler")]
		public virtual unsafe void AddLayerToMap ()
		{
			// The method ID is looked up once for the ()V signature (no arguments, void result)
			// and then reused.
			if (id_addLayerToMap == IntPtr.Zero)
				id_addLayerToMap = JNIEnv.GetMethodID (class_ref, "addLayerToMap", "()V");
			try {
				// When the object is exactly a GeoJsonRenderer, the ordinary virtual call is used.
				// For a managed subclass, the Java method is called nonvirtually on
				// GeoJsonRenderer's class. A virtual call would reach the subclass's Java
				// override, which forwards back into the managed override, so a
				// base.AddLayerToMap() made there would loop forever. The nonvirtual ID is looked
				// up on every such call rather than cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addLayerToMap);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addLayerToMap", "()V"));
			} finally {
			}
		}

		static Delegate cb_removeFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_;
#pragma warning disable 0169
		static Delegate GetRemoveFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_Handler ()
		{
			if (cb_removeFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_ == null)
				cb_removeFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_);
			return cb_removeFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_;
		}

		/// <summary>
		/// Same bridge as for addFeature, ending in the managed RemoveFeature, so overrides apply
		/// to Java-side removals too.
		/// </summary>
		static void n_RemoveFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GeoJsonRenderer __this = global::Java.Lang.Object.GetObject<GeoJsonRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveFeature (p0);
		}
#pragma warning restore 0169

		static IntPtr id_removeFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonRenderer']/method[@name='removeFeature' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.data.geojson.GeoJsonFeature']]"
		/// <summary>
		/// Forgets the feature and takes what was drawn for it off the map.
		/// </summary>
		[Register ("removeFeature", "(Lcom/google/maps/android/data/geojson/GeoJsonFeature;)V", "GetRemoveFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_Handler")]
		public virtual unsafe void RemoveFeature (global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature p0)
		{
			if (id_removeFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_ == IntPtr.Zero)
				id_removeFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_ = JNIEnv.GetMethodID (class_ref, "removeFeature", "(Lcom/google/maps/android/data/geojson/GeoJsonFeature;)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_removeFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeFeature", "(Lcom/google/maps/android/data/geojson/GeoJsonFeature;)V"), new JValue (p0));
			} finally {
			}
		}

		static Delegate cb_removeLayerFromMap;
#pragma warning disable 0169
		static Delegate GetRemoveLayerFromMapHandler ()
		{
			if (cb_removeLayerFromMap == null)
				cb_removeLayerFromMap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveLayerFromMap);
			return cb_removeLayerFromMap;
		}

		/// <summary>
		/// Maps the Java this pointer back to its managed peer before calling RemoveLayerFromMap
		/// virtually.
		/// </summary>
		static void n_RemoveLayerFromMap (IntPtr jnienv, IntPtr native__this)
		{
			GeoJsonRenderer __this = global::Java.Lang.Object.GetObject<GeoJsonRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveLayerFromMap ();
		}
#pragma warning restore 0169

		static IntPtr id_removeLayerFromMap;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonRenderer']/method[@name='removeLayerFromMap' and count(parameter)=0]"
		[Register ("removeLayerFromMap", "()V", "GetRemoveLayerFromMapHandler")]
		public virtual unsafe void RemoveLayerFromMap ()
		{
			if (id_removeLayerFromMap == IntPtr.Zero)
				id_removeLayerFromMap = JNIEnv.GetMethodID (class_ref, "removeLayerFromMap", "()V");
			try {
				// Same dispatch choice as AddLayerToMap: a subclass gets the nonvirtual call, so a
				// base call from a managed override reaches the Java implementation instead of
				// recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeLayerFromMap);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeLayerFromMap", "()V"));
			} finally {
			}
		}

		static Delegate cb_update_Ljava_util_Observable_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetUpdate_Ljava_util_Observable_Ljava_lang_Object_Handler ()
		{
			if (cb_update_Ljava_util_Observable_Ljava_lang_Object_ == null)
				cb_update_Ljava_util_Observable_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Ljava_util_Observable_Ljava_lang_Object_);
			return cb_update_Ljava_util_Observable_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry point for java.util.Observer.update. It unwraps the observable and the argument as
		/// managed objects without taking their references, then forwards both to the managed
		/// Update.
		/// </summary>
		static void n_Update_Ljava_util_Observable_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			GeoJsonRenderer __this = global::Java.Lang.Object.GetObject<GeoJsonRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Observable p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Observable> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Update (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_update_Ljava_util_Observable_Ljava_lang_Object_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonRenderer']/method[@name='update' and count(parameter)=2 and parameter[1][@type='java.util.Observable'] and parameter[2][@type='java.lang.Object']]"
		/// <summary>
		/// java.util.Observer.update: a feature or a style that changed re-draws through here.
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
