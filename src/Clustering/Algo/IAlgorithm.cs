/*
 * Exposes a Java clustering algorithm object to C#. The IAlgorithm interface declares item storage
 * and cluster queries, and IAlgorithmInvoker wraps any Java object that implements it so that each
 * member becomes a JNI call. Calls run in both directions. Managed callers go through the
 * invoker's members, which look up a Java method ID once and then call it on the wrapped handle.
 * The static handler getters give the runtime delegates through which Java code can call a managed
 * implementation of the interface. Each invoker owns one global reference to its object's Java
 * class and releases it in Dispose.
 */
using System;
using Android.Runtime;
using Com.Google.Maps.Android.Clustering.Algo;
using Com.Google.Maps.Android.Clustering;

namespace Com.Google.Maps.Android.Clustering.Algo
{

	/// <summary>
	/// The third argument names the invoker type the runtime uses to wrap Java objects of this
	/// interface. The Java bound on T is only recorded: the C# members take untyped
	/// Java.Lang.Object and ICollection, so the item type is not checked on the C# side.
	/// </summary>
	[global::Android.Runtime.Register("com/google/maps/android/clustering/algo/Algorithm", "", "Com.Google.Maps.Android.Clustering.Algo.IAlgorithmInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
	public interface IAlgorithm : global::Android.Runtime.IJavaObject, IDisposable
	{
		global::System.Collections.ICollection Items {
			// Each Register entry pairs the Java method name and JNI signature with the handler
			// getter the runtime calls to obtain the Java-to-managed callback.
			[global::Android.Runtime.Register ("getItems", "()Ljava/util/Collection;", "GetGetItemsHandler:Com.Google.Maps.Android.Clustering.Algo.IAlgorithmInvoker, GoogleMapsUtilityBinding")]
			get;
		}

		[global::Android.Runtime.Register ("addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetAddItem_Lcom_google_maps_android_clustering_ClusterItem_Handler:Com.Google.Maps.Android.Clustering.Algo.IAlgorithmInvoker, GoogleMapsUtilityBinding")]
		void AddItem (global::Java.Lang.Object p0);

		[global::Android.Runtime.Register ("addItems", "(Ljava/util/Collection;)V", "GetAddItems_Ljava_util_Collection_Handler:Com.Google.Maps.Android.Clustering.Algo.IAlgorithmInvoker, GoogleMapsUtilityBinding")]
		void AddItems (global::System.Collections.ICollection p0);

		[global::Android.Runtime.Register ("clearItems", "()V", "GetClearItemsHandler:Com.Google.Maps.Android.Clustering.Algo.IAlgorithmInvoker, GoogleMapsUtilityBinding")]
		void ClearItems ();

		// The JNI signature takes a double and returns a java.util.Set, which the C# side sees as
		// a plain ICollection.
		[global::Android.Runtime.Register ("getClusters", "(D)Ljava/util/Set;", "GetGetClusters_DHandler:Com.Google.Maps.Android.Clustering.Algo.IAlgorithmInvoker, GoogleMapsUtilityBinding")]
		global::System.Collections.ICollection GetClusters (double p0);

		[global::Android.Runtime.Register ("removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler:Com.Google.Maps.Android.Clustering.Algo.IAlgorithmInvoker, GoogleMapsUtilityBinding")]
		void RemoveItem (global::Java.Lang.Object p0);
	}

	[global::Android.Runtime.Register ("com/google/maps/android/clustering/algo/Algorithm", DoNotGenerateAcw=true)]
	internal class IAlgorithmInvoker : global::Java.Lang.Object, global::Com.Google.Maps.Android.Clustering.Algo.IAlgorithm {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface, so
		/// method IDs are resolved against the concrete Java class. It is zero after Dispose.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Resolved once, when the type is initialized, and used only by Validate for the instance
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/maps/android/clustering/algo/Algorithm");

		/// <summary>
		/// Validate runs inside the base constructor argument, so a handle of the wrong Java type
		/// fails before any wrapper state is set up.
		/// </summary>
		public IAlgorithmInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// Promoting it to a global reference lets class_ref outlive this call, and deleting
			// the local one keeps it from occupying the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// These two overrides tell the Java.Lang.Object base which Java class and which managed
		/// type this wrapper binds at.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAlgorithmInvoker); }
		}

		/// <summary>
		/// Defers to Java.Lang.Object.GetObject, which maps the handle to an IAlgorithm wrapper.
		/// The transfer value says whether the caller's reference is handed over.
		/// </summary>
		public static new global::Com.Google.Maps.Android.Clustering.Algo.IAlgorithm GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.Algo.IAlgorithm> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Example: a handle to a java.lang.String fails this check and raises
			// InvalidCastException, naming both the actual class and the expected one.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.clustering.algo.Algorithm"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting and then zeroing means a second Dispose skips the delete instead of
			// releasing the same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Cached callback delegate, created on first request and shared by every instance.
		/// </summary>
		static Delegate cb_getItems;
#pragma warning disable 0169
		static Delegate GetGetItemsHandler ()
		{
			// Lazy creation: the first call wraps n_GetItems with JNINativeWrapper.CreateDelegate,
			// and later calls return the same delegate.
			if (cb_getItems == null)
				cb_getItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItems);
			return cb_getItems;
		}

		/// <summary>
		/// Java-to-managed entry point, used when Java calls getItems on a managed implementation
		/// of the interface.
		/// </summary>
		static IntPtr n_GetItems (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the this reference belongs to the calling JNI frame and the
			// lookup must not take ownership of it.
			global::Com.Google.Maps.Android.Clustering.Algo.IAlgorithm __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.Algo.IAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed collection is turned into a new local JNI handle, which becomes the Java
			// return value.
			return global::Android.Runtime.JavaCollection.ToLocalJniHandle (__this.Items);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getItems method ID, kept per instance because it is looked up
		/// on this instance's class_ref. Zero means it has not been looked up yet, and the lookup
		/// happens on the first read of Items.
		/// </summary>
		IntPtr id_getItems;
		public global::System.Collections.ICollection Items {
			get {
				if (id_getItems == IntPtr.Zero)
					id_getItems = JNIEnv.GetMethodID (class_ref, "getItems", "()Ljava/util/Collection;");
				// CallObjectMethod returns a local reference. TransferLocalRef hands that
				// reference to the returned collection wrapper, which then becomes responsible for
				// releasing it.
				return global::Android.Runtime.JavaCollection.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getItems), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as GetGetItemsHandler, but the delegate takes a third IntPtr for the
		/// item argument and returns nothing.
		/// </summary>
		static Delegate GetAddItem_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
		{
			if (cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_ == null)
				cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddItem_Lcom_google_maps_android_clustering_ClusterItem_);
			return cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_;
		}

		static void n_AddItem_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Maps.Android.Clustering.Algo.IAlgorithm __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.Algo.IAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The item argument is wrapped without taking ownership, since the reference belongs
			// to the Java caller.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddItem (p0);
		}
#pragma warning restore 0169

		IntPtr id_addItem_Lcom_google_maps_android_clustering_ClusterItem_;
		/// <summary>
		/// The method ID is looked up on first use. After that, each call is a single void JNI call
		/// carrying the item's handle.
		/// </summary>
		public void AddItem (global::Java.Lang.Object p0)
		{
			if (id_addItem_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
				id_addItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNIEnv.GetMethodID (class_ref, "addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V");
			JNIEnv.CallVoidMethod (Handle, id_addItem_Lcom_google_maps_android_clustering_ClusterItem_, new JValue (p0));
		}

		static Delegate cb_addItems_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetAddItems_Ljava_util_Collection_Handler ()
		{
			if (cb_addItems_Ljava_util_Collection_ == null)
				cb_addItems_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddItems_Ljava_util_Collection_);
			return cb_addItems_Ljava_util_Collection_;
		}

		static void n_AddItems_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Maps.Android.Clustering.Algo.IAlgorithm __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.Algo.IAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java collection is wrapped without taking ownership of its reference.
			global::System.Collections.ICollection p0 = global::Android.Runtime.JavaCollection.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddItems (p0);
		}
#pragma warning restore 0169

