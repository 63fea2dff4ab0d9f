/*
 * Binds the Java ClusterRenderer interface to C# in both directions. The Register attributes on
 * the interface map each member to its Java method name, its JNI signature and a static handler
 * getter on IClusterRendererInvoker. When Java calls into a managed implementation, that getter
 * supplies a cached delegate to an n_ method. The n_ method finds the managed object for the Java
 * reference and forwards the call with converted arguments. When managed code holds a Java-side
 * renderer, the invoker wraps its handle and caches the object's class as a global reference. It
 * also caches per-method IDs and forwards each call through JNIEnv.CallVoidMethod.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Google.Maps.Android.Clustering.View
{
	/// <summary>
	/// Renders clusters.
	/// This class provides methods to plug into a ClusterManager in order to render and animate clusters on a map.
	/// </summary>
	[global::Android.Runtime.Register("com/google/maps/android/clustering/view/ClusterRenderer", "", "Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker")]
	[global::Java.Interop.JavaTypeParameters(new[] { "T extends com.google.maps.android.clustering.ClusterItem" })]
    public interface IClusterRenderer : IJavaObject, IDisposable
	{
		// methods

		[global::Android.Runtime.Register("onAdd", "()V", "GetOnAddHandler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtilityBinding")]
		void OnAdd();

		// The Java signature takes a java.util.Set, and the type parameter T is erased here, so
		// the managed side receives a non-generic ICollection whose elements are not typed.
		[global::Android.Runtime.Register("onClustersChanged", "(Ljava/util/Set;)V", "GetOnClustersChanged_Ljava_util_Set_Handler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtilityBinding")]
		void OnClustersChanged(ICollection p0);

		// A JNI signature of "()V" means no arguments and no return value, the same shape as
		// onAdd.
		[global::Android.Runtime.Register("onRemove", "()V", "GetOnRemoveHandler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtilityBinding")]
		void OnRemove();

		// A JNI signature of "(Z)V" means one Java boolean and no return; the managed bool is
		// passed through unchanged as a JValue.
		[global::Android.Runtime.Register("setAnimation", "(Z)V", "GetSetAnimation_ZHandler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtilityBinding")]
		void SetAnimation(bool p0);

		// Each listener setter has a Register entry that names the Java method and its JNI
		// signature, with the nested listener type written as ClusterManager$Name. It also names
		// the invoker handler getter used when Java calls a managed implementation.
		[global::Android.Runtime.Register("setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V", "GetSetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_Handler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtilityBinding")]
		void SetOnClusterClickListener(ClusterManager.IOnClusterClickListener p0);

		[global::Android.Runtime.Register("setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V", "GetSetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_Handler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtilityBinding")]
		void SetOnClusterInfoWindowClickListener(ClusterManager.IOnClusterInfoWindowClickListener p0);

		[global::Android.Runtime.Register("setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V", "GetSetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_Handler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtilityBinding")]
		void SetOnClusterItemClickListener(ClusterManager.IOnClusterItemClickListener p0);

		[global::Android.Runtime.Register("setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V", "GetSetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_Handler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtilityBinding")]
		void SetOnClusterItemInfoWindowClickListener(ClusterManager.IOnClusterItemInfoWindowClickListener p0);

	}

	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this class, which only
	/// wraps existing Java objects that implement ClusterRenderer.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/maps/android/clustering/view/ClusterRenderer", DoNotGenerateAcw=true)]
	internal class IClusterRendererInvoker : global::Java.Lang.Object, global::Com.Google.Maps.Android.Clustering.View.IClusterRenderer {

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. It is set in the
		/// constructor and released in Dispose, and every lazy method ID lookup below resolves
		/// against it.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Reference to the interface class, looked up once when the type is initialised; only
		/// Validate uses it, to type-check incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/maps/android/clustering/view/ClusterRenderer");

		/// <summary>
		/// Validate runs as the argument to the base constructor, so a handle that is not a
		/// ClusterRenderer throws before the base object is constructed around it.
		/// </summary>
		public IClusterRendererInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting the class to a global reference lets class_ref outlive this call, so later
			// method ID lookups can still use it.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is deleted once the global copy exists, so repeated wrapping
			// does not fill the JNI local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the concrete class captured in the constructor, rather
		/// than the interface class held in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass, this names the invoker as the managed type behind this
		/// wrapper.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IClusterRendererInvoker); }
		}

		/// <summary>
		/// The new modifier hides the base GetObject. It returns the managed IClusterRenderer for
		/// the handle and applies the ownership rule given by transfer.
		/// </summary>
		public static new global::Com.Google.Maps.Android.Clustering.View.IClusterRenderer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.IClusterRenderer> (handle, transfer);
		}

		/// <summary>
		/// A handle to any other Java class throws an InvalidCastException naming both that class
		/// and com.google.maps.android.clustering.view.ClusterRenderer; a matching handle is
		/// returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.clustering.view.ClusterRenderer"));
			return handle;
		}

		/// <summary>
		/// Frees the class global reference before the base disposes the object handle. Zeroing
		/// class_ref makes a second Dispose skip the delete instead of freeing the reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Cached delegate handed to the Java runtime for onAdd; the static field keeps it
		/// reachable for as long as native code may call it.
		/// </summary>
		static Delegate cb_onAdd;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IClusterRenderer.OnAdd, this creates the wrapped
		/// delegate on the first request and returns the same instance afterwards.
		/// </summary>
		static Delegate GetOnAddHandler ()
		{
			if (cb_onAdd == null)
				cb_onAdd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAdd);
			return cb_onAdd;
		}

		/// <summary>
		/// Entry point when Java calls onAdd on a managed implementation; jnienv is the JNI
		/// environment and native__this is the Java peer object.
		/// </summary>
		static void n_OnAdd (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the calling JNI frame, so the
			// managed side must not delete it.
			global::Com.Google.Maps.Android.Clustering.View.IClusterRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.IClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdd ();
		}
#pragma warning restore 0169

		IntPtr id_onAdd;
		/// <summary>
		/// Outgoing direction: calls onAdd on the wrapped Java object.
		/// </summary>
		public void OnAdd ()
		{
			// The method ID is resolved on the first call and cached per instance; a value of zero
			// means it has not been looked up yet.
			if (id_onAdd == IntPtr.Zero)
				id_onAdd = JNIEnv.GetMethodID (class_ref, "onAdd", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onAdd);
		}

		/// <summary>
		/// Same delegate caching as cb_onAdd, but for the Set-taking callback, which carries one
		/// extra IntPtr argument.
		/// </summary>
		static Delegate cb_onClustersChanged_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetOnClustersChanged_Ljava_util_Set_Handler ()
		{
			if (cb_onClustersChanged_Ljava_util_Set_ == null)
				cb_onClustersChanged_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClustersChanged_Ljava_util_Set_);
			return cb_onClustersChanged_Ljava_util_Set_;
		}

		static void n_OnClustersChanged_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Maps.Android.Clustering.View.IClusterRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.IClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java Set as a managed ICollection without taking ownership, so
			// the Java caller keeps control of the reference's lifetime.
			global::System.Collections.ICollection p0 = global::Android.Runtime.JavaSet.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnClustersChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onClustersChanged_Ljava_util_Set_;
		/// <summary>
		/// Converts the managed collection to a Java Set handle that lives only for the duration of
		/// this call.
		/// </summary>
		public void OnClustersChanged (global::System.Collections.ICollection p0)
		{
			if (id_onClustersChanged_Ljava_util_Set_ == IntPtr.Zero)
				id_onClustersChanged_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "onClustersChanged", "(Ljava/util/Set;)V");
			// ToLocalJniHandle creates a local reference that this method owns and must release.
			IntPtr native_p0 = global::Android.Runtime.JavaSet.ToLocalJniHandle (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_onClustersChanged_Ljava_util_Set_, new JValue (native_p0));
			} finally {
				// The finally block deletes the local reference even when the Java call throws, so
				// no call leaves a local reference behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_onRemove;
#pragma warning disable 0169
		static Delegate GetOnRemoveHandler ()
		{
			if (cb_onRemove == null)
				cb_onRemove = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRemove);
			return cb_onRemove;
		}

		/// <summary>
		/// Same forwarding pattern as n_OnAdd, with no arguments to convert.
		/// </summary>
		static void n_OnRemove (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Clustering.View.IClusterRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.IClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRemove ();
		}
#pragma warning restore 0169

		IntPtr id_onRemove;
		/// <summary>
		/// Like OnAdd, this resolves "()V" lazily from class_ref and then calls it on Handle.
		/// </summary>
		public void OnRemove ()
		{
			if (id_onRemove == IntPtr.Zero)
				id_onRemove = JNIEnv.GetMethodID (class_ref, "onRemove", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onRemove);
		}

		/// <summary>
		/// The delegate type is Action&lt;IntPtr, IntPtr, bool&gt;, so the Java boolean arrives
		/// already marshalled as a managed bool.
		/// </summary>
		static Delegate cb_setAnimation_Z;
#pragma warning disable 0169
		static Delegate GetSetAnimation_ZHandler ()
		{
			if (cb_setAnimation_Z == null)
				cb_setAnimation_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAnimation_Z);
			return cb_setAnimation_Z;
		}

		static void n_SetAnimation_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Google.Maps.Android.Clustering.View.IClusterRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.IClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAnimation (p0);
		}
#pragma warning restore 0169

		IntPtr id_setAnimation_Z;
		/// <summary>
		/// The flag is wrapped in a JValue and passed directly, so no reference needs to be
		/// released afterwards.
		/// </summary>
		public void SetAnimation (bool p0)
		{
			if (id_setAnimation_Z == IntPtr.Zero)
				id_setAnimation_Z = JNIEnv.GetMethodID (class_ref, "setAnimation", "(Z)V");
			JNIEnv.CallVoidMethod (Handle, id_setAnimation_Z, new JValue (p0));
		}

		/// <summary>
		/// The four listener setters from here on repeat the cb_, handler, n_ and id_ pattern,
		/// differing only in listener type and JNI signature.
		/// </summary>
		static Delegate cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_Handler ()
		{
			if (cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ == null)
				cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_);
			return cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
		}

		static void n_SetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Maps.Android.Clustering.View.IClusterRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.IClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the listener handle to its managed wrapper without taking ownership,
			// matching the DoNotTransfer used for native__this.
			global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterClickListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
		public void SetOnClusterClickListener (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterClickListener p0)
		{
			if (id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ == IntPtr.Zero)
				id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V");
			// The JValue is built from the listener object, so Java receives the listener's own
			// handle. No local reference is created here, so none is deleted, unlike in
			// OnClustersChanged.
			JNIEnv.CallVoidMethod (Handle, id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_, new JValue (p0));
		}

		static Delegate cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_Handler ()
		{
			if (cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ == null)
				cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_);
			return cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
		}

		static void n_SetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Maps.Android.Clustering.View.IClusterRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.IClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The info-window listener is resolved the same way as the click listener, without
			// owning its reference.
			global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterInfoWindowClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterInfoWindowClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterInfoWindowClickListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
		public void SetOnClusterInfoWindowClickListener (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterInfoWindowClickListener p0)
		{
			if (id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ == IntPtr.Zero)
				id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V");
			// Uses the same lazy ID lookup and direct JValue pass-through as
			// SetOnClusterClickListener.
			JNIEnv.CallVoidMethod (Handle, id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_, new JValue (p0));
		}

		static Delegate cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_Handler ()
		{
			if (cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ == null)
				cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_);
			return cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
		}

		static void n_SetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Maps.Android.Clustering.View.IClusterRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.IClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Item listeners are resolved like cluster listeners; only the interface type
			// requested from GetObject differs.
			global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterItemClickListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
		public void SetOnClusterItemClickListener (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemClickListener p0)
		{
			if (id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ == IntPtr.Zero)
				id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V");
			// Passes the item click listener's handle straight to Java through a JValue.
			JNIEnv.CallVoidMethod (Handle, id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_, new JValue (p0));
		}

		static Delegate cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_Handler ()
		{
			if (cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ == null)
				cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_);
			return cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
		}

		static void n_SetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Maps.Android.Clustering.View.IClusterRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.IClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterItemInfoWindowClickListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
		/// <summary>
		/// Like every outgoing method here, this resolves its ID from class_ref, which Dispose
		/// zeroes, so calls are only valid before Dispose.
		/// </summary>
		public void SetOnClusterItemInfoWindowClickListener (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener p0)
		{
			if (id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ == IntPtr.Zero)
				id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_, new JValue (p0));
		}
	}
}
