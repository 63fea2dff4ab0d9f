/*
 * Lets .NET code drive a Java map-data layer through JNI. Each member looks up a Java method ID
 * once, caches it in a static field, calls the Java method on the backing object, and wraps any
 * returned reference as a managed object. Overridable members also carry a static n_ callback and
 * a delegate factory, so Java calls on a managed subclass reach the managed override. The class
 * reference, method IDs and delegates are shared by all instances and filled on first use.
 * FeatureClick reaches Java through one listener object, which is installed on the layer when the
 * first handler is added and cleared when the last one goes.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Google.Maps.Android.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Layer']"
	[global::Android.Runtime.Register("com/google/maps/android/data/Layer", DoNotGenerateAcw=true)]
	public abstract partial class Layer : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference once it has been found. FindClass fills it through the
		/// ref argument on the first read of class_ref, and every later read, from any instance,
		/// reuses it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/data/Layer", ref java_class_handle);
			}
		}

		/// <summary>
		/// The getters and methods below pass this class when they make a nonvirtual call, so that
		/// call runs the Java Layer code itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The members compare GetType() against this type. When the runtime type differs, as with
		/// a managed subclass, they call the Java method nonvirtually. Otherwise Java would
		/// dispatch a subclass override's base call back into that same override and recurse.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Layer); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says whether this wrapper
		/// takes ownership of the given handle.
		/// </summary>
		protected Layer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID for the plain Layer path, looked up on first need and then reused.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public Layer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object already backs this instance, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// A subclass gets a Java instance of its own registered Java type, which lets Java
				// calls reach its overrides. Starting and finishing the creation as two steps runs
				// the no-argument Java constructor after the handle is set.
				if (GetType () != typeof (Layer)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The method ID is cached in the static id_ctor, so only the first construction
				// pays for the lookup.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate that Java uses to reach n_GetDefaultLineStringStyle. It is created
		/// once and then shared.
		/// </summary>
		static Delegate cb_getDefaultLineStringStyle;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DefaultLineStringStyle names this method. The runtime calls it
		/// when it binds the Java method to a managed override, and it returns the same delegate
		/// every time.
		/// </summary>
		static Delegate GetGetDefaultLineStringStyleHandler ()
		{
			if (cb_getDefaultLineStringStyle == null)
				cb_getDefaultLineStringStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultLineStringStyle);
			return cb_getDefaultLineStringStyle;
		}

		/// <summary>
		/// Runs when Java calls getDefaultLineStringStyle on an object backed by a managed
		/// subclass. It finds the managed peer without taking over Java's reference, reads the
		/// virtual property so that any override supplies the value, and hands the result back to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_GetDefaultLineStringStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DefaultLineStringStyle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java getter. It starts at zero and is set on the first read of the
		/// property.
		/// </summary>
		static IntPtr id_getDefaultLineStringStyle;
		public virtual unsafe global::Com.Google.Maps.Android.Data.Geojson.GeoJsonLineStringStyle DefaultLineStringStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Layer']/method[@name='getDefaultLineStringStyle' and count(parameter)=0]"
			[Register ("getDefaultLineStringStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonLineStringStyle;", "GetGetDefaultLineStringStyleHandler")]
			get {
				// Only the first read does the ID lookup. Later reads go straight to the call.
				if (id_getDefaultLineStringStyle == IntPtr.Zero)
					id_getDefaultLineStringStyle = JNIEnv.GetMethodID (class_ref, "getDefaultLineStringStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonLineStringStyle;");
				try {

					// TransferLocalRef makes the returned wrapper own the local reference that the
					// JNI call produced. On the nonvirtual path the ID is looked up against
					// ThresholdClass on every call instead of being cached.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonLineStringStyle> (JNIEnv.CallObjectMethod (Handle, id_getDefaultLineStringStyle), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonLineStringStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultLineStringStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonLineStringStyle;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the point-style callback, filled on first request.
		/// </summary>
		static Delegate cb_getDefaultPointStyle;
#pragma warning disable 0169
		static Delegate GetGetDefaultPointStyleHandler ()
		{
			if (cb_getDefaultPointStyle == null)
				cb_getDefaultPointStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultPointStyle);
			return cb_getDefaultPointStyle;
		}

		/// <summary>
		/// Works like the line-string callback: it borrows Java's reference, reads the virtual
		/// DefaultPointStyle and returns a local reference.
		/// </summary>
		static IntPtr n_GetDefaultPointStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DefaultPointStyle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getDefaultPointStyle. It stays zero until the first read.
		/// </summary>
		static IntPtr id_getDefaultPointStyle;
		public virtual unsafe global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPointStyle DefaultPointStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Layer']/method[@name='getDefaultPointStyle' and count(parameter)=0]"
			[Register ("getDefaultPointStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonPointStyle;", "GetGetDefaultPointStyleHandler")]
			get {
				if (id_getDefaultPointStyle == IntPtr.Zero)
					id_getDefaultPointStyle = JNIEnv.GetMethodID (class_ref, "getDefaultPointStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonPointStyle;");
				try {

					// A virtual call for the exact threshold type, otherwise a nonvirtual call
					// into the Java Layer implementation. In both cases the result is wrapped as a
					// GeoJsonPointStyle.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPointStyle> (JNIEnv.CallObjectMethod (Handle, id_getDefaultPointStyle), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPointStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultPointStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonPointStyle;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the polygon-style callback.
		/// </summary>
		static Delegate cb_getDefaultPolygonStyle;
#pragma warning disable 0169
		static Delegate GetGetDefaultPolygonStyleHandler ()
		{
			if (cb_getDefaultPolygonStyle == null)
				cb_getDefaultPolygonStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultPolygonStyle);
			return cb_getDefaultPolygonStyle;
		}

		/// <summary>
		/// Exposes a managed override of DefaultPolygonStyle to Java callers as a local reference.
		/// </summary>
		static IntPtr n_GetDefaultPolygonStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DefaultPolygonStyle);
		}
#pragma warning restore 0169

		static IntPtr id_getDefaultPolygonStyle;
		/// <summary>
		/// Polygon counterpart of the two style getters above. It uses the same ID caching and the
		/// same virtual-or-nonvirtual choice.
		/// </summary>
		public virtual unsafe global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPolygonStyle DefaultPolygonStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Layer']/method[@name='getDefaultPolygonStyle' and count(parameter)=0]"
			[Register ("getDefaultPolygonStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonPolygonStyle;", "GetGetDefaultPolygonStyleHandler")]
			get {
				if (id_getDefaultPolygonStyle == IntPtr.Zero)
					id_getDefaultPolygonStyle = JNIEnv.GetMethodID (class_ref, "getDefaultPolygonStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonPolygonStyle;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPolygonStyle> (JNIEnv.CallObjectMethod (Handle, id_getDefaultPolygonStyle), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPolygonStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultPolygonStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonPolygonStyle;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the features callback.
		/// </summary>
		static Delegate cb_getFeatures;
#pragma warning disable 0169
		static Delegate GetGetFeaturesHandler ()
		{
			if (cb_getFeatures == null)
				cb_getFeatures = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFeatures);
			return cb_getFeatures;
		}

		/// <summary>
		/// Returns the managed Features value to Java as a local reference, so an override can
		/// supply its own iterable.
		/// </summary>
		static IntPtr n_GetFeatures (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Features);
		}
#pragma warning restore 0169

		static IntPtr id_getFeatures;
		/// <summary>
		/// The Java iterable is wrapped as IIterable rather than copied into a .NET collection, so
		/// walking it calls back into Java.
		/// </summary>
		public virtual unsafe global::Java.Lang.IIterable Features {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Layer']/method[@name='getFeatures' and count(parameter)=0]"
			[Register ("getFeatures", "()Ljava/lang/Iterable;", "GetGetFeaturesHandler")]
			get {
				if (id_getFeatures == IntPtr.Zero)
					id_getFeatures = JNIEnv.GetMethodID (class_ref, "getFeatures", "()Ljava/lang/Iterable;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (JNIEnv.CallObjectMethod (Handle, id_getFeatures), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFeatures", "()Ljava/lang/Iterable;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the has-features callback. Its signature returns bool, not a handle.
		/// </summary>
		static Delegate cb_hasFeatures;
#pragma warning disable 0169
		static Delegate GetHasFeaturesHandler ()
		{
			if (cb_hasFeatures == null)
				cb_hasFeatures = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasFeatures);
			return cb_hasFeatures;
		}

		/// <summary>
		/// The Boolean goes back to Java as it is, with no JNI reference to create.
		/// </summary>
		static bool n_HasFeatures (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasFeatures;
		}
#pragma warning restore 0169

		static IntPtr id_hasFeatures;
		/// <summary>
		/// Protected, so only subclasses read it. The Boolean JNI call returns the value directly,
		/// so nothing needs wrapping or releasing.
		/// </summary>
		protected virtual unsafe bool HasFeatures {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Layer']/method[@name='hasFeatures' and count(parameter)=0]"
			[Register ("hasFeatures", "()Z", "GetHasFeaturesHandler")]
			get {
				if (id_hasFeatures == IntPtr.Zero)
					id_hasFeatures = JNIEnv.GetMethodID (class_ref, "hasFeatures", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_hasFeatures);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasFeatures", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the on-map check callback.
		/// </summary>
		static Delegate cb_isLayerOnMap;
#pragma warning disable 0169
		static Delegate GetIsLayerOnMapHandler ()
		{
			if (cb_isLayerOnMap == null)
				cb_isLayerOnMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLayerOnMap);
			return cb_isLayerOnMap;
		}

		/// <summary>
		/// Lets Java ask a managed override whether the layer is on a map.
		/// </summary>
		static bool n_IsLayerOnMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLayerOnMap;
		}
#pragma warning restore 0169

		static IntPtr id_isLayerOnMap;
		/// <summary>
		/// Asks the Java layer whether it is currently shown on a map. It uses the same cached-ID
		/// and threshold rule as the other getters.
		/// </summary>
		public virtual unsafe bool IsLayerOnMap {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Layer']/method[@name='isLayerOnMap' and count(parameter)=0]"
			[Register ("isLayerOnMap", "()Z", "GetIsLayerOnMapHandler")]
			get {
				if (id_isLayerOnMap == IntPtr.Zero)
					id_isLayerOnMap = JNIEnv.GetMethodID (class_ref, "isLayerOnMap", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isLayerOnMap);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLayerOnMap", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the map getter callback.
		/// </summary>
		static Delegate cb_getMap;
#pragma warning disable 0169
		static Delegate GetGetMapHandler ()
		{
			if (cb_getMap == null)
				cb_getMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMap);
			return cb_getMap;
		}

		/// <summary>
		/// Returns the managed Map value to Java as a local reference.
		/// </summary>
		static IntPtr n_GetMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Map);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the map setter callback. Its signature takes one object argument and
		/// returns nothing.
		/// </summary>
		static Delegate cb_setMap_Lcom_google_android_gms_maps_GoogleMap_;
#pragma warning disable 0169
		static Delegate GetSetMap_Lcom_google_android_gms_maps_GoogleMap_Handler ()
		{
			if (cb_setMap_Lcom_google_android_gms_maps_GoogleMap_ == null)
				cb_setMap_Lcom_google_android_gms_maps_GoogleMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMap_Lcom_google_android_gms_maps_GoogleMap_);
			return cb_setMap_Lcom_google_android_gms_maps_GoogleMap_;
		}

		/// <summary>
		/// Java passes the GoogleMap as a reference it still owns, so the wrapper is made with
		/// DoNotTransfer. The value is assigned through the virtual Map property, so an override's
		/// setter receives it.
		/// </summary>
		static void n_SetMap_Lcom_google_android_gms_maps_GoogleMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.GoogleMap p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.GoogleMap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Map = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the Java map getter and setter. Each one is filled when it is first
		/// needed.
		/// </summary>
		static IntPtr id_getMap;
		static IntPtr id_setMap_Lcom_google_android_gms_maps_GoogleMap_;
		/// <summary>
		/// Returns the Java layer's GoogleMap as a managed wrapper. The wrapper takes over the
		/// local reference from the call.
		/// </summary>
		public virtual unsafe global::Android.Gms.Maps.GoogleMap Map {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Layer']/method[@name='getMap' and count(parameter)=0]"
			[Register ("getMap", "()Lcom/google/android/gms/maps/GoogleMap;", "GetGetMapHandler")]
			get {
				if (id_getMap == IntPtr.Zero)
					id_getMap = JNIEnv.GetMethodID (class_ref, "getMap", "()Lcom/google/android/gms/maps/GoogleMap;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.GoogleMap> (JNIEnv.CallObjectMethod (Handle, id_getMap), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.GoogleMap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMap", "()Lcom/google/android/gms/maps/GoogleMap;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Layer']/method[@name='setMap' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.GoogleMap']]"
			[Register ("setMap", "(Lcom/google/android/gms/maps/GoogleMap;)V", "GetSetMap_Lcom_google_android_gms_maps_GoogleMap_Handler")]
			set {
				if (id_setMap_Lcom_google_android_gms_maps_GoogleMap_ == IntPtr.Zero)
					id_setMap_Lcom_google_android_gms_maps_GoogleMap_ = JNIEnv.GetMethodID (class_ref, "setMap", "(Lcom/google/android/gms/maps/GoogleMap;)V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMap_Lcom_google_android_gms_maps_GoogleMap_, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMap", "(Lcom/google/android/gms/maps/GoogleMap;)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the add-feature callback.
		/// </summary>
		static Delegate cb_addFeature_Lcom_google_maps_android_data_Feature_;
#pragma warning disable 0169
		static Delegate GetAddFeature_Lcom_google_maps_android_data_Feature_Handler ()
		{
			if (cb_addFeature_Lcom_google_maps_android_data_Feature_ == null)
				cb_addFeature_Lcom_google_maps_android_data_Feature_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddFeature_Lcom_google_maps_android_data_Feature_);
			return cb_addFeature_Lcom_google_maps_android_data_Feature_;
		}

		/// <summary>
		/// Wraps the Java Feature argument without taking ownership and passes it to the managed
		/// AddFeature, so a subclass override handles additions that Java requests.
		/// </summary>
		static void n_AddFeature_Lcom_google_maps_android_data_Feature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Maps.Android.Data.Feature p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Feature> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddFeature (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java addFeature. It starts at zero.
		/// </summary>
		static IntPtr id_addFeature_Lcom_google_maps_android_data_Feature_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Layer']/method[@name='addFeature' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.data.Feature']]"
		/// <summary>
		/// Adds the feature to the layer and draws it when the layer is on the map.
		/// </summary>
		[Register ("addFeature", "(Lcom/google/maps/android/data/Feature;)V", "GetAddFeature_Lcom_google_maps_android_data_Feature_Handler")]
		protected virtual unsafe void AddFeature (global::Com.Google.Maps.Android.Data.Feature p0)
		{
			if (id_addFeature_Lcom_google_maps_android_data_Feature_ == IntPtr.Zero)
				id_addFeature_Lcom_google_maps_android_data_Feature_ = JNIEnv.GetMethodID (class_ref, "addFeature", "(Lcom/google/maps/android/data/Feature;)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addFeature_Lcom_google_maps_android_data_Feature_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addFeature", "(Lcom/google/maps/android/data/Feature;)V"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the GeoJSON rendering callback.
		/// </summary>
		static Delegate cb_addGeoJsonToMap;
#pragma warning disable 0169
		static Delegate GetAddGeoJsonToMapHandler ()
		{
			if (cb_addGeoJsonToMap == null)
				cb_addGeoJsonToMap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddGeoJsonToMap);
			return cb_addGeoJsonToMap;
		}

		/// <summary>
		/// Forwards Java's addGeoJsonToMap call to the managed virtual method.
		/// </summary>
		static void n_AddGeoJsonToMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddGeoJsonToMap ();
		}
#pragma warning restore 0169

		static IntPtr id_addGeoJsonToMap;
		/// <summary>
		/// Protected, so subclasses trigger it. The void JNI call takes no arguments and its result
		/// needs no wrapping.
		/// </summary>
		[Register ("addGeoJsonToMap", "()V", "GetAddGeoJsonToMapHandler")]
		protected virtual unsafe void AddGeoJsonToMap ()
		{
			// The ID lookup happens once per process and is then stored in the static field.
			if (id_addGeoJsonToMap == IntPtr.Zero)
				id_addGeoJsonToMap = JNIEnv.GetMethodID (class_ref, "addGeoJsonToMap", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addGeoJsonToMap);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addGeoJsonToMap", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the KML rendering callback.
		/// </summary>
		static Delegate cb_addKMLToMap;
#pragma warning disable 0169
		static Delegate GetAddKMLToMapHandler ()
		{
			if (cb_addKMLToMap == null)
				cb_addKMLToMap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddKMLToMap);
			return cb_addKMLToMap;
		}

		/// <summary>
		/// Forwards Java's addKMLToMap call to the managed virtual method.
		/// </summary>
		static void n_AddKMLToMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddKMLToMap ();
		}
#pragma warning restore 0169

		static IntPtr id_addKMLToMap;
		/// <summary>
		/// Same call shape as AddGeoJsonToMap, aimed at Java addKMLToMap.
		/// </summary>
		[Register ("addKMLToMap", "()V", "GetAddKMLToMapHandler")]
		protected virtual unsafe void AddKMLToMap ()
		{
			if (id_addKMLToMap == IntPtr.Zero)
				id_addKMLToMap = JNIEnv.GetMethodID (class_ref, "addKMLToMap", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addKMLToMap);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addKMLToMap", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the container-feature lookup callback.
		/// </summary>
		static Delegate cb_getContainerFeature_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGetContainerFeature_Ljava_lang_Object_Handler ()
		{
			if (cb_getContainerFeature_Ljava_lang_Object_ == null)
				cb_getContainerFeature_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetContainerFeature_Ljava_lang_Object_);
			return cb_getContainerFeature_Ljava_lang_Object_;
		}

		/// <summary>
		/// The argument arrives as a plain Java object and is wrapped as such. The managed result
		/// is turned into a new local reference for Java.
		/// </summary>
		static IntPtr n_GetContainerFeature_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetContainerFeature (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java getContainerFeature.
		/// </summary>
		static IntPtr id_getContainerFeature_Ljava_lang_Object_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Layer']/method[@name='getContainerFeature' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		/// <summary>
		/// Returns the feature of the container that drew the given map object (a Marker, Polyline, Polygon or GroundOverlay), or null.
		/// </summary>
		[Register ("getContainerFeature", "(Ljava/lang/Object;)Lcom/google/maps/android/data/Feature;", "GetGetContainerFeature_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Google.Maps.Android.Data.Feature GetContainerFeature (global::Java.Lang.Object p0)
		{
			if (id_getContainerFeature_Ljava_lang_Object_ == IntPtr.Zero)
				id_getContainerFeature_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getContainerFeature", "(Ljava/lang/Object;)Lcom/google/maps/android/data/Feature;");
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Feature> (JNIEnv.CallObjectMethod (Handle, id_getContainerFeature_Ljava_lang_Object_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Feature> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContainerFeature", "(Ljava/lang/Object;)Lcom/google/maps/android/data/Feature;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the feature lookup callback.
		/// </summary>
		static Delegate cb_getFeature_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGetFeature_Ljava_lang_Object_Handler ()
		{
			if (cb_getFeature_Ljava_lang_Object_ == null)
				cb_getFeature_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFeature_Ljava_lang_Object_);
			return cb_getFeature_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the Java lookup key as a generic object and returns the managed GetFeature result
		/// to Java as a local reference.
		/// </summary>
		static IntPtr n_GetFeature_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetFeature (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java getFeature.
		/// </summary>
		static IntPtr id_getFeature_Ljava_lang_Object_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Layer']/method[@name='getFeature' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		/// <summary>
		/// Returns the feature that drew the given map object (a Marker, Polyline, Polygon or GroundOverlay), or null.
		/// </summary>
		[Register ("getFeature", "(Ljava/lang/Object;)Lcom/google/maps/android/data/Feature;", "GetGetFeature_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Google.Maps.Android.Data.Feature GetFeature (global::Java.Lang.Object p0)
		{
			if (id_getFeature_Ljava_lang_Object_ == IntPtr.Zero)
				id_getFeature_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getFeature", "(Ljava/lang/Object;)Lcom/google/maps/android/data/Feature;");
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Feature> (JNIEnv.CallObjectMethod (Handle, id_getFeature_Ljava_lang_Object_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Feature> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFeature", "(Ljava/lang/Object;)Lcom/google/maps/android/data/Feature;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the remove-feature callback.
		/// </summary>
		static Delegate cb_removeFeature_Lcom_google_maps_android_data_Feature_;
#pragma warning disable 0169
		static Delegate GetRemoveFeature_Lcom_google_maps_android_data_Feature_Handler ()
		{
			if (cb_removeFeature_Lcom_google_maps_android_data_Feature_ == null)
				cb_removeFeature_Lcom_google_maps_android_data_Feature_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveFeature_Lcom_google_maps_android_data_Feature_);
			return cb_removeFeature_Lcom_google_maps_android_data_Feature_;
		}

		/// <summary>
		/// Borrows the Java Feature reference and lets the managed RemoveFeature, or a subclass
		/// override of it, handle the removal.
		/// </summary>
		static void n_RemoveFeature_Lcom_google_maps_android_data_Feature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Maps.Android.Data.Feature p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Feature> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveFeature (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java removeFeature.
		/// </summary>
		static IntPtr id_removeFeature_Lcom_google_maps_android_data_Feature_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Layer']/method[@name='removeFeature' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.data.Feature']]"
		/// <summary>
		/// Takes the feature out of the layer and off the map.
		/// </summary>
		[Register ("removeFeature", "(Lcom/google/maps/android/data/Feature;)V", "GetRemoveFeature_Lcom_google_maps_android_data_Feature_Handler")]
		protected virtual unsafe void RemoveFeature (global::Com.Google.Maps.Android.Data.Feature p0)
		{
			if (id_removeFeature_Lcom_google_maps_android_data_Feature_ == IntPtr.Zero)
				id_removeFeature_Lcom_google_maps_android_data_Feature_ = JNIEnv.GetMethodID (class_ref, "removeFeature", "(Lcom/google/maps/android/data/Feature;)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_removeFeature_Lcom_google_maps_android_data_Feature_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeFeature", "(Lcom/google/maps/android/data/Feature;)V"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the remove-from-map callback.
		/// </summary>
		static Delegate cb_removeLayerFromMap;
#pragma warning disable 0169
		static Delegate GetRemoveLayerFromMapHandler ()
		{
			if (cb_removeLayerFromMap == null)
				cb_removeLayerFromMap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveLayerFromMap);
			return cb_removeLayerFromMap;
		}

		/// <summary>
		/// Forwards Java's removeLayerFromMap to the managed virtual method.
		/// </summary>
		static void n_RemoveLayerFromMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveLayerFromMap ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java removeLayerFromMap. It stays zero until the first call.
		/// </summary>
		static IntPtr id_removeLayerFromMap;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Layer']/method[@name='removeLayerFromMap' and count(parameter)=0]"
		[Register ("removeLayerFromMap", "()V", "GetRemoveLayerFromMapHandler")]
		public virtual unsafe void RemoveLayerFromMap ()
		{
			// Detaches the layer from its map on the Java side. It takes no arguments and returns
			// nothing.
			if (id_removeLayerFromMap == IntPtr.Zero)
				id_removeLayerFromMap = JNIEnv.GetMethodID (class_ref, "removeLayerFromMap", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_removeLayerFromMap);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeLayerFromMap", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Points at the listener object currently installed for FeatureClick. Because the
		/// reference is weak, this field alone does not keep that object alive on the managed side.
		/// </summary>
		WeakReference weak_implementor_SetOnFeatureClickListener;

		/// <summary>
		/// For example, two subscriptions share one implementor whose Handler holds both. Removing
		/// one leaves the listener installed. Removing the second empties Handler, so the Java
		/// listener is set to null.
		/// </summary>
		public event EventHandler<FeatureClickEventArgs> FeatureClick {
			add {
				// Reuses the implementor held by the weak reference while it is alive. Otherwise
				// it creates one through the factory below and installs it with
				// SetOnFeatureClickListener, then adds the handler to it.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListener, global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListenerImplementor>(
						ref weak_implementor_SetOnFeatureClickListener,
						__CreateIOnFeatureClickListenerImplementor,
						SetOnFeatureClickListener,
						__h => __h.Handler += value);
			}
			// Takes the handler off the current implementor. Once __IsEmpty reports no handlers
			// left, it clears the Java listener by passing null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListener, global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListenerImplementor>(
						ref weak_implementor_SetOnFeatureClickListener,
						global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListenerImplementor.__IsEmpty,
						__v => SetOnFeatureClickListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this layer as the sender, so event handlers receive the layer whose feature was
		/// tapped.
		/// </summary>
		global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListenerImplementor __CreateIOnFeatureClickListenerImplementor ()
		{
			return new global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListenerImplementor (this);
		}

		/// <summary>
		/// Delegate cache for the listener-setter callback.
		/// </summary>
		static Delegate cb_setOnFeatureClickListener_Lcom_google_maps_android_data_Layer_OnFeatureClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnFeatureClickListener_Lcom_google_maps_android_data_Layer_OnFeatureClickListener_Handler ()
		{
			if (cb_setOnFeatureClickListener_Lcom_google_maps_android_data_Layer_OnFeatureClickListener_ == null)
				cb_setOnFeatureClickListener_Lcom_google_maps_android_data_Layer_OnFeatureClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnFeatureClickListener_Lcom_google_maps_android_data_Layer_OnFeatureClickListener_);
			return cb_setOnFeatureClickListener_Lcom_google_maps_android_data_Layer_OnFeatureClickListener_;
		}

		/// <summary>
		/// The Java listener is wrapped as the managed interface. A listener implemented only in
		/// Java is wrapped by IOnFeatureClickListenerInvoker, the type named in the interface's
		/// Register attribute.
		/// </summary>
		static void n_SetOnFeatureClickListener_Lcom_google_maps_android_data_Layer_OnFeatureClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnFeatureClickListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java setOnFeatureClickListener.
		/// </summary>
		static IntPtr id_setOnFeatureClickListener_Lcom_google_maps_android_data_Layer_OnFeatureClickListener_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Layer']/method[@name='setOnFeatureClickListener' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.data.Layer.OnFeatureClickListener']]"
		/// <summary>
		/// Sets the one listener told of clicks on this layer's features; null clears it. The FeatureClick event installs its own listener through here.
		/// </summary>
		[Register ("setOnFeatureClickListener", "(Lcom/google/maps/android/data/Layer$OnFeatureClickListener;)V", "GetSetOnFeatureClickListener_Lcom_google_maps_android_data_Layer_OnFeatureClickListener_Handler")]
		public virtual unsafe void SetOnFeatureClickListener (global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListener p0)
		{
			if (id_setOnFeatureClickListener_Lcom_google_maps_android_data_Layer_OnFeatureClickListener_ == IntPtr.Zero)
				id_setOnFeatureClickListener_Lcom_google_maps_android_data_Layer_OnFeatureClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnFeatureClickListener", "(Lcom/google/maps/android/data/Layer$OnFeatureClickListener;)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOnFeatureClickListener_Lcom_google_maps_android_data_Layer_OnFeatureClickListener_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnFeatureClickListener", "(Lcom/google/maps/android/data/Layer$OnFeatureClickListener;)V"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the store-renderer callback.
		/// </summary>
		static Delegate cb_storeRenderer_Lcom_google_maps_android_data_Renderer_;
#pragma warning disable 0169
		static Delegate GetStoreRenderer_Lcom_google_maps_android_data_Renderer_Handler ()
		{
			if (cb_storeRenderer_Lcom_google_maps_android_data_Renderer_ == null)
				cb_storeRenderer_Lcom_google_maps_android_data_Renderer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StoreRenderer_Lcom_google_maps_android_data_Renderer_);
			return cb_storeRenderer_Lcom_google_maps_android_data_Renderer_;
		}

		/// <summary>
		/// Borrows the Java Renderer reference and hands it to the managed StoreRenderer.
		/// </summary>
		static void n_StoreRenderer_Lcom_google_maps_android_data_Renderer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Maps.Android.Data.Renderer p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Renderer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StoreRenderer (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java storeRenderer.
		/// </summary>
		static IntPtr id_storeRenderer_Lcom_google_maps_android_data_Renderer_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Layer']/method[@name='storeRenderer' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.data.Renderer']]"
		/// <summary>
		/// Keeps the renderer that this layer draws through.
		/// </summary>
		[Register ("storeRenderer", "(Lcom/google/maps/android/data/Renderer;)V", "GetStoreRenderer_Lcom_google_maps_android_data_Renderer_Handler")]
		protected virtual unsafe void StoreRenderer (global::Com.Google.Maps.Android.Data.Renderer p0)
		{
			if (id_storeRenderer_Lcom_google_maps_android_data_Renderer_ == IntPtr.Zero)
				id_storeRenderer_Lcom_google_maps_android_data_Renderer_ = JNIEnv.GetMethodID (class_ref, "storeRenderer", "(Lcom/google/maps/android/data/Renderer;)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_storeRenderer_Lcom_google_maps_android_data_Renderer_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeRenderer", "(Lcom/google/maps/android/data/Renderer;)V"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// The third Register argument names the invoker type used to wrap Java objects that
		/// implement this listener.
		/// </summary>
		[Register ("com/google/maps/android/data/Layer$OnFeatureClickListener", "", "Com.Google.Maps.Android.Data.Layer/IOnFeatureClickListenerInvoker")]
		public interface IOnFeatureClickListener : global::Android.Runtime.IJavaObject {
			/// <summary>
			/// The Register entry names the handler getter in the invoker, so Java calls to
			/// onFeatureClick reach managed implementations.
			/// </summary>
			[Register ("onFeatureClick", "(Lcom/google/maps/android/data/Feature;)V", "GetOnFeatureClick_Lcom_google_maps_android_data_Feature_Handler:Com.Google.Maps.Android.Data.Layer/IOnFeatureClickListenerInvoker, GoogleMapsUtilityBinding")]
			void OnFeatureClick (global::Com.Google.Maps.Android.Data.Feature p0);
		}

		[global::Android.Runtime.Register ("com/google/maps/android/data/Layer$OnFeatureClickListener", DoNotGenerateAcw=true)]
		internal partial class IOnFeatureClickListenerInvoker : global::Java.Lang.Object, global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListener {

			/// <summary>
			/// Found once, when the invoker type is first used, and then used to check every handle
			/// passed to the constructor.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/maps/android/data/Layer$OnFeatureClickListener");

			/// <summary>
			/// Returns an existing managed peer for the handle or wraps it, with the caller's
			/// ownership choice.
			/// </summary>
			public static new global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. If the object is not an
			/// OnFeatureClickListener, it throws InvalidCastException naming the actual Java class,
			/// and no wrapper is created.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.data.Layer.OnFeatureClickListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference made in the constructor and zeroes it, so a
			/// second Dispose does not delete it again, before the base class releases the object.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Takes the object's actual class as a local reference, promotes it to a global one
			/// that lasts as long as the invoker, and then frees the local one.
			/// </summary>
			public IOnFeatureClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the object's real Java class rather than the interface, so nonvirtual
			/// lookups use the implementing class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnFeatureClickListenerInvoker); }
			}

			/// <summary>
			/// Delegate cache for the click callback, shared by all invokers.
			/// </summary>
			static Delegate cb_onFeatureClick_Lcom_google_maps_android_data_Feature_;
#pragma warning disable 0169
			static Delegate GetOnFeatureClick_Lcom_google_maps_android_data_Feature_Handler ()
			{
				if (cb_onFeatureClick_Lcom_google_maps_android_data_Feature_ == null)
					cb_onFeatureClick_Lcom_google_maps_android_data_Feature_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFeatureClick_Lcom_google_maps_android_data_Feature_);
				return cb_onFeatureClick_Lcom_google_maps_android_data_Feature_;
			}

			/// <summary>
			/// Runs when Java calls onFeatureClick on a managed implementor. It borrows both
			/// references and calls the interface method on the managed peer.
			/// </summary>
			static void n_OnFeatureClick_Lcom_google_maps_android_data_Feature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Maps.Android.Data.Feature p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Feature> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFeatureClick (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Global reference to the wrapped object's class. It is valid from the constructor
			/// until Dispose.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// Per-instance slot for the onFeatureClick method ID. It starts at zero.
			/// </summary>
			IntPtr id_onFeatureClick_Lcom_google_maps_android_data_Feature_;

			public unsafe void OnFeatureClick (global::Com.Google.Maps.Android.Data.Feature p0)
			{
				if (id_onFeatureClick_Lcom_google_maps_android_data_Feature_ == IntPtr.Zero)
					id_onFeatureClick_Lcom_google_maps_android_data_Feature_ = JNIEnv.GetMethodID (class_ref, "onFeatureClick", "(Lcom/google/maps/android/data/Feature;)V");
				JNIEnv.CallVoidMethod (Handle, id_onFeatureClick_Lcom_google_maps_android_data_Feature_, new JValue (p0));
			}

		}

		/// <summary>
		/// Carries the tapped Feature to FeatureClick handlers.
		/// </summary>
		public class FeatureClickEventArgs : global::System.EventArgs {
			public FeatureClickEventArgs (global::Com.Google.Maps.Android.Data.Feature p0)
			{
				this.p0 = p0;
			}

			global::Com.Google.Maps.Android.Data.Feature p0;
			/// <summary>
			/// The Feature passed to OnFeatureClick, unchanged.
			/// </summary>
			public global::Com.Google.Maps.Android.Data.Feature P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Registers this class under a Java type name, so a Java listener object exists whose
		/// onFeatureClick calls back into it.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/google/maps/android/data/Layer_OnFeatureClickListenerImplementor")]
		internal sealed class IOnFeatureClickListenerImplementor : global::Java.Lang.Object, IOnFeatureClickListener {

			/// <summary>
			/// The layer that created this implementor. It is passed as the sender of each event.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the matching Java object with its no-argument constructor before the sender
			/// is stored. This handle is what gets installed on the Java layer.
			/// </summary>
			public IOnFeatureClickListenerImplementor (object sender) : base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/maps/android/data/Layer_OnFeatureClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate for all current FeatureClick subscribers. The event accessors add
			/// to it and remove from it.
			/// </summary>
			public EventHandler<FeatureClickEventArgs> Handler;

			public void OnFeatureClick (global::Com.Google.Maps.Android.Data.Feature p0)
			{
				// Copies the delegate first, so a handler removed between the null check and the
				// call cannot cause a null call. A click with no subscribers does nothing.
				var __h = Handler;
				if (__h != null)
					__h (sender, new FeatureClickEventArgs (p0));
			}

			/// <summary>
			/// Tells the event's remove accessor when the last handler is gone, so the Java
			/// listener can be cleared.
			/// </summary>
			internal static bool __IsEmpty (IOnFeatureClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
