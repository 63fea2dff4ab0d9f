/*
 * Wraps the Java KmlLayer so C# code can read its containers, ground overlays and placemarks, ask
 * whether it has containers or placemarks, and call addLayerToMap on it. Every member follows one
 * pattern: it caches a JNI method ID in a static field on first use, then calls into Java
 * virtually for an exact KmlLayer or nonvirtually against class_ref for a C# subclass. Each
 * Register attribute names a handler factory whose cached delegate points at an n_ method, which
 * Java calls back into when a C# subclass overrides the member. All the IDs and delegates are
 * static and shared by every instance.
 */
using System;
using Android.Runtime;
using Com.Google.Maps.Android.Data.Kml;
using Java.Interop;


namespace Com.Google.Maps.Android.Data.Kml
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlLayer']"
	[global::Android.Runtime.Register("com/google/maps/android/data/kml/KmlLayer", DoNotGenerateAcw = true)]
	public class KmlLayer : global::Com.Google.Maps.Android.Data.Layer {
		/// <summary>
		/// Global reference to the Java class, filled in on first use by JNIEnv.FindClass through
		/// the ref argument; declared new so it hides the base Layer's field and this wrapper
		/// resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		
		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the runtime whether this wrapper
		/// now owns javaReference and must release it. GetObject takes this path when Java hands
		/// back a KmlLayer.
		/// </summary>
		protected KmlLayer(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		internal static new IntPtr class_ref {
			get {
				// Returns the cached handle once java_class_handle is nonzero, otherwise looks the
				// class up by its JNI name, which must match the Java package path exactly.
				return JNIEnv.FindClass ("com/google/maps/android/data/kml/KmlLayer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the line between this binding and C# subclasses;
		/// every member compares GetType() with ThresholdType to pick its call path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (KmlLayer); }
		}

		static IntPtr id_ctor_Lcom_google_android_gms_maps_GoogleMap_ILandroid_content_Context_;
		static IntPtr id_ctor_Lcom_google_android_gms_maps_GoogleMap_Ljava_io_InputStream_Landroid_content_Context_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlLayer']/constructor[@name='KmlLayer' and count(parameter)=3 and parameter[1][@type='com.google.android.gms.maps.GoogleMap'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Context']]"
		[Register (".ctor", "(Lcom/google/android/gms/maps/GoogleMap;ILandroid/content/Context;)V", "")]
		public unsafe KmlLayer (global::Android.Gms.Maps.GoogleMap p0, int p1, global::Android.Content.Context p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue[] __args = new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) };
			try {
				if (GetType () != typeof (KmlLayer)) {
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

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlLayer']/constructor[@name='KmlLayer' and count(parameter)=3 and parameter[1][@type='com.google.android.gms.maps.GoogleMap'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='android.content.Context']]"
		[Register (".ctor", "(Lcom/google/android/gms/maps/GoogleMap;Ljava/io/InputStream;Landroid/content/Context;)V", "")]
		public unsafe KmlLayer (global::Android.Gms.Maps.GoogleMap p0, global::System.IO.Stream p1, global::Android.Content.Context p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			JValue[] __args = new JValue[] { new JValue (p0), new JValue (native_p1), new JValue (p2) };
			try {
				if (GetType () != typeof (KmlLayer)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/gms/maps/GoogleMap;Ljava/io/InputStream;Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/gms/maps/GoogleMap;Ljava/io/InputStream;Landroid/content/Context;)V", __args);
					return;
				}

				if (id_ctor_Lcom_google_android_gms_maps_GoogleMap_Ljava_io_InputStream_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Lcom_google_android_gms_maps_GoogleMap_Ljava_io_InputStream_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/gms/maps/GoogleMap;Ljava/io/InputStream;Landroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_gms_maps_GoogleMap_Ljava_io_InputStream_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_gms_maps_GoogleMap_Ljava_io_InputStream_Landroid_content_Context_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		public virtual unsafe global::Java.Lang.IIterable Containers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlLayer']/method[@name='getContainers' and count(parameter)=0]"
			[Register ("getContainers", "()Ljava/lang/Iterable;", "GetGetContainersHandler")]
			get {
				// Zero means the method ID has not been looked up yet; after the first lookup the
				// same ID serves every later call on any instance.
				if (id_getContainers == IntPtr.Zero)
					id_getContainers = JNIEnv.GetMethodID (class_ref, "getContainers", "()Ljava/lang/Iterable;");
				try {

					// For an exact KmlLayer a normal virtual call lets the Java object's own
					// implementation run. For a C# subclass the call is nonvirtual and pinned to
					// KmlLayer's Java implementation, because a virtual call would reach the
					// subclass's Java peer, route back into the C# override and recurse when that
					// override calls base. The nonvirtual branch looks its method ID up on every
					// call rather than caching it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable>(JNIEnv.CallObjectMethod (Handle, id_getContainers), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContainers", "()Ljava/lang/Iterable;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static Delegate cb_getContainers;
		/// <summary>
		/// Named in the Register attribute on Containers and consulted when a C# subclass's native
		/// methods are registered. The delegate is built once and kept in cb_getContainers, so it
		/// stays reachable for as long as Java may call it.
		/// </summary>
		static Delegate GetGetContainersHandler ()
		{
			if (cb_getContainers == null)
				cb_getContainers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContainers);
			return cb_getContainers;
		}

		static IntPtr n_GetContainers (IntPtr jnienv, IntPtr native__this)
		{
			// Entry point from Java into a C# override: DoNotTransfer leaves the incoming
			// reference owned by the JNI caller, so looking up the wrapper does not release it.
			global::Com.Google.Maps.Android.Data.Kml.KmlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading Containers here runs the C# override; ToLocalJniHandle turns the result into
			// a new local reference that Java receives.
			return JNIEnv.ToLocalJniHandle (__this.Containers);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Holds the getContainers method ID that Containers reads above; it stays zero until the
		/// first read.
		/// </summary>
		static IntPtr id_getContainers;
		public virtual unsafe global::Java.Lang.IIterable GroundOverlays {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlLayer']/method[@name='getGroundOverlays' and count(parameter)=0]"
			[Register ("getGroundOverlays", "()Ljava/lang/Iterable;", "GetGetGroundOverlaysHandler")]
			get {
				if (id_getGroundOverlays == IntPtr.Zero)
					id_getGroundOverlays = JNIEnv.GetMethodID (class_ref, "getGroundOverlays", "()Ljava/lang/Iterable;");
				try {

					// GetObject with TransferLocalRef takes over the local reference returned by
					// the call and releases it, so repeated reads do not pile up JNI local
					// references; a null Java result gives a null C# value.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable>(JNIEnv.CallObjectMethod (Handle, id_getGroundOverlays), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGroundOverlays", "()Ljava/lang/Iterable;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static Delegate cb_getGroundOverlays;
		static Delegate GetGetGroundOverlaysHandler ()
		{
			if (cb_getGroundOverlays == null)
				cb_getGroundOverlays = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroundOverlays);
			return cb_getGroundOverlays;
		}

		static IntPtr n_GetGroundOverlays (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GroundOverlays);
		}
#pragma warning restore 0169
		
		static IntPtr id_getGroundOverlays;
		public virtual unsafe bool HasContainers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlLayer']/method[@name='hasContainers' and count(parameter)=0]"
			[Register ("hasContainers", "()Z", "GetHasContainersHandler")]
			get {
				if (id_hasContainers == IntPtr.Zero)
					id_hasContainers = JNIEnv.GetMethodID (class_ref, "hasContainers", "()Z");
				try {

					// The result crosses JNI as a primitive boolean, so unlike the object getters
					// there is no reference to take over or release.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_hasContainers);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasContainers", "()Z"));
				} finally {
				}
			}
		}
		static Delegate cb_hasContainers;
		static Delegate GetHasContainersHandler ()
		{
			if (cb_hasContainers == null)
				cb_hasContainers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasContainers);
			return cb_hasContainers;
		}

		static bool n_HasContainers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasContainers;
		}
#pragma warning restore 0169

		static IntPtr id_hasContainers;
		public virtual unsafe bool HasPlacemarks {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlLayer']/method[@name='hasPlacemarks' and count(parameter)=0]"
			[Register ("hasPlacemarks", "()Z", "GetHasPlacemarksHandler")]
			get {
				if (id_hasPlacemarks == IntPtr.Zero)
					id_hasPlacemarks = JNIEnv.GetMethodID (class_ref, "hasPlacemarks", "()Z");
				try {

					// Same two-way dispatch as HasContainers, with its own cached ID in
					// id_hasPlacemarks.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_hasPlacemarks);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasPlacemarks", "()Z"));
				} finally {
				}
			}
		}
		static Delegate cb_hasPlacemarks;
		static Delegate GetHasPlacemarksHandler ()
		{
			if (cb_hasPlacemarks == null)
				cb_hasPlacemarks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPlacemarks);
			return cb_hasPlacemarks;
		}

		static bool n_HasPlacemarks (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasPlacemarks;
		}
#pragma warning restore 0169

		static IntPtr id_hasPlacemarks;
		public virtual unsafe global::Java.Lang.IIterable Placemarks {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlLayer']/method[@name='getPlacemarks' and count(parameter)=0]"
			[Register ("getPlacemarks", "()Ljava/lang/Iterable;", "GetGetPlacemarksHandler")]
			get {
				if (id_getPlacemarks == IntPtr.Zero)
					id_getPlacemarks = JNIEnv.GetMethodID (class_ref, "getPlacemarks", "()Ljava/lang/Iterable;");
				try {

					// Placemarks comes back as a plain Java Iterable wrapper; its elements are not
					// converted here.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable>(JNIEnv.CallObjectMethod (Handle, id_getPlacemarks), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlacemarks", "()Ljava/lang/Iterable;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static Delegate cb_getPlacemarks;
		static Delegate GetGetPlacemarksHandler ()
		{
			if (cb_getPlacemarks == null)
				cb_getPlacemarks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlacemarks);
			return cb_getPlacemarks;
		}

		static IntPtr n_GetPlacemarks (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Placemarks);
		}
#pragma warning restore 0169
		
		static IntPtr id_getPlacemarks;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlLayer']/method[@name='addLayerToMap' and count(parameter)=0]"
		[Register ("addLayerToMap", "()V", "GetAddLayerToMapHandler")]
		public virtual unsafe void AddLayerToMap ()
		{
			if (id_addLayerToMap == IntPtr.Zero)
				id_addLayerToMap = JNIEnv.GetMethodID (class_ref, "addLayerToMap", "()V");
			try {

				// Same virtual or nonvirtual choice as the getters, using the void call variants
				// since there is no result to wrap.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addLayerToMap);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addLayerToMap", "()V"));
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

		static void n_AddLayerToMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlLayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the C# override when Java calls addLayerToMap on an instance of a C# subclass.
			__this.AddLayerToMap ();
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cached ID for addLayerToMap, zero until AddLayerToMap is first called.
		/// </summary>
		static IntPtr id_addLayerToMap;
	}
}
