/*
 * Binds a Java GeoJSON layer so C# can build it from a map plus either a JSON object or a raw
 * resource, read its bounding box, add or remove features, and put it on the map. Each managed
 * method looks up its Java method ID once, caches it statically, and forwards the call through
 * JNI. The matching n_ callbacks come from the Get...Handler factories named in the Register
 * attributes, and they let Java reach managed overrides. A nested invoker wraps any Java object
 * that implements the click listener interface, so C# code can call its onFeatureClick.
 */
using System;
using Android.Runtime;
using Android.Gms.Maps.Model;

namespace Com.Google.Maps.Android.Data.Geojson
{
	[Register("com/google/maps/android/data/geojson/GeoJsonLayer", DoNotGenerateAcw = true)]
	public partial class GeoJsonLayer : Layer
	{
		/// <summary>
		/// These static JNI IDs are shared by every instance and filled in on first use. They are
		/// resolved against this exact class and are used only when the object's runtime type is
		/// GeoJsonLayer itself.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Lcom_google_android_gms_maps_GoogleMap_Lorg_json_JSONObject_;
		static IntPtr id_ctor_Lcom_google_android_gms_maps_GoogleMap_ILandroid_content_Context_;
		static IntPtr id_getBoundingBox;
		static IntPtr id_addFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_;
		static IntPtr id_addLayerToMap;
		static IntPtr id_removeFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_;

		protected GeoJsonLayer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Reads a GeoJSON document; one that is not GeoJSON throws as the Java side reports it.
		/// </summary>
		[Register (".ctor", "(Lcom/google/android/gms/maps/GoogleMap;Lorg/json/JSONObject;)V", "")]
		public unsafe GeoJsonLayer (global::Android.Gms.Maps.GoogleMap p0, global::Org.Json.JSONObject p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a Java peer is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Both arguments are already Java objects, so they go straight into JValues. No
			// temporary local reference is made, and none has to be released afterwards.
			JValue[] __args = new JValue[] { new JValue (p0), new JValue (p1) };
			try {
				// For a managed subclass, the instance is created from that subclass's Java
				// wrapper type with the same constructor signature, and the cached constructor ID
				// is not used.
				if (GetType () != typeof (GeoJsonLayer)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/gms/maps/GoogleMap;Lorg/json/JSONObject;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/gms/maps/GoogleMap;Lorg/json/JSONObject;)V", __args);
					return;
				}

				// The first direct construction resolves and caches the constructor ID, and later
				// constructions reuse it.
				if (id_ctor_Lcom_google_android_gms_maps_GoogleMap_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_ctor_Lcom_google_android_gms_maps_GoogleMap_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/gms/maps/GoogleMap;Lorg/json/JSONObject;)V");
				// StartCreateInstance allocates the Java object and TransferLocalRef hands its
				// local reference to this wrapper. FinishCreateInstance then runs the Java
				// constructor. Because allocation comes first, Handle is set before the
				// constructor body executes.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_gms_maps_GoogleMap_Lorg_json_JSONObject_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_gms_maps_GoogleMap_Lorg_json_JSONObject_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Reads the GeoJSON document kept in the raw resource resourceId of the context.
		/// </summary>
		[Register (".ctor", "(Lcom/google/android/gms/maps/GoogleMap;ILandroid/content/Context;)V", "")]
		public unsafe GeoJsonLayer (global::Android.Gms.Maps.GoogleMap p0, int p1, global::Android.Content.Context p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The int resource ID is passed by value alongside the map and context references. As
			// with the JSON constructor, no reference is created here that would need releasing.
			JValue[] __args = new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) };
			try {
				// Managed subclasses again go through their own Java wrapper type instead of this
				// class's cached constructor ID.
				if (GetType () != typeof (GeoJsonLayer)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/gms/maps/GoogleMap;ILandroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/gms/maps/GoogleMap;ILandroid/content/Context;)V", __args);
					return;
				}