		IntPtr id_addItems_Ljava_util_Collection_;
		public void AddItems (global::System.Collections.ICollection p0)
		{
			if (id_addItems_Ljava_util_Collection_ == IntPtr.Zero)
				id_addItems_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "addItems", "(Ljava/util/Collection;)V");
			// The managed collection is converted into a new local JNI reference, which this
			// method owns and must free.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection.ToLocalJniHandle (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_addItems_Ljava_util_Collection_, new JValue (native_p0));
			} finally {
				// Runs even if the Java call throws, so the local reference created above is
				// always released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_clearItems;
#pragma warning disable 0169
		static Delegate GetClearItemsHandler ()
		{
			if (cb_clearItems == null)
				cb_clearItems = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearItems);
			return cb_clearItems;
		}

		/// <summary>
		/// Java-to-managed entry for clearItems. It takes no argument besides the instance, so
		/// nothing is converted.
		/// </summary>
		static void n_ClearItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Clustering.Algo.IAlgorithm __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.Algo.IAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearItems ();
		}
#pragma warning restore 0169

		IntPtr id_clearItems;
		/// <summary>
		/// Takes no arguments and returns nothing. What gets cleared is decided by the Java
		/// implementation.
		/// </summary>
		public void ClearItems ()
		{
			if (id_clearItems == IntPtr.Zero)
				id_clearItems = JNIEnv.GetMethodID (class_ref, "clearItems", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clearItems);
		}

		static Delegate cb_getClusters_D;
