/*
 * Wraps the Java MarkerManager, which owns the map's marker click and info window listeners and
 * hands each click to the Collection that holds the marker. Collections are Java inner objects:
 * they come back from NewCollection and GetCollection, and are never created from managed code.
 */
using System;

using Android.Runtime;

namespace Com.Google.Maps.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android']/class[@name='MarkerManager']"
	[global::Android.Runtime.Register ("com/google/maps/android/MarkerManager", DoNotGenerateAcw=true)]
	public partial class MarkerManager : global::Java.Lang.Object, global::Android.Gms.Maps.GoogleMap.IOnMarkerClickListener, global::Android.Gms.Maps.GoogleMap.IOnInfoWindowClickListener {

		/// <summary>
		/// Global reference to the Java MarkerManager class, resolved on the first read of
		/// class_ref. Collection keeps its own separate reference for the nested Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/MarkerManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Only the constructor looks at this override and at ThresholdType. The public methods
		/// below always make virtual calls through their cached IDs.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MarkerManager); }
		}

		/// <summary>
		/// Attaches to an existing Java MarkerManager. The transfer value tells whether this peer
		/// now owns the reference.
		/// </summary>
		protected MarkerManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_google_android_gms_maps_GoogleMap_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android']/class[@name='MarkerManager']/constructor[@name='MarkerManager' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.GoogleMap']]"
		[Register (".ctor", "(Lcom/google/android/gms/maps/GoogleMap;)V", "")]
		public MarkerManager (global::Android.Gms.Maps.GoogleMap p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means Java already built this object and the peer is being attached.
			if (Handle != IntPtr.Zero)
				return;

			// The argument array is built once and used by whichever construction path runs, so
			// the map reaches the Java constructor in both cases.
			JValue[] __args = new JValue[] { new JValue (p0) };
			try {
				// A managed subclass gets an instance of its own registered Java type.
				if (GetType () != typeof (MarkerManager)) {
					// The subclass's Java type is found by its managed type and the constructor
					// signature. Allocation and construction are two separate steps, in the same
					// order as the path below.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/gms/maps/GoogleMap;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/gms/maps/GoogleMap;)V", __args);
					return;
				}

				// For an exact MarkerManager, the GoogleMap constructor ID is looked up once and
				// then reused.
				if (id_ctor_Lcom_google_android_gms_maps_GoogleMap_ == IntPtr.Zero)
					id_ctor_Lcom_google_android_gms_maps_GoogleMap_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/gms/maps/GoogleMap;)V");
				// SetHandle takes over the local reference from StartCreateInstance before
				// FinishCreateInstance runs the Java constructor with the same map argument.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_gms_maps_GoogleMap_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_gms_maps_GoogleMap_, __args);
			} finally {
			}
		}

		/// <summary>
		/// NewCollection and the other methods of this class are not virtual and have no n_
		/// callbacks, so Java cannot call into a managed override of them.
		/// </summary>
		static IntPtr id_newCollection;
		[Register ("newCollection", "()Lcom/google/maps/android/MarkerManager$Collection;", "")]
		public unsafe global::Com.Google.Maps.Android.MarkerManager.Collection NewCollection ()
		{
			if (id_newCollection == IntPtr.Zero)
				id_newCollection = JNIEnv.GetMethodID (class_ref, "newCollection", "()Lcom/google/maps/android/MarkerManager$Collection;");
			// The returned local reference goes to GetObject, which takes it over and yields the
			// managed Collection wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.MarkerManager.Collection> (JNIEnv.CallObjectMethod (Handle, id_newCollection), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_newCollection_Ljava_lang_String_;
		[Register ("newCollection", "(Ljava/lang/String;)Lcom/google/maps/android/MarkerManager$Collection;", "")]
		public unsafe global::Com.Google.Maps.Android.MarkerManager.Collection NewCollection (string p0)
		{
			if (id_newCollection_Ljava_lang_String_ == IntPtr.Zero)
				id_newCollection_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "newCollection", "(Ljava/lang/String;)Lcom/google/maps/android/MarkerManager$Collection;");
			// The managed string is copied into a new Java string, which only lives as a local
			// reference for the length of this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.MarkerManager.Collection> (JNIEnv.CallObjectMethod (Handle, id_newCollection_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The local reference is deleted in finally, so it is released even when the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Finds a collection by the name it was given. The name is converted to a Java string and
		/// released the same way as in the named NewCollection.
		/// </summary>
		static IntPtr id_getCollection_Ljava_lang_String_;
		[Register ("getCollection", "(Ljava/lang/String;)Lcom/google/maps/android/MarkerManager$Collection;", "")]
		public unsafe global::Com.Google.Maps.Android.MarkerManager.Collection GetCollection (string p0)
		{
			if (id_getCollection_Ljava_lang_String_ == IntPtr.Zero)
				id_getCollection_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCollection", "(Ljava/lang/String;)Lcom/google/maps/android/MarkerManager$Collection;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.MarkerManager.Collection> (JNIEnv.CallObjectMethod (Handle, id_getCollection_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_remove_Lcom_google_android_gms_maps_model_Marker_;
		// Removes the marker from whichever collection holds it; false when none does.
		[Register ("remove", "(Lcom/google/android/gms/maps/model/Marker;)Z", "")]
		public unsafe bool Remove (global::Android.Gms.Maps.Model.Marker p0)
		{
			if (id_remove_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
				id_remove_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "remove", "(Lcom/google/android/gms/maps/model/Marker;)Z");
			// The marker's Java handle is passed through a JValue, and the Java boolean result
			// comes back as is.
			return JNIEnv.CallBooleanMethod (Handle, id_remove_Lcom_google_android_gms_maps_model_Marker_, new JValue (p0));
		}

		/// <summary>
		/// Forwards the map's marker click to Java. The bool result is whatever the Java listener
		/// logic returns.
		/// </summary>
		static IntPtr id_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_;
		[Register ("onMarkerClick", "(Lcom/google/android/gms/maps/model/Marker;)Z", "")]
		public unsafe bool OnMarkerClick (global::Android.Gms.Maps.Model.Marker p0)
		{
			if (id_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
				id_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "onMarkerClick", "(Lcom/google/android/gms/maps/model/Marker;)Z");
			return JNIEnv.CallBooleanMethod (Handle, id_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_, new JValue (p0));
		}

		/// <summary>
		/// Forwards an info window click to the Java MarkerManager, which sends it on according to
		/// its own listener state.
		/// </summary>
		static IntPtr id_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_;
		[Register ("onInfoWindowClick", "(Lcom/google/android/gms/maps/model/Marker;)V", "")]
		public unsafe void OnInfoWindowClick (global::Android.Gms.Maps.Model.Marker p0)
		{
			if (id_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
				id_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "onInfoWindowClick", "(Lcom/google/android/gms/maps/model/Marker;)V");
			JNIEnv.CallVoidMethod (Handle, id_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_, new JValue (p0));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android']/class[@name='MarkerManager.Collection']"
		[global::Android.Runtime.Register ("com/google/maps/android/MarkerManager$Collection", DoNotGenerateAcw=true)]
		public partial class Collection : global::Java.Lang.Object {

			/// <summary>
			/// The nested Java class MarkerManager$Collection needs its own class reference. Method
			/// IDs from the outer class would not match it.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/maps/android/MarkerManager$Collection", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Collection); }
			}

			/// <summary>
			/// This is the only constructor, which is why a Collection peer can only wrap a Java
			/// object handed over by the manager.
			/// </summary>
			protected Collection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_addMarker_Lcom_google_android_gms_maps_model_MarkerOptions_;
			// Draws the marker on the manager's map and files it under this collection.
			[Register ("addMarker", "(Lcom/google/android/gms/maps/model/MarkerOptions;)Lcom/google/android/gms/maps/model/Marker;", "")]
			public unsafe global::Android.Gms.Maps.Model.Marker AddMarker (global::Android.Gms.Maps.Model.MarkerOptions p0)
			{
				if (id_addMarker_Lcom_google_android_gms_maps_model_MarkerOptions_ == IntPtr.Zero)
					id_addMarker_Lcom_google_android_gms_maps_model_MarkerOptions_ = JNIEnv.GetMethodID (class_ref, "addMarker", "(Lcom/google/android/gms/maps/model/MarkerOptions;)Lcom/google/android/gms/maps/model/Marker;");
				// The options go to Java through a JValue. The new Marker arrives as a local
				// reference that GetObject takes over.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (JNIEnv.CallObjectMethod (Handle, id_addMarker_Lcom_google_android_gms_maps_model_MarkerOptions_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_remove_Lcom_google_android_gms_maps_model_Marker_;
			[Register ("remove", "(Lcom/google/android/gms/maps/model/Marker;)Z", "")]
			public unsafe bool Remove (global::Android.Gms.Maps.Model.Marker p0)
			{
				if (id_remove_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
					id_remove_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "remove", "(Lcom/google/android/gms/maps/model/Marker;)Z");
				// Removes the marker only from this collection, and the Java boolean result is
				// passed straight through.
				return JNIEnv.CallBooleanMethod (Handle, id_remove_Lcom_google_android_gms_maps_model_Marker_, new JValue (p0));
			}

			static IntPtr id_clear;
			[Register ("clear", "()V", "")]
			public unsafe void Clear ()
			{
				// This call and ShowAll and HideAll pass no arguments and return nothing, so each
				// is a single cached-ID call on the Handle.
				if (id_clear == IntPtr.Zero)
					id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
				JNIEnv.CallVoidMethod (Handle, id_clear);
			}

			static IntPtr id_getMarkers;
			// An untyped collection whose elements are the collection's Marker objects.
			public unsafe global::System.Collections.ICollection Markers {
				[Register ("getMarkers", "()Ljava/util/Collection;", "")]
				get {
					if (id_getMarkers == IntPtr.Zero)
						id_getMarkers = JNIEnv.GetMethodID (class_ref, "getMarkers", "()Ljava/util/Collection;");
					// JavaCollection.FromJniHandle takes over the local reference from getMarkers
					// and wraps the Java collection as a managed ICollection.
					return global::Android.Runtime.JavaCollection.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMarkers), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_setOnMarkerClickListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerClickListener_;
			[Register ("setOnMarkerClickListener", "(Lcom/google/android/gms/maps/GoogleMap$OnMarkerClickListener;)V", "")]
			public unsafe void SetOnMarkerClickListener (global::Android.Gms.Maps.GoogleMap.IOnMarkerClickListener p0)
			{
				if (id_setOnMarkerClickListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerClickListener_ == IntPtr.Zero)
					id_setOnMarkerClickListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnMarkerClickListener", "(Lcom/google/android/gms/maps/GoogleMap$OnMarkerClickListener;)V");
				// The listener's Java handle is passed in a JValue, so a managed listener must
				// already be bound to a Java object.
				JNIEnv.CallVoidMethod (Handle, id_setOnMarkerClickListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerClickListener_, new JValue (p0));
			}

			static IntPtr id_setOnInfoWindowClickListener_Lcom_google_android_gms_maps_GoogleMap_OnInfoWindowClickListener_;
			[Register ("setOnInfoWindowClickListener", "(Lcom/google/android/gms/maps/GoogleMap$OnInfoWindowClickListener;)V", "")]
			public unsafe void SetOnInfoWindowClickListener (global::Android.Gms.Maps.GoogleMap.IOnInfoWindowClickListener p0)
			{
				if (id_setOnInfoWindowClickListener_Lcom_google_android_gms_maps_GoogleMap_OnInfoWindowClickListener_ == IntPtr.Zero)
					id_setOnInfoWindowClickListener_Lcom_google_android_gms_maps_GoogleMap_OnInfoWindowClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnInfoWindowClickListener", "(Lcom/google/android/gms/maps/GoogleMap$OnInfoWindowClickListener;)V");
				// The info window listener crosses the same way, through its Java handle in a
				// JValue.
				JNIEnv.CallVoidMethod (Handle, id_setOnInfoWindowClickListener_Lcom_google_android_gms_maps_GoogleMap_OnInfoWindowClickListener_, new JValue (p0));
			}

			static IntPtr id_showAll;
			[Register ("showAll", "()V", "")]
			public unsafe void ShowAll ()
			{
				if (id_showAll == IntPtr.Zero)
					id_showAll = JNIEnv.GetMethodID (class_ref, "showAll", "()V");
				// The call is forwarded to Java's showAll on this collection with no arguments.
				JNIEnv.CallVoidMethod (Handle, id_showAll);
			}

			static IntPtr id_hideAll;
			[Register ("hideAll", "()V", "")]
			public unsafe void HideAll ()
			{
				if (id_hideAll == IntPtr.Zero)
					id_hideAll = JNIEnv.GetMethodID (class_ref, "hideAll", "()V");
				// The call is forwarded to Java's hideAll with no arguments. Like ShowAll, it acts
				// only on this collection's Java object.
				JNIEnv.CallVoidMethod (Handle, id_hideAll);
			}
		}
	}
}