				if (id_ctor_Lcom_google_android_gms_maps_GoogleMap_ILandroid_content_Context_ == IntPtr.Zero)
					id_ctor_Lcom_google_android_gms_maps_GoogleMap_ILandroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/gms/maps/GoogleMap;ILandroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_gms_maps_GoogleMap_ILandroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_gms_maps_GoogleMap_ILandroid_content_Context_, __args);
			} finally {
			}
		}

		internal static IntPtr class_ref
		{
			// Passing the field by ref lets FindClass cache the class handle, so the lookup by
			// name runs only on the first read.
			get { return JNIEnv.FindClass("com/google/maps/android/data/geojson/GeoJsonLayer", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together name the class whose Java implementation a
		/// managed subclass falls back to in nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(GeoJsonLayer); }
		}

		public virtual unsafe LatLngBounds BoundingBox
		{
			[Register("getBoundingBox", "()Lcom/google/android/gms/maps/model/LatLngBounds;", "GetGetBoundingBoxHandler")]
			get
			{
				if (id_getBoundingBox == IntPtr.Zero)
					id_getBoundingBox = JNIEnv.GetMethodID(class_ref, "getBoundingBox", "()Lcom/google/android/gms/maps/model/LatLngBounds;");
				try
				{

					// For the exact type a virtual call is made. A managed subclass calls Java's
					// getBoundingBox nonvirtually, so an override that defers to base reaches the
					// Java implementation instead of re-entering itself. The wrapper takes
					// ownership of the returned local reference.
					if (GetType() == ThresholdType)
						return Java.Lang.Object.GetObject<LatLngBounds>(JNIEnv.CallObjectMethod(Handle, id_getBoundingBox), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<LatLngBounds>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getBoundingBox", "()Lcom/google/android/gms/maps/model/LatLngBounds;")), JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		static Delegate cb_getBoundingBox;
		/// <summary>
		/// Created once and cached. The getter's Register attribute names this factory, which is
		/// how the runtime binds Java's getBoundingBox to n_GetBoundingBox.
		/// </summary>
		static Delegate GetGetBoundingBoxHandler()
		{
			if (cb_getBoundingBox == null)
				cb_getBoundingBox = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBoundingBox);
			return cb_getBoundingBox;
		}

		/// <summary>
		/// Entry point for Java when a managed subclass overrides BoundingBox. The layer reference
		/// is borrowed, not owned, and the managed result goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetBoundingBox(IntPtr jnienv, IntPtr native__this)
		{
			GeoJsonLayer __this = Java.Lang.Object.GetObject<GeoJsonLayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.BoundingBox);
		}

		/// <summary>
		/// The GeoJSON layer's click listener; its one method, onFeatureClick, comes from
		/// Layer.OnFeatureClickListener, which the Java interface extends.
		/// </summary>
		[Register ("com/google/maps/android/data/geojson/GeoJsonLayer$GeoJsonOnFeatureClickListener", "", "Com.Google.Maps.Android.Data.Geojson.GeoJsonLayer/IGeoJsonOnFeatureClickListenerInvoker")]
		public interface IGeoJsonOnFeatureClickListener : global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListener {
		}

		[Register("com/google/maps/android/data/geojson/GeoJsonLayer$GeoJsonOnFeatureClickListener", DoNotGenerateAcw = true)]
		internal partial class IGeoJsonOnFeatureClickListenerInvoker : Java.Lang.Object, IGeoJsonOnFeatureClickListener, Layer.IOnFeatureClickListener
		{
			/// <summary>
			/// Resolved once, when the invoker type is first used, and kept for the type's
			/// lifetime. Validate checks every incoming handle against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/maps/android/data/geojson/GeoJsonLayer$GeoJsonOnFeatureClickListener");
			/// <summary>
			/// Per-instance global reference to the wrapped object's own class, which may be any
			/// Java implementation of the listener. It backs ThresholdClass and the method lookup
			/// in OnFeatureClick.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// Kept per instance rather than static because it is looked up on this object's
			/// class_ref, which can differ between listener implementations.
			/// </summary>
			IntPtr id_onFeatureClick_Lcom_google_maps_android_data_Feature_;

			/// <summary>
			/// Validate runs before the base constructor receives the handle. A handle of the wrong
			/// class therefore throws InvalidCastException before any wrapper state is built.
			/// </summary>
			public IGeoJsonOnFeatureClickListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that would become invalid once the
				// current native frame ends. It is promoted to a global reference, and the local
				// one is released at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IGeoJsonOnFeatureClickListenerInvoker); }
			}

			/// <summary>
			/// Returns the managed object already tied to the handle, or builds an invoker around
			/// it through the invoker type named in the interface's Register attribute.
			/// </summary>
			public static new IGeoJsonOnFeatureClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IGeoJsonOnFeatureClickListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// The exception message names the handle's actual Java class and the expected
				// listener type.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.data.geojson.GeoJsonLayer.GeoJsonOnFeatureClickListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before base disposal. Zeroing it afterwards
			/// keeps a second Dispose call from deleting the same reference again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate cb_onFeatureClick_Lcom_google_maps_android_data_Feature_;
			static Delegate GetOnFeatureClick_Lcom_google_maps_android_data_Feature_Handler ()
			{
				if (cb_onFeatureClick_Lcom_google_maps_android_data_Feature_ == null)
					cb_onFeatureClick_Lcom_google_maps_android_data_Feature_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFeatureClick_Lcom_google_maps_android_data_Feature_);
				return cb_onFeatureClick_Lcom_google_maps_android_data_Feature_;
			}

			/// <summary>
			/// Reached from Java. The listener and the feature are both looked up without taking
			/// ownership of the caller's references. The call is then routed through
			/// Layer.IOnFeatureClickListener, the interface that declares OnFeatureClick.
			/// </summary>
			static void n_OnFeatureClick_Lcom_google_maps_android_data_Feature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Maps.Android.Data.Geojson.GeoJsonLayer.IGeoJsonOnFeatureClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonLayer.IGeoJsonOnFeatureClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Maps.Android.Data.Feature p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Feature> (native_p0, JniHandleOwnership.DoNotTransfer);
				((Layer.IOnFeatureClickListener) __this).OnFeatureClick (p0);
			}

			/// <summary>
			/// Calls onFeatureClick on the wrapped Java object by virtual dispatch, resolving the
			/// method ID from this object's class on the first call.
			/// </summary>
			public unsafe void OnFeatureClick (global::Com.Google.Maps.Android.Data.Feature p0)
			{
				if (id_onFeatureClick_Lcom_google_maps_android_data_Feature_ == IntPtr.Zero)
					id_onFeatureClick_Lcom_google_maps_android_data_Feature_ = JNIEnv.GetMethodID (class_ref, "onFeatureClick", "(Lcom/google/maps/android/data/Feature;)V");
				JNIEnv.CallVoidMethod (Handle, id_onFeatureClick_Lcom_google_maps_android_data_Feature_, new JValue (p0));
			}

		}

		static Delegate cb_addFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_;
		/// <summary>
		/// Built once and cached. The Register attribute on AddFeature names this factory so Java's
		/// addFeature can reach a managed override.
		/// </summary>
		static Delegate GetAddFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_Handler ()
		{
			if (cb_addFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_ == null)
				cb_addFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_);
			return cb_addFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_;
		}

		/// <summary>
		/// Invoked by Java when addFeature runs on an object whose managed class overrides
		/// AddFeature. Neither the layer reference nor the feature reference is owned here.
		/// </summary>
		static void n_AddFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GeoJsonLayer __this = Java.Lang.Object.GetObject<GeoJsonLayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			GeoJsonFeature p0 = Java.Lang.Object.GetObject<GeoJsonFeature>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddFeature(p0);
		}

		/// <summary>
		/// Adds the feature to the layer, and draws it at once when the layer is on the map.
		/// </summary>
		[Register ("addFeature", "(Lcom/google/maps/android/data/geojson/GeoJsonFeature;)V", "GetAddFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_Handler")]
		public virtual unsafe void AddFeature (GeoJsonFeature p0)
		{
			if (id_addFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_ == IntPtr.Zero)
				id_addFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_ = JNIEnv.GetMethodID (class_ref, "addFeature", "(Lcom/google/maps/android/data/geojson/GeoJsonFeature;)V");
			try {
				// Same split as the getters: the cached ID is used for a direct virtual call,
				// while a subclass resolves the ID on ThresholdClass at each call and invokes it
				// nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addFeature", "(Lcom/google/maps/android/data/geojson/GeoJsonFeature;)V"), new JValue (p0));
			} finally {
			}
		}

		static Delegate cb_addLayerToMap;
		static Delegate GetAddLayerToMapHandler ()
		{
			if (cb_addLayerToMap == null)
				cb_addLayerToMap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddLayerToMap);
			return cb_addLayerToMap;
		}

		/// <summary>
		/// Java calls this for a managed override of AddLayerToMap. It only unwraps the layer,
		/// without ownership, and forwards the call.
		/// </summary>
		static void n_AddLayerToMap (IntPtr jnienv, IntPtr native__this)
		{
			GeoJsonLayer __this = Java.Lang.Object.GetObject<GeoJsonLayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

			__this.AddLayerToMap ();

		}

		/// <summary>
		/// Forwards to Java's addLayerToMap. GeoJsonLayer itself uses virtual dispatch, and managed
		/// subclasses use a nonvirtual call so base calls stay in Java's implementation.
		/// </summary>
		[Register ("addLayerToMap", "()V", "GetAddLayerToMapHandler")]
		public virtual unsafe void AddLayerToMap ()
		{
			if (id_addLayerToMap == IntPtr.Zero)
				id_addLayerToMap = JNIEnv.GetMethodID (class_ref, "addLayerToMap", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addLayerToMap);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addLayerToMap", "()V"));
			} finally {
			}
		}

		static Delegate cb_removeFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_;
		static Delegate GetRemoveFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_Handler ()
		{
			if (cb_removeFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_ == null)
				cb_removeFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_);
			return cb_removeFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_;
		}

		/// <summary>
		/// Java-to-managed bridge for RemoveFeature, mirroring the AddFeature callback: both
		/// references are borrowed and the call is forwarded.
		/// </summary>
		static void n_RemoveFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GeoJsonLayer __this = Java.Lang.Object.GetObject<GeoJsonLayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			GeoJsonFeature p0 = Java.Lang.Object.GetObject<GeoJsonFeature>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveFeature(p0);
		}

		/// <summary>
		/// Takes the feature out of the layer and off the map.
		/// </summary>
		[Register ("removeFeature", "(Lcom/google/maps/android/data/geojson/GeoJsonFeature;)V", "GetRemoveFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_Handler")]
		public virtual unsafe void RemoveFeature (GeoJsonFeature p0)
		{
			if (id_removeFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_ == IntPtr.Zero)
				id_removeFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_ = JNIEnv.GetMethodID (class_ref, "removeFeature", "(Lcom/google/maps/android/data/geojson/GeoJsonFeature;)V");
			try {
				// A subclass looks the method ID up on ThresholdClass on every call instead of
				// using the cached static ID.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_removeFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeFeature", "(Lcom/google/maps/android/data/geojson/GeoJsonFeature;)V"), new JValue (p0));
			} finally {
			}
		}
	}
}