#pragma warning disable 0169
		static Delegate GetGetClusters_DHandler ()
		{
			if (cb_getClusters_D == null)
				cb_getClusters_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_GetClusters_D);
			return cb_getClusters_D;
		}

		/// <summary>
		/// The double argument is passed unchanged to the managed GetClusters.
		/// </summary>
		static IntPtr n_GetClusters_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Google.Maps.Android.Clustering.Algo.IAlgorithm __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.Algo.IAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaSet is used here rather than JavaCollection because the Java signature promises
			// a java.util.Set.
			return global::Android.Runtime.JavaSet.ToLocalJniHandle (__this.GetClusters (p0));
		}
#pragma warning restore 0169

		IntPtr id_getClusters_D;
		/// <summary>
		/// Each call goes to Java and returns a new wrapper; the result is not cached here.
		/// </summary>
		public global::System.Collections.ICollection GetClusters (double p0)
		{
			if (id_getClusters_D == IntPtr.Zero)
				id_getClusters_D = JNIEnv.GetMethodID (class_ref, "getClusters", "(D)Ljava/util/Set;");
			// The returned local reference is wrapped as a JavaSet, which takes ownership of it,
			// and is handed back through the ICollection type.
			return global::Android.Runtime.JavaSet.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getClusters_D, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
#pragma warning disable 0169
		static Delegate GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
		{
			if (cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ == null)
				cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveItem_Lcom_google_maps_android_clustering_ClusterItem_);
			return cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
		}

		/// <summary>
		/// Mirrors n_AddItem: both this and the item are looked up without ownership before the
		/// managed RemoveItem runs.
		/// </summary>
		static void n_RemoveItem_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Maps.Android.Clustering.Algo.IAlgorithm __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.Algo.IAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveItem (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
		public void RemoveItem (global::Java.Lang.Object p0)
		{
			if (id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
				id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNIEnv.GetMethodID (class_ref, "removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V");
			// Like AddItem, this passes the item's handle in a void call and gets no result back.
			JNIEnv.CallVoidMethod (Handle, id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_, new JValue (p0));
		}
	}
}
