/*
 * Exposes the Java marker-clustering ClusterManager to .NET. Each property and method looks up its
 * JNI method ID on first use and forwards the call to the Java object behind Handle. Static n_
 * callbacks, handed out through the Get…Handler methods, let Java reach .NET subclasses that
 * override those members. Calls go through a virtual JNI call when the object is exactly
 * ClusterManager and through a nonvirtual call on ThresholdClass otherwise. Four listener kinds
 * are bridged both ways: Invoker classes wrap Java listeners for .NET callers, and Implementor
 * classes raise the .NET events. Each event accessor creates an implementor on demand, passes it
 * to the matching SetOn…Listener method, and passes null once the last handler is gone.
 */
using Android.Gms.Maps.Model;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections;

namespace Com.Google.Maps.Android.Clustering
{
    [Register ("com/google/maps/android/clustering/ClusterManager", DoNotGenerateAcw = true)]
    [JavaTypeParameters (new string [] { "T extends com.google.maps.android.clustering.ClusterItem" })]
    public partial class ClusterManager : Java.Lang.Object, global::Android.Gms.Maps.GoogleMap.IOnCameraIdleListener, global::Android.Gms.Maps.GoogleMap.IOnInfoWindowClickListener, global::Android.Gms.Maps.GoogleMap.IOnMarkerClickListener
    {
        // Holds the Java class reference that JNIEnv.FindClass stores on the first read of
        // class_ref. Later reads reuse it instead of searching for the class again.
        internal static IntPtr java_class_handle;
        // Cached JNI constructor IDs, one per public constructor. Each stays zero until that
        // constructor first runs for a plain ClusterManager; the subclass path looks up its own
        // constructor by signature string and never fills it.
        static IntPtr id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_;
        static IntPtr id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_Lcom_google_maps_android_MarkerManager_;
        // The cb_ fields cache the delegates that the Get…Handler methods build around the n_
        // callbacks. Each is created on first request and then shared by every instance, since the
        // callbacks are static and find their target object from the JNI handle.
        static Delegate cb_getAlgorithm;
        static Delegate cb_setAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_;
        // The id_ fields cache JNI method IDs for the virtual-call path. Each is zero until the
        // member's first call on a plain ClusterManager, then reused so GetMethodID runs once per
        // member.
        static IntPtr id_getAlgorithm;
        static IntPtr id_setAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_;
        static Delegate cb_getClusterMarkerCollection;
        static IntPtr id_getClusterMarkerCollection;
        static Delegate cb_getMarkerCollection;
        static IntPtr id_getMarkerCollection;
        static Delegate cb_getMarkerManager;
        static IntPtr id_getMarkerManager;
        static Delegate cb_getRenderer;
        static Delegate cb_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_;
        static IntPtr id_getRenderer;
        static IntPtr id_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_;
        static Delegate cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_;
        static IntPtr id_addItem_Lcom_google_maps_android_clustering_ClusterItem_;
        static Delegate cb_addItems_Ljava_util_Collection_;
        static IntPtr id_addItems_Ljava_util_Collection_;
        static Delegate cb_clearItems;
        static IntPtr id_clearItems;
        static Delegate cb_cluster;
        static IntPtr id_cluster;
        static Delegate cb_onCameraIdle;
        static IntPtr id_onCameraIdle;
        static Delegate cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_;
        static IntPtr id_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_;
        static Delegate cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_;
        static IntPtr id_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_;
        static Delegate cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
        static IntPtr id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
        // The _Z suffix matches the boolean parameter in the JNI descriptor "(Z)V" used for
        // setAnimation.
        static Delegate cb_setAnimation_Z;
        static IntPtr id_setAnimation_Z;
        static Delegate cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
        static IntPtr id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
        static Delegate cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
        static IntPtr id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
        static Delegate cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
        static IntPtr id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
        static Delegate cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
        static IntPtr id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;

        // Used by the runtime to wrap a Java ClusterManager that already exists, for example one
        // returned from a Java call. No Java constructor runs; transfer says whether this peer
        // takes over the incoming reference or leaves it with the caller.
        protected ClusterManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Creates a new Java ClusterManager from a context and a map. The base call starts the
        // peer with no handle, and the body fills Handle in through one of two creation paths.
        [Register (".ctor", "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;)V", "")]
        public ClusterManager (global::Android.Content.Context context, global::Android.Gms.Maps.GoogleMap map) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means Java already built this object and the peer is being attached.
            if (Handle != IntPtr.Zero)
                return;
            // The same argument array feeds both the allocation step and the constructor step, so
            // both halves of the two-step creation see identical values.
            JValue[] __args = new JValue[] { new JValue (context), new JValue (map) };
            // A .NET subclass gets an instance of its own registered Java type, so Java reaches its overrides.
            if (GetType () != typeof (ClusterManager)) {
                // StartCreateInstance allocates the Java object for the .NET subclass's type, and
                // SetHandle attaches it before the Java constructor runs. Java code that calls an
                // overridden method during construction can therefore already find this peer.
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;)V", __args), JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor matching the signature string on the object that was
                // just allocated, passing context and map.
                JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;)V", __args);
                // Returning here keeps execution out of the plain-ClusterManager path below, which
                // would otherwise allocate a second Java object and overwrite Handle.
                return;
            }
            // The constructor ID is resolved once, on the first construction of a plain
            // ClusterManager. The "<init>" name and descriptor must match the Java constructor
            // exactly, or the lookup finds no method.
            if (id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;)V");
            // TransferLocalRef lets the peer take over the local reference returned by the
            // allocation, so this code does not release it separately.
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_, __args), JniHandleOwnership.TransferLocalRef);
            // Runs the cached constructor with the same arguments on the allocated object. This
            // completes creation only after Handle is already set.
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_, __args);
        }

        // Same two-step creation as the two-argument constructor, with the given MarkerManager
        // passed as a third constructor argument. The descriptor string is repeated in four places
        // below and must stay identical in each.
        [Register (".ctor", "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;Lcom/google/maps/android/MarkerManager;)V", "")]
        public ClusterManager (global::Android.Content.Context context, global::Android.Gms.Maps.GoogleMap map, MarkerManager markerManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means Java already built this object and the peer is being attached.
            if (Handle != IntPtr.Zero)
                return;
            // The markerManager peer is passed to Java through its JNI handle, next to context and
            // map, in declaration order.
            JValue[] __args = new JValue[] { new JValue (context), new JValue (map), new JValue (markerManager) };
            // A .NET subclass gets an instance of its own registered Java type, so Java reaches its overrides.
            if (GetType () != typeof (ClusterManager)) {
                // For a .NET subclass, allocates that subclass's own Java type using the
                // three-argument descriptor. Handle is set before the Java constructor runs.
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;Lcom/google/maps/android/MarkerManager;)V", __args), JniHandleOwnership.TransferLocalRef);
                // Runs the three-argument Java constructor on the newly allocated subclass
                // instance.
                JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;Lcom/google/maps/android/MarkerManager;)V", __args);
                // Stops here so the base-type path below does not create a second object.
                return;
            }
            // Looks up the three-argument constructor ID once, then reuses it for later plain
            // ClusterManager constructions.
            if (id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_Lcom_google_maps_android_MarkerManager_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_Lcom_google_maps_android_MarkerManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;Lcom/google/maps/android/MarkerManager;)V");
            // Allocates a plain Java ClusterManager and attaches it as this peer's handle before
            // any constructor code runs.
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_Lcom_google_maps_android_MarkerManager_, __args), JniHandleOwnership.TransferLocalRef);
            // Completes creation by invoking the three-argument Java constructor with context, map
            // and markerManager.
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_Lcom_google_maps_android_MarkerManager_, __args);
        }

        // Every JNI lookup in this class resolves method IDs against this class reference. The ref
        // parameter lets FindClass fill java_class_handle on first use and return the stored value
        // afterward.
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/google/maps/android/clustering/ClusterManager", ref java_class_handle);
            }
        }

        // The Java class that nonvirtual calls target, so that for a subclass the calls reach Java
        // ClusterManager's own methods instead of the subclass's overriding Java type.
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        // Compared with GetType() in each member to pick the call path. Equality means the object
        // is exactly ClusterManager and a normal virtual call is used.
        protected override Type ThresholdType {
            get { return typeof (ClusterManager); }
        }

        // Named in the Register attribute on the Algorithm getter. The runtime asks for this
        // delegate when a .NET subclass is registered with Java, so Java calls to getAlgorithm on
        // that subclass reach n_GetAlgorithm.
        static Delegate GetGetAlgorithmHandler ()
        {
            // The delegate is built on the first request and reused afterward.
            // JNINativeWrapper.CreateDelegate wraps n_GetAlgorithm so that a .NET exception is
            // handed back to the runtime instead of crossing the JNI boundary unhandled.
            if (cb_getAlgorithm == null)
                cb_getAlgorithm = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlgorithm);
            return cb_getAlgorithm;
        }

        // Entry point from Java into .NET for getAlgorithm. It finds the .NET peer for the calling
        // Java object and reads Algorithm, which may be a subclass override.
        static IntPtr n_GetAlgorithm (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because native__this belongs to the JNI call frame, so the peer lookup
            // must not take ownership of or release that reference.
            ClusterManager __this = Java.Lang.Object.GetObject<ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new local reference to the algorithm's Java object for the Java caller.
            return JNIEnv.ToLocalJniHandle (__this.Algorithm);
        }

        // Supplies the native callback that Java's setAlgorithm uses to reach a .NET subclass's
        // Algorithm setter. The delegate is created once and cached.
        static Delegate GetSetAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_Handler ()
        {
            if (cb_setAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_ == null)
                cb_setAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_);
            return cb_setAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_;
        }

        // Java-to-.NET entry for setAlgorithm. It converts both raw handles to peers and assigns
        // through the possibly overridden Algorithm setter.
        static void n_SetAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ClusterManager __this = Java.Lang.Object.GetObject<ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming algorithm is presented as IAlgorithm without taking ownership of Java's
            // reference. A null Java reference arrives as null.
            Com.Google.Maps.Android.Clustering.Algo.IAlgorithm p0 = Java.Lang.Object.GetObject<Com.Google.Maps.Android.Clustering.Algo.IAlgorithm> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Algorithm = p0;
        }

        // Reads and writes the Java manager's algorithm through getAlgorithm and setAlgorithm.
        // Overriding this property in a subclass also changes what Java code sees, through the two
        // callbacks above.
        public virtual Com.Google.Maps.Android.Clustering.Algo.IAlgorithm Algorithm {
            [Register ("getAlgorithm", "()Lcom/google/maps/android/clustering/algo/Algorithm;", "GetGetAlgorithmHandler")]
            get {
                // The getter's method ID is resolved on the first read and reused after that, on
                // the virtual path only.
                if (id_getAlgorithm == IntPtr.Zero)
                    id_getAlgorithm = JNIEnv.GetMethodID (class_ref, "getAlgorithm", "()Lcom/google/maps/android/clustering/algo/Algorithm;");
                // Whatever the branch, Java returns a local reference, and GetObject with
                // TransferLocalRef takes it over so the caller receives a managed peer rather than
                // a raw handle.
                try {
                    // For a plain ClusterManager, a virtual call is enough. For a subclass, the
                    // Java object is the subclass's own type, whose getAlgorithm calls back into
                    // the .NET override, so the nonvirtual call on ThresholdClass runs Java
                    // ClusterManager's version instead. This is what lets an override call
                    // base.Algorithm without recursing; the nonvirtual branch looks up the method
                    // ID on each call.
                    if (GetType () == ThresholdType)
                        return Java.Lang.Object.GetObject<Com.Google.Maps.Android.Clustering.Algo.IAlgorithm> (JNIEnv.CallObjectMethod (Handle, id_getAlgorithm), JniHandleOwnership.TransferLocalRef);
                    else
                        return Java.Lang.Object.GetObject<Com.Google.Maps.Android.Clustering.Algo.IAlgorithm> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlgorithm", "()Lcom/google/maps/android/clustering/algo/Algorithm;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // The setter maps to Java setAlgorithm, and its Register attribute names the handler
            // that Java uses to reach a .NET override of this setter.
            [Register ("setAlgorithm", "(Lcom/google/maps/android/clustering/algo/Algorithm;)V", "GetSetAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_Handler")]
            set {
                // Resolves setAlgorithm's method ID once, for the virtual path.
                if (id_setAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_ == IntPtr.Zero)
                    id_setAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_ = JNIEnv.GetMethodID (class_ref, "setAlgorithm", "(Lcom/google/maps/android/clustering/algo/Algorithm;)V");
                try {
                    // The same split as the getter: a virtual call for the exact type, and a
                    // nonvirtual call on ThresholdClass for subclasses. The value goes to Java as
                    // its JNI handle.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_, new JValue (value));
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlgorithm", "(Lcom/google/maps/android/clustering/algo/Algorithm;)V"), new JValue (value));
                } finally {
                }
            }
        }

        // Handler for Java getClusterMarkerCollection, used when a .NET subclass overrides
        // ClusterMarkerCollection. The delegate is built once and cached.
        static Delegate GetGetClusterMarkerCollectionHandler ()
        {
            if (cb_getClusterMarkerCollection == null)
                cb_getClusterMarkerCollection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClusterMarkerCollection);
            return cb_getClusterMarkerCollection;
        }

        // Java-to-.NET entry that returns the possibly overridden ClusterMarkerCollection as a new
        // local reference for the Java caller.
        static IntPtr n_GetClusterMarkerCollection (IntPtr jnienv, IntPtr native__this)
        {
            ClusterManager __this = Java.Lang.Object.GetObject<ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ClusterMarkerCollection);
        }

        // Read-only wrapper over Java getClusterMarkerCollection. It returns a
        // MarkerManager.Collection peer built from the local reference that Java hands back.
        public virtual MarkerManager.Collection ClusterMarkerCollection {
            [Register ("getClusterMarkerCollection", "()Lcom/google/maps/android/MarkerManager$Collection;", "GetGetClusterMarkerCollectionHandler")]
            get {
                // The method ID is looked up lazily and then cached for the virtual path.
                if (id_getClusterMarkerCollection == IntPtr.Zero)
                    id_getClusterMarkerCollection = JNIEnv.GetMethodID (class_ref, "getClusterMarkerCollection", "()Lcom/google/maps/android/MarkerManager$Collection;");
                try {
                    // A subclass takes the nonvirtual branch so that base.ClusterMarkerCollection
                    // inside an override reaches Java's getter rather than the override again.
                    if (GetType () == ThresholdType)
                        return Java.Lang.Object.GetObject<MarkerManager.Collection> (JNIEnv.CallObjectMethod (Handle, id_getClusterMarkerCollection), JniHandleOwnership.TransferLocalRef);
                    else
                        return Java.Lang.Object.GetObject<MarkerManager.Collection> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClusterMarkerCollection", "()Lcom/google/maps/android/MarkerManager$Collection;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Handler for Java getMarkerCollection on .NET subclasses. It is created once and cached.
        static Delegate GetGetMarkerCollectionHandler ()
        {
            if (cb_getMarkerCollection == null)
                cb_getMarkerCollection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkerCollection);
            return cb_getMarkerCollection;
        }

        // Returns the .NET MarkerCollection, which may be an override, to Java as a fresh local
        // reference.
        static IntPtr n_GetMarkerCollection (IntPtr jnienv, IntPtr native__this)
        {
            ClusterManager __this = Java.Lang.Object.GetObject<ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.MarkerCollection);
        }

        // Read-only wrapper over Java getMarkerCollection. This is a separate Java getter from
        // ClusterMarkerCollection, with its own cached method ID.
        public virtual MarkerManager.Collection MarkerCollection {
            [Register ("getMarkerCollection", "()Lcom/google/maps/android/MarkerManager$Collection;", "GetGetMarkerCollectionHandler")]
            get {
                // Lazily caches the getMarkerCollection method ID on first read.
                if (id_getMarkerCollection == IntPtr.Zero)
                    id_getMarkerCollection = JNIEnv.GetMethodID (class_ref, "getMarkerCollection", "()Lcom/google/maps/android/MarkerManager$Collection;");
                try {
                    // Virtual call for the exact type; a nonvirtual call on ThresholdClass for
                    // subclasses, which avoids re-entering a .NET override.
                    if (GetType () == ThresholdType)
                        return Java.Lang.Object.GetObject<MarkerManager.Collection> (JNIEnv.CallObjectMethod (Handle, id_getMarkerCollection), JniHandleOwnership.TransferLocalRef);
                    else
                        return Java.Lang.Object.GetObject<MarkerManager.Collection> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkerCollection", "()Lcom/google/maps/android/MarkerManager$Collection;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Handler that lets Java's getMarkerManager reach a .NET subclass override of
        // MarkerManager. It is cached after the first request.
        static Delegate GetGetMarkerManagerHandler ()
        {
            if (cb_getMarkerManager == null)
                cb_getMarkerManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkerManager);
            return cb_getMarkerManager;
        }

        // Java-to-.NET entry for getMarkerManager. It finds the peer from the JNI handle and
        // returns its MarkerManager as a local reference.
        static IntPtr n_GetMarkerManager (IntPtr jnienv, IntPtr native__this)
        {
            ClusterManager __this = Java.Lang.Object.GetObject<ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.MarkerManager);
        }

        // Wraps Java getMarkerManager. The property shares its name with its type, so references
        // to MarkerManager.Collection elsewhere in this class are resolved as type names.
        public virtual MarkerManager MarkerManager {
            [Register ("getMarkerManager", "()Lcom/google/maps/android/MarkerManager;", "GetGetMarkerManagerHandler")]
            get {
                // Resolves the getMarkerManager method ID on first use.
                if (id_getMarkerManager == IntPtr.Zero)
                    id_getMarkerManager = JNIEnv.GetMethodID (class_ref, "getMarkerManager", "()Lcom/google/maps/android/MarkerManager;");
                try {
                    // The returned local reference is taken over by the MarkerManager peer that
                    // GetObject creates or reuses.
                    if (GetType () == ThresholdType)
                        return Java.Lang.Object.GetObject<MarkerManager> (JNIEnv.CallObjectMethod (Handle, id_getMarkerManager), JniHandleOwnership.TransferLocalRef);
                    else
                        return Java.Lang.Object.GetObject<MarkerManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkerManager", "()Lcom/google/maps/android/MarkerManager;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Handler for Java getRenderer on .NET subclasses. It is created once and then reused.
        static Delegate GetGetRendererHandler ()
        {
            if (cb_getRenderer == null)
                cb_getRenderer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRenderer);
            return cb_getRenderer;
        }

        // Returns the .NET Renderer, possibly overridden, to Java as a new local reference.
        static IntPtr n_GetRenderer (IntPtr jnienv, IntPtr native__this)
        {
            ClusterManager __this = Java.Lang.Object.GetObject<ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Renderer);
        }

        // Handler that routes Java setRenderer calls to a .NET subclass's Renderer setter. The
        // delegate is cached.
        static Delegate GetSetRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_Handler ()
        {
            if (cb_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_ == null)
                cb_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_);
            return cb_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_;
        }

        // Java-to-.NET entry for setRenderer. It wraps the incoming renderer handle without taking
        // ownership and assigns it through the Renderer property.
        static void n_SetRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ClusterManager __this = Java.Lang.Object.GetObject<ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Google.Maps.Android.Clustering.View.IClusterRenderer p0 = Java.Lang.Object.GetObject<Com.Google.Maps.Android.Clustering.View.IClusterRenderer> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Renderer = p0;
        }

        // Reads and writes the Java manager's renderer through getRenderer and setRenderer. Values
        // are exchanged as IClusterRenderer peers.
        public virtual Com.Google.Maps.Android.Clustering.View.IClusterRenderer Renderer {
            [Register ("getRenderer", "()Lcom/google/maps/android/clustering/view/ClusterRenderer;", "GetGetRendererHandler")]
            get {
                // Caches the getRenderer method ID for the virtual path.
                if (id_getRenderer == IntPtr.Zero)
                    id_getRenderer = JNIEnv.GetMethodID (class_ref, "getRenderer", "()Lcom/google/maps/android/clustering/view/ClusterRenderer;");
                try {
                    // Chooses a virtual call for the exact type, or a nonvirtual call to Java
                    // ClusterManager's getRenderer for subclasses.
                    if (GetType () == ThresholdType)
                        return Java.Lang.Object.GetObject<Com.Google.Maps.Android.Clustering.View.IClusterRenderer> (JNIEnv.CallObjectMethod (Handle, id_getRenderer), JniHandleOwnership.TransferLocalRef);
                    else
                        return Java.Lang.Object.GetObject<Com.Google.Maps.Android.Clustering.View.IClusterRenderer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRenderer", "()Lcom/google/maps/android/clustering/view/ClusterRenderer;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // The setter maps to Java setRenderer, and its Register attribute names the handler
            // used for subclass overrides.
            [Register ("setRenderer", "(Lcom/google/maps/android/clustering/view/ClusterRenderer;)V", "GetSetRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_Handler")]
            set {
                // Caches the setRenderer method ID on the first write.
                if (id_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_ == IntPtr.Zero)
                    id_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_ = JNIEnv.GetMethodID (class_ref, "setRenderer", "(Lcom/google/maps/android/clustering/view/ClusterRenderer;)V");
                try {
                    // The renderer is passed as its JNI handle. Subclasses use the nonvirtual call
                    // so that a base call inside an override reaches Java.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_, new JValue (value));
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRenderer", "(Lcom/google/maps/android/clustering/view/ClusterRenderer;)V"), new JValue (value));
                } finally {
                }
            }
        }

        // Handler that lets Java's addItem reach a .NET subclass override of AddItem. It is built
        // once and cached.
        static Delegate GetAddItem_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
        {
            if (cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_ == null)
                cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddItem_Lcom_google_maps_android_clustering_ClusterItem_);
            return cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_;
        }

        // Java-to-.NET entry for addItem. The item arrives as Java.Lang.Object because the class's
        // type parameter T has no .NET counterpart here.
        static void n_AddItem_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ClusterManager __this = Java.Lang.Object.GetObject<ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the item handle without taking ownership; the reference stays with the JNI
            // call frame.
            Java.Lang.Object p0 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddItem (p0);
        }

        // Adds one item through Java addItem. The JNI descriptor names ClusterItem, so p0 should
        // be a Java object implementing that interface even though the .NET parameter type is
        // Java.Lang.Object.
        [Register ("addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetAddItem_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
        public virtual void AddItem (Java.Lang.Object p0)
        {
            // Resolves the addItem method ID once for the virtual path.
            if (id_addItem_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
                id_addItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNIEnv.GetMethodID (class_ref, "addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V");
            try {
                // The item is passed as its JNI handle. A subclass uses a nonvirtual call so that
                // its override can call base.AddItem safely.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_addItem_Lcom_google_maps_android_clustering_ClusterItem_, new JValue (p0));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V"), new JValue (p0));
            } finally {
            }
        }

        // Handler for Java addItems on .NET subclasses. It is created on first request and cached.
        static Delegate GetAddItems_Ljava_util_Collection_Handler ()
        {
            if (cb_addItems_Ljava_util_Collection_ == null)
                cb_addItems_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddItems_Ljava_util_Collection_);
            return cb_addItems_Ljava_util_Collection_;
        }

        // Java-to-.NET entry for addItems. It presents the incoming Java collection as a
        // non-generic ICollection before calling the possibly overridden AddItems.
        static void n_AddItems_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ClusterManager __this = Java.Lang.Object.GetObject<ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves ownership of the collection reference with the Java caller.
            ICollection p0 = JavaCollection.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddItems (p0);
        }

        // Adds several items at once through Java addItems. The .NET collection is converted into
        // a Java collection reference for the duration of the call.
        [Register ("addItems", "(Ljava/util/Collection;)V", "GetAddItems_Ljava_util_Collection_Handler")]
        public virtual void AddItems (ICollection p0)
        {
            // Caches the addItems method ID on the first call.
            if (id_addItems_Ljava_util_Collection_ == IntPtr.Zero)
                id_addItems_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "addItems", "(Ljava/util/Collection;)V");
            // Creates a local reference to a Java collection built from p0. The finally block
            // below releases it.
            IntPtr native_p0 = JavaCollection.ToLocalJniHandle (p0);
            try {
                // Passes the converted collection handle, not p0 itself, through either the
                // virtual or the nonvirtual path.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_addItems_Ljava_util_Collection_, new JValue (native_p0));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addItems", "(Ljava/util/Collection;)V"), new JValue (native_p0));
            } finally {
                // Releases the collection's local reference whether or not the Java call throws,
                // so repeated calls do not accumulate local references.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Handler for Java clearItems on .NET subclasses. It is cached after the first request.
        static Delegate GetClearItemsHandler ()
        {
            if (cb_clearItems == null)
                cb_clearItems = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearItems);
            return cb_clearItems;
        }

        // Java-to-.NET entry for clearItems. It needs only the target object, since the method
        // takes no arguments.
        static void n_ClearItems (IntPtr jnienv, IntPtr native__this)
        {
            ClusterManager __this = Java.Lang.Object.GetObject<ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearItems ();
        }

        // Forwards to Java clearItems with no arguments. The descriptor "()V" must match the Java
        // method for the lookup to succeed.
        [Register ("clearItems", "()V", "GetClearItemsHandler")]
        public virtual void ClearItems ()
        {
            // Resolves the clearItems method ID on first use.
            if (id_clearItems == IntPtr.Zero)
                id_clearItems = JNIEnv.GetMethodID (class_ref, "clearItems", "()V");
            try {
                // Virtual call for the exact type; for subclasses, a nonvirtual call to Java
                // ClusterManager's clearItems.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_clearItems);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearItems", "()V"));
            } finally {
            }
        }

        // Handler that lets Java's cluster call reach a .NET subclass override of Cluster. It is
        // built once.
        static Delegate GetClusterHandler ()
        {
            if (cb_cluster == null)
                cb_cluster = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cluster);
            return cb_cluster;
        }

        // Java-to-.NET entry for cluster. It resolves the peer and calls the possibly overridden
        // Cluster.
        static void n_Cluster (IntPtr jnienv, IntPtr native__this)
        {
            ClusterManager __this = Java.Lang.Object.GetObject<ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Cluster ();
        }

        // Forwards to Java cluster. This side adds no logic of its own; the clustering work
        // happens in the Java object.
        [Register ("cluster", "()V", "GetClusterHandler")]
        public virtual void Cluster ()
        {
            // Caches the cluster method ID on the first call.
            if (id_cluster == IntPtr.Zero)
                id_cluster = JNIEnv.GetMethodID (class_ref, "cluster", "()V");
            try {
                // A subclass override that calls base.Cluster lands in the nonvirtual branch,
                // which runs Java's implementation directly.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_cluster);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cluster", "()V"));
            } finally {
            }
        }

        // Handler for Java onCameraIdle, used when a .NET subclass overrides OnCameraIdle. The
        // delegate is cached.
        static Delegate GetOnCameraIdleHandler ()
        {
            if (cb_onCameraIdle == null)
                cb_onCameraIdle = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCameraIdle);
            return cb_onCameraIdle;
        }

        // Java-to-.NET entry for onCameraIdle. It runs when Java invokes onCameraIdle on a
        // subclass instance.
        static void n_OnCameraIdle (IntPtr jnienv, IntPtr native__this)
        {
            ClusterManager __this = Java.Lang.Object.GetObject<ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnCameraIdle ();
        }

        // Implements the map's camera-idle callback by forwarding to the Java ClusterManager's
        // onCameraIdle. Because the class implements IOnCameraIdleListener, an instance can be
        // registered with a GoogleMap as that listener.
        [Register ("onCameraIdle", "()V", "GetOnCameraIdleHandler")]
        public virtual void OnCameraIdle ()
        {
            // Caches the onCameraIdle method ID for the virtual path.
            if (id_onCameraIdle == IntPtr.Zero)
                id_onCameraIdle = JNIEnv.GetMethodID (class_ref, "onCameraIdle", "()V");
            try {
                // Subclasses use the nonvirtual call, so an overriding OnCameraIdle can still
                // trigger Java's handling through base.OnCameraIdle.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_onCameraIdle);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCameraIdle", "()V"));
            } finally {
            }
        }

        // Handler for Java onInfoWindowClick on .NET subclasses. It is created once and cached.
        static Delegate GetOnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_Handler ()
        {
            if (cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ == null)
                cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_);
            return cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_;
        }

        // Java-to-.NET entry for onInfoWindowClick. The marker handle is wrapped as a Marker peer
        // without taking ownership.
        static void n_OnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ClusterManager __this = Java.Lang.Object.GetObject<ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Marker p0 = Java.Lang.Object.GetObject<Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnInfoWindowClick (p0);
        }

        // Implements the map's info-window-click callback by forwarding the marker to the Java
        // ClusterManager.
        [Register ("onInfoWindowClick", "(Lcom/google/android/gms/maps/model/Marker;)V", "GetOnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_Handler")]
        public virtual void OnInfoWindowClick (Marker p0)
        {
            // Caches the onInfoWindowClick method ID on the first call.
            if (id_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
                id_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "onInfoWindowClick", "(Lcom/google/android/gms/maps/model/Marker;)V");
            try {
                // The marker goes to Java as its JNI handle, on the virtual path for the exact
                // type and on the nonvirtual path for subclasses.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_, new JValue (p0));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onInfoWindowClick", "(Lcom/google/android/gms/maps/model/Marker;)V"), new JValue (p0));
            } finally {
            }
        }

        // Uses a Func with a bool result because Java onMarkerClick returns a boolean, descriptor
        // "Z". The delegate is cached.
        static Delegate GetOnMarkerClick_Lcom_google_android_gms_maps_model_Marker_Handler ()
        {
            if (cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ == null)
                cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnMarkerClick_Lcom_google_android_gms_maps_model_Marker_);
            return cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_;
        }

        // Java-to-.NET entry for onMarkerClick. The bool returned by the .NET override goes back
        // to Java as the click's result.
        static bool n_OnMarkerClick_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ClusterManager __this = Java.Lang.Object.GetObject<ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Marker p0 = Java.Lang.Object.GetObject<Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.OnMarkerClick (p0);
            return __ret;
        }

        // Implements the map's marker-click callback by asking the Java ClusterManager and
        // returning its boolean answer unchanged.
        [Register ("onMarkerClick", "(Lcom/google/android/gms/maps/model/Marker;)Z", "GetOnMarkerClick_Lcom_google_android_gms_maps_model_Marker_Handler")]
        public virtual bool OnMarkerClick (Marker p0)
        {
            // Resolves the onMarkerClick method ID once, with descriptor
            // "(Lcom/google/android/gms/maps/model/Marker;)Z".
            if (id_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
                id_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "onMarkerClick", "(Lcom/google/android/gms/maps/model/Marker;)Z");
            try {
                // Boolean-returning JNI calls are used on both paths, so the Java result reaches
                // the caller directly.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_, new JValue (p0));
                else
                    return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMarkerClick", "(Lcom/google/android/gms/maps/model/Marker;)Z"), new JValue (p0));
            } finally {
            }
        }

        // Handler for Java removeItem on .NET subclasses. It is built on first request.
        static Delegate GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
        {
            if (cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ == null)
                cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveItem_Lcom_google_maps_android_clustering_ClusterItem_);
            return cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
        }

        // Java-to-.NET entry for removeItem. As with addItem, the item arrives as an erased
        // Java.Lang.Object.
        static void n_RemoveItem_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ClusterManager __this = Java.Lang.Object.GetObject<ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object p0 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveItem (p0);
        }

        // Removes one item through Java removeItem. The descriptor names ClusterItem, so p0 should
        // be the same kind of Java object that was passed to AddItem.
        [Register ("removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
        public virtual void RemoveItem (Java.Lang.Object p0)
        {
            // Caches the removeItem method ID on the first call.
            if (id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
                id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNIEnv.GetMethodID (class_ref, "removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V");
            try {
                // Passes the item handle through the virtual or nonvirtual path, depending on
                // whether this is a subclass.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_, new JValue (p0));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V"), new JValue (p0));
            } finally {
            }
        }

        // Uses Action<IntPtr, IntPtr, bool> because setAnimation takes a single Java boolean. The
        // delegate is cached.
        static Delegate GetSetAnimation_ZHandler ()
        {
            if (cb_setAnimation_Z == null)
                cb_setAnimation_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAnimation_Z);
            return cb_setAnimation_Z;
        }

        // Java-to-.NET entry for setAnimation. The boolean arrives by value, with no handle
        // conversion needed.
        static void n_SetAnimation_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            ClusterManager __this = Java.Lang.Object.GetObject<ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetAnimation (p0);
        }

        // Forwards the flag to Java setAnimation, descriptor "(Z)V".
        [Register ("setAnimation", "(Z)V", "GetSetAnimation_ZHandler")]
        public virtual void SetAnimation (bool p0)
        {
            // Caches the setAnimation method ID on the first call.
            if (id_setAnimation_Z == IntPtr.Zero)
                id_setAnimation_Z = JNIEnv.GetMethodID (class_ref, "setAnimation", "(Z)V");
            try {
                // The bool is wrapped in a JValue for the call; subclasses use the nonvirtual
                // path.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setAnimation_Z, new JValue (p0));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnimation", "(Z)V"), new JValue (p0));
            } finally {
            }
        }

        // Handler for Java setOnClusterClickListener on .NET subclasses. It is created once.
        static Delegate GetSetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_Handler ()
        {
            if (cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ == null)
                cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_);
            return cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
        }

        // Java-to-.NET entry for setOnClusterClickListener. A Java listener object arrives as
        // IOnClusterClickListener, wrapped by IOnClusterClickListenerInvoker when it has no .NET
        // peer.
        static void n_SetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ClusterManager __this = Java.Lang.Object.GetObject<ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ClusterManager.IOnClusterClickListener p0 = Java.Lang.Object.GetObject<ClusterManager.IOnClusterClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetOnClusterClickListener (p0);
        }

        // Hands a listener to the Java manager. Passing null is how the ClusterClick remove
        // accessor unregisters its implementor, and the add accessor also registers through this
        // method.
        [Register ("setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V", "GetSetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_Handler")]
        public virtual void SetOnClusterClickListener (ClusterManager.IOnClusterClickListener p0)
        {
            // Caches the setOnClusterClickListener method ID on the first call.
            if (id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ == IntPtr.Zero)
                id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V");
            try {
                // The listener travels as its JNI handle; a .NET implementor is passed as the Java
                // object it is backed by.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_, new JValue (p0));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V"), new JValue (p0));
            } finally {
            }
        }

        // Holds the event implementor weakly. AddEventHandler reuses it while it is alive and
        // creates and registers a fresh one when it is missing or collected.
        WeakReference weak_implementor_SetOnClusterClickListener;

        // A .NET event over the single listener slot set by SetOnClusterClickListener. Handlers
        // receive this manager as sender and can set Handled to decide the Java return value.
        public event EventHandler<ClusterManager.ClusterClickEventArgs> ClusterClick {
            // Gets or creates the implementor, registers it through SetOnClusterClickListener when
            // it is new, then appends the handler to its Handler field.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<ClusterManager.IOnClusterClickListener, ClusterManager.IOnClusterClickListenerImplementor>(
                        ref weak_implementor_SetOnClusterClickListener,
                        __CreateIOnClusterClickListenerImplementor,
                        SetOnClusterClickListener,
                        __h => __h.Handler += value);
            }
            // Removes the handler from the implementor. Once __IsEmpty reports no handlers left,
            // it calls SetOnClusterClickListener(null) so Java stops calling into an empty
            // implementor.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<ClusterManager.IOnClusterClickListener, ClusterManager.IOnClusterClickListenerImplementor>(
                        ref weak_implementor_SetOnClusterClickListener,
                        ClusterManager.IOnClusterClickListenerImplementor.__IsEmpty,
                        __v => SetOnClusterClickListener (null),
                        __h => __h.Handler -= value);
            }
        }

        // Factory passed to AddEventHandler. Passing this as sender means every event handler
        // receives this manager.
        ClusterManager.IOnClusterClickListenerImplementor __CreateIOnClusterClickListenerImplementor ()
        {
            return new ClusterManager.IOnClusterClickListenerImplementor (this);
        }

        // Handler for Java setOnClusterInfoWindowClickListener on .NET subclasses. It is cached
        // after the first request.
        static Delegate GetSetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_Handler ()
        {
            if (cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ == null)
                cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_);
            return cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
        }

        // Java-to-.NET entry that converts the incoming listener handle to
        // IOnClusterInfoWindowClickListener and forwards it to the possibly overridden setter.
        static void n_SetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ClusterManager __this = Java.Lang.Object.GetObject<ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ClusterManager.IOnClusterInfoWindowClickListener p0 = Java.Lang.Object.GetObject<ClusterManager.IOnClusterInfoWindowClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetOnClusterInfoWindowClickListener (p0);
        }

        // Hands the cluster info-window listener to Java. The ClusterInfoWindowClick accessors use
        // this same method to register their implementor and to clear it with null.
        [Register ("setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V", "GetSetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_Handler")]
        public virtual void SetOnClusterInfoWindowClickListener (ClusterManager.IOnClusterInfoWindowClickListener p0)
        {
            // Resolves the setter's method ID on the first call.
            if (id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ == IntPtr.Zero)
                id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V");
            try {
                // Virtual call for the exact type; a nonvirtual call to Java's setter for
                // subclasses.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_, new JValue (p0));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V"), new JValue (p0));
            } finally {
            }
        }

        // Weak holder for the info-window implementor, reused by later add and remove calls while
        // it is alive.
        WeakReference weak_implementor_SetOnClusterInfoWindowClickListener;

        // A .NET event over the cluster info-window listener. Its args carry the cluster only,
        // because the Java callback returns nothing.
        public event EventHandler<ClusterManager.ClusterInfoWindowClickEventArgs> ClusterInfoWindowClick {
            // Creates and registers the implementor when none is alive, then adds the handler.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<ClusterManager.IOnClusterInfoWindowClickListener, ClusterManager.IOnClusterInfoWindowClickListenerImplementor>(
                        ref weak_implementor_SetOnClusterInfoWindowClickListener,
                        __CreateIOnClusterInfoWindowClickListenerImplementor,
                        SetOnClusterInfoWindowClickListener,
                        __h => __h.Handler += value);
            }
            // Removes the handler, and passes null to the setter once no handlers remain.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<ClusterManager.IOnClusterInfoWindowClickListener, ClusterManager.IOnClusterInfoWindowClickListenerImplementor>(
                        ref weak_implementor_SetOnClusterInfoWindowClickListener,
                        ClusterManager.IOnClusterInfoWindowClickListenerImplementor.__IsEmpty,
                        __v => SetOnClusterInfoWindowClickListener (null),
                        __h => __h.Handler -= value);
            }
        }

        // Builds the implementor with this manager as the sender seen by handlers.
        ClusterManager.IOnClusterInfoWindowClickListenerImplementor __CreateIOnClusterInfoWindowClickListenerImplementor ()
        {
            return new ClusterManager.IOnClusterInfoWindowClickListenerImplementor (this);
        }

        // Handler for Java setOnClusterItemClickListener on .NET subclasses. It is built once.
        static Delegate GetSetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_Handler ()
        {
            if (cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ == null)
                cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_);
            return cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
        }

        // Java-to-.NET entry that wraps the incoming item-click listener and passes it to the
        // possibly overridden setter.
        static void n_SetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ClusterManager __this = Java.Lang.Object.GetObject<ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ClusterManager.IOnClusterItemClickListener p0 = Java.Lang.Object.GetObject<ClusterManager.IOnClusterItemClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetOnClusterItemClickListener (p0);
        }

        // Hands the item-click listener to Java. The ClusterItemClick event accessors register and
        // clear their implementor through this method.
        [Register ("setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V", "GetSetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_Handler")]
        public virtual void SetOnClusterItemClickListener (ClusterManager.IOnClusterItemClickListener p0)
        {
            // Caches the setter's method ID for the virtual path.
            if (id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ == IntPtr.Zero)
                id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V");
            try {
                // Passes the listener handle through the virtual or nonvirtual call, depending on
                // the runtime type.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_, new JValue (p0));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V"), new JValue (p0));
            } finally {
            }
        }

        // Weak holder for the item-click implementor shared by the event's add and remove
        // accessors.
        WeakReference weak_implementor_SetOnClusterItemClickListener;

        // A .NET event over the item-click listener. Handlers see the clicked item as P0 and may
        // clear Handled to change the Java result.
        public event EventHandler<ClusterManager.ClusterItemClickEventArgs> ClusterItemClick {
            // On the first handler, or after the previous implementor was collected, registers a
            // new implementor before adding the handler.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<ClusterManager.IOnClusterItemClickListener, ClusterManager.IOnClusterItemClickListenerImplementor>(
                        ref weak_implementor_SetOnClusterItemClickListener,
                        __CreateIOnClusterItemClickListenerImplementor,
                        SetOnClusterItemClickListener,
                        __h => __h.Handler += value);
            }
            // Unregisters the implementor with null after its last handler is removed.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<ClusterManager.IOnClusterItemClickListener, ClusterManager.IOnClusterItemClickListenerImplementor>(
                        ref weak_implementor_SetOnClusterItemClickListener,
                        ClusterManager.IOnClusterItemClickListenerImplementor.__IsEmpty,
                        __v => SetOnClusterItemClickListener (null),
                        __h => __h.Handler -= value);
            }
        }

        // Creates the item-click implementor with this manager as sender.
        ClusterManager.IOnClusterItemClickListenerImplementor __CreateIOnClusterItemClickListenerImplementor ()
        {
            return new ClusterManager.IOnClusterItemClickListenerImplementor (this);
        }

        // Handler for Java setOnClusterItemInfoWindowClickListener on .NET subclasses. It is
        // created once.
        static Delegate GetSetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_Handler ()
        {
            if (cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ == null)
                cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_);
            return cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
        }

        // Java-to-.NET entry that wraps the item info-window listener and forwards it to the
        // possibly overridden setter.
        static void n_SetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ClusterManager __this = Java.Lang.Object.GetObject<ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ClusterManager.IOnClusterItemInfoWindowClickListener p0 = Java.Lang.Object.GetObject<ClusterManager.IOnClusterItemInfoWindowClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetOnClusterItemInfoWindowClickListener (p0);
        }

        // Hands the item info-window listener to Java. The ClusterItemInfoWindowClick accessors
        // use it to register and clear their implementor.
        [Register ("setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V", "GetSetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_Handler")]
        public virtual void SetOnClusterItemInfoWindowClickListener (ClusterManager.IOnClusterItemInfoWindowClickListener p0)
        {
            // Caches the setter's method ID on the first call.
            if (id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ == IntPtr.Zero)
                id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V");
            try {
                // Selects the virtual or nonvirtual call exactly as the other listener setters do.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_, new JValue (p0));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V"), new JValue (p0));
            } finally {
            }
        }

        // Weak holder for the item info-window implementor.
        WeakReference weak_implementor_SetOnClusterItemInfoWindowClickListener;

        // A .NET event over the item info-window listener. Its args carry only the item, because
        // the Java callback has no result.
        public event EventHandler<ClusterManager.ClusterItemInfoWindowClickEventArgs> ClusterItemInfoWindowClick {
            // Registers a new implementor when none is alive, then appends the handler.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<ClusterManager.IOnClusterItemInfoWindowClickListener, ClusterManager.IOnClusterItemInfoWindowClickListenerImplementor>(
                        ref weak_implementor_SetOnClusterItemInfoWindowClickListener,
                        __CreateIOnClusterItemInfoWindowClickListenerImplementor,
                        SetOnClusterItemInfoWindowClickListener,
                        __h => __h.Handler += value);
            }
            // Passes null to the setter when the implementor has no handlers left.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<ClusterManager.IOnClusterItemInfoWindowClickListener, ClusterManager.IOnClusterItemInfoWindowClickListenerImplementor>(
                        ref weak_implementor_SetOnClusterItemInfoWindowClickListener,
                        ClusterManager.IOnClusterItemInfoWindowClickListenerImplementor.__IsEmpty,
                        __v => SetOnClusterItemInfoWindowClickListener (null),
                        __h => __h.Handler -= value);
            }
        }

        // Creates the item info-window implementor with this manager as sender.
        ClusterManager.IOnClusterItemInfoWindowClickListenerImplementor __CreateIOnClusterItemInfoWindowClickListenerImplementor ()
        {
            return new ClusterManager.IOnClusterItemInfoWindowClickListenerImplementor (this);
        }

        [Register ("com/google/maps/android/clustering/ClusterManager$OnClusterClickListener", DoNotGenerateAcw = true)]
        internal partial class IOnClusterClickListenerInvoker : Java.Lang.Object, ClusterManager.IOnClusterClickListener
        {
            /// <summary>
            /// The Java class of the wrapped object itself, not of the interface. It is held as a
            /// global reference so it stays valid for the lifetime of this invoker.
            /// </summary>
            IntPtr class_ref;
            /// <summary>
            /// Shared callback delegate that lets Java reach a .NET implementation of
            /// onClusterClick.
            /// </summary>
            static Delegate cb_onClusterClick_Lcom_google_maps_android_clustering_Cluster_;
            /// <summary>
            /// Per-instance method ID, because class_ref can be a different Java class for each
            /// wrapped listener.
            /// </summary>
            IntPtr id_onClusterClick_Lcom_google_maps_android_clustering_Cluster_;

            /// <summary>
            /// Wraps a Java object that implements OnClusterClickListener. Validate runs while the
            /// base arguments are evaluated, so a handle of the wrong type throws before the peer
            /// takes it over.
            /// </summary>
            public IOnClusterClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference. It is promoted to a global reference
                // and the local one is released at once.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Nonvirtual calls on an invoker target the wrapped object's own class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override Type ThresholdType {
                get { return typeof (ClusterManager.IOnClusterClickListenerInvoker); }
            }

            /// <summary>
            /// Returns an existing peer for the handle, or a new wrapper for it, typed as the
            /// listener interface.
            /// </summary>
            public static ClusterManager.IOnClusterClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<ClusterManager.IOnClusterClickListener> (handle, transfer);
            }

            /// <summary>
            /// Throws InvalidCastException naming the object's actual Java class when the handle
            /// does not implement the listener interface. Otherwise it returns the handle
            /// unchanged.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.clustering.ClusterManager.OnClusterClickListener"));
                return handle;
            }

            /// <summary>
            /// Releases the global class reference before the base disposal. Setting the field to
            /// zero makes a second Dispose skip the delete.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Named by the interface method's Register attribute. The runtime uses it when a .NET
            /// class implements IOnClusterClickListener for Java. Cached after creation.
            /// </summary>
            static Delegate GetOnClusterClick_Lcom_google_maps_android_clustering_Cluster_Handler ()
            {
                if (cb_onClusterClick_Lcom_google_maps_android_clustering_Cluster_ == null)
                    cb_onClusterClick_Lcom_google_maps_android_clustering_Cluster_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnClusterClick_Lcom_google_maps_android_clustering_Cluster_);
                return cb_onClusterClick_Lcom_google_maps_android_clustering_Cluster_;
            }

            /// <summary>
            /// Java-to-.NET entry for onClusterClick on a .NET listener. The cluster handle is
            /// wrapped as ICluster, and the listener's bool goes back to Java.
            /// </summary>
            static bool n_OnClusterClick_Lcom_google_maps_android_clustering_Cluster_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                ClusterManager.IOnClusterClickListener __this = Java.Lang.Object.GetObject<ClusterManager.IOnClusterClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                ICluster p0 = Java.Lang.Object.GetObject<ICluster> (native_p0, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.OnClusterClick (p0);
                return __ret;
            }

            /// <summary>
            /// Calls the wrapped Java listener's onClusterClick and returns its boolean.
            /// </summary>
            public bool OnClusterClick (ICluster p0)
            {
                // Looks up the method on the object's own class the first time this invoker is
                // used, then caches it on this instance.
                if (id_onClusterClick_Lcom_google_maps_android_clustering_Cluster_ == IntPtr.Zero)
                    id_onClusterClick_Lcom_google_maps_android_clustering_Cluster_ = JNIEnv.GetMethodID (class_ref, "onClusterClick", "(Lcom/google/maps/android/clustering/Cluster;)Z");
                return JNIEnv.CallBooleanMethod (Handle, id_onClusterClick_Lcom_google_maps_android_clustering_Cluster_, new JValue (p0));
            }

            /// <summary>
            /// Resolved when the type is first initialized. Validate uses it to check that each
            /// incoming handle implements the interface.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/maps/android/clustering/ClusterManager$OnClusterClickListener");
        }

        // Event data for ClusterClick. The implementor creates one object per click and hands it
        // to every handler.
        public class ClusterClickEventArgs : EventArgs
        {
            /// <summary>
            /// Starts as true when the implementor creates the args. Its final value becomes the
            /// Java onClusterClick result.
            /// </summary>
            bool handled;
            ICluster p0;

            public ClusterClickEventArgs (bool handled, ICluster p0)
            {
                this.handled = handled;
                this.p0 = p0;
            }

            /// <summary>
            /// Settable so a handler can report that it did not consume the click. Later handlers
            /// see and can change the value.
            /// </summary>
            public bool Handled {
                get { return handled; }
                set { handled = value; }
            }

            /// <summary>
            /// The cluster that was clicked. It is read-only, because only the constructor sets it.
            /// </summary>
            public ICluster P0 {
                get { return p0; }
            }
        }

        // The Register name is the Java class that backs this object. Its onClusterClick calls
        // into the .NET method below, which is how the ClusterClick event receives Java callbacks.
        [Register ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterClickListenerImplementor")]
        internal sealed class IOnClusterClickListenerImplementor : Java.Lang.Object, ClusterManager.IOnClusterClickListener
        {
            /// <summary>
            /// The object handed to handlers as sender. The event accessors supply the owning
            /// ClusterManager.
            /// </summary>
            object sender;

            /// <summary>
            /// Multicast delegate that the event accessors add to and remove from. Null means no
            /// handlers are attached.
            /// </summary>
            public EventHandler<ClusterManager.ClusterClickEventArgs> Handler;

            /// <summary>
            /// Allocates the backing Java object with its no-argument constructor. The peer takes
            /// over the returned local reference.
            /// </summary>
            public IOnClusterClickListenerImplementor (object sender)
                : base (JNIEnv.StartCreateInstance ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterClickListenerImplementor", "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef)
            {
                // Runs the Java constructor after the handle exists, completing the same two-step
                // creation that ClusterManager's constructors use.
                JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
                this.sender = sender;
            }

            /// <summary>
            /// Raises ClusterClick for a Java onClusterClick call. With no handlers it returns
            /// false. Otherwise handlers share one args object that starts with Handled true; for
            /// example, with two handlers where the first sets Handled to false and the second
            /// leaves it alone, Java receives false.
            /// </summary>
            public bool OnClusterClick (ICluster p0)
            {
                // Copies Handler to a local first, so a handler removed on another thread between
                // the null check and the call cannot cause a null invocation.
                var __h = Handler;
                if (__h == null)
                    return false;
                var __e = new ClusterManager.ClusterClickEventArgs (true, p0);
                __h (sender, __e);
                return __e.Handled;
            }

            /// <summary>
            /// Used by RemoveEventHandler to decide whether to unregister this implementor from
            /// Java.
            /// </summary>
            internal static bool __IsEmpty (ClusterManager.IOnClusterClickListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        [Register ("com/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener", DoNotGenerateAcw = true)]
        internal partial class IOnClusterInfoWindowClickListenerInvoker : Java.Lang.Object, ClusterManager.IOnClusterInfoWindowClickListener
        {
            /// <summary>
            /// Global reference to the wrapped object's own Java class. It is released in Dispose.
            /// </summary>
            IntPtr class_ref;
            /// <summary>
            /// Shared callback delegate for .NET implementations of onClusterInfoWindowClick.
            /// </summary>
            static Delegate cb_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_;
            /// <summary>
            /// Cached per instance, since each wrapped object can have its own class.
            /// </summary>
            IntPtr id_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_;

            /// <summary>
            /// Validates the handle against the info-window listener interface before the peer
            /// adopts it, then stores the object's class globally.
            /// </summary>
            public IOnClusterInfoWindowClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // Converts the object's class from a local reference to a global one and drops the
                // local reference.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Points nonvirtual calls at the wrapped object's class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override Type ThresholdType {
                get { return typeof (ClusterManager.IOnClusterInfoWindowClickListenerInvoker); }
            }

            /// <summary>
            /// Returns the peer for a handle as IOnClusterInfoWindowClickListener, reusing an
            /// existing peer when there is one.
            /// </summary>
            public static ClusterManager.IOnClusterInfoWindowClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<ClusterManager.IOnClusterInfoWindowClickListener> (handle, transfer);
            }

            /// <summary>
            /// Rejects handles that do not implement OnClusterInfoWindowClickListener, using an
            /// InvalidCastException that names the actual class.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.clustering.ClusterManager.OnClusterInfoWindowClickListener"));
                return handle;
            }

            /// <summary>
            /// Deletes the class reference once, then zeroes the field so a repeated Dispose does
            /// nothing extra.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Named by the interface method's Register attribute and used when a .NET class
            /// implements the interface for Java. Built once.
            /// </summary>
            static Delegate GetOnClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_Handler ()
            {
                if (cb_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_ == null)
                    cb_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_);
                return cb_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_;
            }

            /// <summary>
            /// Java-to-.NET entry that wraps the cluster and forwards it to the .NET listener.
            /// There is no return value.
            /// </summary>
            static void n_OnClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                ClusterManager.IOnClusterInfoWindowClickListener __this = Java.Lang.Object.GetObject<ClusterManager.IOnClusterInfoWindowClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                ICluster p0 = Java.Lang.Object.GetObject<ICluster> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnClusterInfoWindowClick (p0);
            }

            /// <summary>
            /// Calls the wrapped Java listener's onClusterInfoWindowClick with the cluster's
            /// handle.
            /// </summary>
            public void OnClusterInfoWindowClick (ICluster p0)
            {
                // Resolves the method on the wrapped object's class on first use.
                if (id_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_ == IntPtr.Zero)
                    id_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_ = JNIEnv.GetMethodID (class_ref, "onClusterInfoWindowClick", "(Lcom/google/maps/android/clustering/Cluster;)V");
                JNIEnv.CallVoidMethod (Handle, id_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_, new JValue (p0));
            }

            /// <summary>
            /// The interface class that Validate checks against. It is resolved during type
            /// initialization.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener");
        }

        // Event data for ClusterInfoWindowClick. It has no Handled flag, because the Java callback
        // returns void.
        public class ClusterInfoWindowClickEventArgs : EventArgs
        {
            ICluster p0;

            public ClusterInfoWindowClickEventArgs (ICluster p0)
            {
                this.p0 = p0;
            }

            /// <summary>
            /// The cluster whose info window was clicked, set once by the constructor.
            /// </summary>
            public ICluster P0 {
                get { return p0; }
            }
        }

        // The Java class backing this implementor. It forwards onClusterInfoWindowClick into the
        // .NET method below.
        [Register ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterInfoWindowClickListenerImplementor")]
        internal sealed class IOnClusterInfoWindowClickListenerImplementor : Java.Lang.Object, ClusterManager.IOnClusterInfoWindowClickListener
        {
            /// <summary>
            /// The sender passed to handlers, which is the owning ClusterManager when created by
            /// the event accessor.
            /// </summary>
            object sender;

            /// <summary>
            /// The handlers attached through ClusterInfoWindowClick; null when none are attached.
            /// </summary>
            public EventHandler<ClusterManager.ClusterInfoWindowClickEventArgs> Handler;

            /// <summary>
            /// Creates the backing Java object through its no-argument constructor, using the
            /// two-step start and finish sequence.
            /// </summary>
            public IOnClusterInfoWindowClickListenerImplementor (object sender)
                : base (JNIEnv.StartCreateInstance ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterInfoWindowClickListenerImplementor", "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef)
            {
                // Runs the Java constructor once Handle is set, then records the sender.
                JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
                this.sender = sender;
            }

            /// <summary>
            /// Raises the event when at least one handler exists. With none, the click is ignored,
            /// since Java expects no result.
            /// </summary>
            public void OnClusterInfoWindowClick (ICluster p0)
            {
                // Reads Handler once, so the null check and the invocation use the same delegate.
                var __h = Handler;
                if (__h != null)
                    __h (sender, new ClusterManager.ClusterInfoWindowClickEventArgs (p0));
            }

            /// <summary>
            /// Tells RemoveEventHandler whether the last handler is gone and the listener should be
            /// cleared in Java.
            /// </summary>
            internal static bool __IsEmpty (ClusterManager.IOnClusterInfoWindowClickListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        [Register ("com/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener", DoNotGenerateAcw = true)]
        internal partial class IOnClusterItemClickListenerInvoker : Java.Lang.Object, ClusterManager.IOnClusterItemClickListener
        {
            /// <summary>
            /// Global reference to the class of the wrapped item-click listener.
            /// </summary>
            IntPtr class_ref;
            /// <summary>
            /// Shared delegate used when a .NET class implements the item-click listener for Java.
            /// </summary>
            static Delegate cb_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_;
            /// <summary>
            /// Instance-level method ID, because the wrapped object's class can differ between
            /// invokers.
            /// </summary>
            IntPtr id_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_;

            /// <summary>
            /// Checks the handle against OnClusterItemClickListener before the peer adopts it, then
            /// keeps a global reference to the object's class.
            /// </summary>
            public IOnClusterItemClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // Promotes the class reference to a global one and deletes the temporary local
                // reference.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Nonvirtual calls from this invoker target the wrapped object's class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override Type ThresholdType {
                get { return typeof (ClusterManager.IOnClusterItemClickListenerInvoker); }
            }

            /// <summary>
            /// Returns the interface-typed peer for a handle, creating a wrapper when needed.
            /// </summary>
            public static ClusterManager.IOnClusterItemClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<ClusterManager.IOnClusterItemClickListener> (handle, transfer);
            }

            /// <summary>
            /// Throws InvalidCastException when the object does not implement the item-click
            /// listener interface.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.clustering.ClusterManager.OnClusterItemClickListener"));
                return handle;
            }

            /// <summary>
            /// Releases the class reference and zeroes it, so it is never deleted twice.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Named by the interface method's Register attribute. It lets Java reach a .NET
            /// implementation of onClusterItemClick. Cached.
            /// </summary>
            static Delegate GetOnClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
            {
                if (cb_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_ == null)
                    cb_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_);
                return cb_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_;
            }

            /// <summary>
            /// Java-to-.NET entry for item clicks on a .NET listener. The item arrives as
            /// Java.Lang.Object, and the listener's bool is returned to Java.
            /// </summary>
            static bool n_OnClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                ClusterManager.IOnClusterItemClickListener __this = Java.Lang.Object.GetObject<ClusterManager.IOnClusterItemClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Java.Lang.Object p0 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.OnClusterItemClick (p0);
                return __ret;
            }

            /// <summary>
            /// Calls the wrapped Java listener's onClusterItemClick and returns its boolean result.
            /// </summary>
            public bool OnClusterItemClick (Java.Lang.Object p0)
            {
                // Resolves the method on first use. The descriptor names ClusterItem even though
                // the .NET parameter is Java.Lang.Object.
                if (id_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
                    id_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_ = JNIEnv.GetMethodID (class_ref, "onClusterItemClick", "(Lcom/google/maps/android/clustering/ClusterItem;)Z");
                return JNIEnv.CallBooleanMethod (Handle, id_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_, new JValue (p0));
            }

            /// <summary>
            /// The interface class used by Validate, resolved during type initialization.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener");
        }

        // Event data for ClusterItemClick. One instance is shared by all handlers of a single
        // click.
        public class ClusterItemClickEventArgs : EventArgs
        {
            /// <summary>
            /// Initialized to true by the implementor. Its final value is returned to Java.
            /// </summary>
            bool handled;
            Java.Lang.Object p0;

            public ClusterItemClickEventArgs (bool handled, Java.Lang.Object p0)
            {
                this.handled = handled;
                this.p0 = p0;
            }

            /// <summary>
            /// Handlers set this to false to report the click as not consumed. The last value
            /// written wins.
            /// </summary>
            public bool Handled {
                get { return handled; }
                set { handled = value; }
            }

            /// <summary>
            /// The clicked item, as the erased Java.Lang.Object that Java passed in.
            /// </summary>
            public Java.Lang.Object P0 {
                get { return p0; }
            }
        }

        // The Java class backing this implementor. Its onClusterItemClick calls the .NET method
        // below.
        [Register ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterItemClickListenerImplementor")]
        internal sealed class IOnClusterItemClickListenerImplementor : Java.Lang.Object, ClusterManager.IOnClusterItemClickListener
        {
            /// <summary>
            /// The sender handed to item-click handlers, normally the owning ClusterManager.
            /// </summary>
            object sender;

            /// <summary>
            /// Handlers attached through ClusterItemClick; null when there are none.
            /// </summary>
            public EventHandler<ClusterManager.ClusterItemClickEventArgs> Handler;

            /// <summary>
            /// Allocates and constructs the backing Java object with no arguments, then stores the
            /// sender.
            /// </summary>
            public IOnClusterItemClickListenerImplementor (object sender)
                : base (JNIEnv.StartCreateInstance ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterItemClickListenerImplementor", "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef)
            {
                // Completes Java construction after the handle exists.
                JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
                this.sender = sender;
            }

            /// <summary>
            /// Returns false when no handler is attached. Otherwise it runs every handler on one
            /// args object that starts with Handled true, and returns the final Handled value to
            /// Java.
            /// </summary>
            public bool OnClusterItemClick (Java.Lang.Object p0)
            {
                // Local copy so the delegate cannot become null between the check and the call.
                var __h = Handler;
                if (__h == null)
                    return false;
                var __e = new ClusterManager.ClusterItemClickEventArgs (true, p0);
                __h (sender, __e);
                return __e.Handled;
            }

            /// <summary>
            /// Used by the event's remove accessor to decide when to clear the listener in Java.
            /// </summary>
            internal static bool __IsEmpty (ClusterManager.IOnClusterItemClickListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        [Register ("com/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener", DoNotGenerateAcw = true)]
        internal partial class IOnClusterItemInfoWindowClickListenerInvoker : Java.Lang.Object, ClusterManager.IOnClusterItemInfoWindowClickListener
        {
            /// <summary>
            /// Global reference to the wrapped item info-window listener's class, released in
            /// Dispose.
            /// </summary>
            IntPtr class_ref;
            /// <summary>
            /// Shared delegate for .NET implementations of onClusterItemInfoWindowClick.
            /// </summary>
            static Delegate cb_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_;
            /// <summary>
            /// Cached per instance, matching the per-instance class_ref.
            /// </summary>
            IntPtr id_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_;

            /// <summary>
            /// Validates the handle against OnClusterItemInfoWindowClickListener, then keeps a
            /// global reference to the object's class.
            /// </summary>
            public IOnClusterItemInfoWindowClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // Swaps the temporary local class reference for a global one.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Directs nonvirtual calls to the wrapped object's class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override Type ThresholdType {
                get { return typeof (ClusterManager.IOnClusterItemInfoWindowClickListenerInvoker); }
            }

            /// <summary>
            /// Returns the interface-typed peer for a handle, reusing an existing one if present.
            /// </summary>
            public static ClusterManager.IOnClusterItemInfoWindowClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<ClusterManager.IOnClusterItemInfoWindowClickListener> (handle, transfer);
            }

            /// <summary>
            /// Throws InvalidCastException naming the real class when the object does not implement
            /// the interface.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.clustering.ClusterManager.OnClusterItemInfoWindowClickListener"));
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference once and clears the field before the base
            /// cleanup.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Named by the interface method's Register attribute, for .NET classes that implement
            /// the listener for Java. Built once.
            /// </summary>
            static Delegate GetOnClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
            {
                if (cb_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_ == null)
                    cb_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_);
                return cb_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_;
            }

            /// <summary>
            /// Java-to-.NET entry that passes the erased item to the .NET listener. Nothing is
            /// returned.
            /// </summary>
            static void n_OnClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                ClusterManager.IOnClusterItemInfoWindowClickListener __this = Java.Lang.Object.GetObject<ClusterManager.IOnClusterItemInfoWindowClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Java.Lang.Object p0 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnClusterItemInfoWindowClick (p0);
            }

            /// <summary>
            /// Calls the wrapped Java listener's onClusterItemInfoWindowClick with the item's
            /// handle.
            /// </summary>
            public void OnClusterItemInfoWindowClick (Java.Lang.Object p0)
            {
                // Looks up the method on the wrapped object's class the first time, then reuses
                // the ID.
                if (id_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
                    id_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_ = JNIEnv.GetMethodID (class_ref, "onClusterItemInfoWindowClick", "(Lcom/google/maps/android/clustering/ClusterItem;)V");
                JNIEnv.CallVoidMethod (Handle, id_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_, new JValue (p0));
            }

            /// <summary>
            /// Interface class checked by Validate, resolved during type initialization.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener");
        }

        // Event data for ClusterItemInfoWindowClick. It carries only the item, because the Java
        // callback returns void.
        public class ClusterItemInfoWindowClickEventArgs : EventArgs
        {
            Java.Lang.Object p0;

            public ClusterItemInfoWindowClickEventArgs (Java.Lang.Object p0)
            {
                this.p0 = p0;
            }

            /// <summary>
            /// The item whose info window was clicked, as Java.Lang.Object.
            /// </summary>
            public Java.Lang.Object P0 {
                get { return p0; }
            }
        }

        // The Java class backing this implementor. It forwards onClusterItemInfoWindowClick to the
        // .NET method below.
        [Register ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterItemInfoWindowClickListenerImplementor")]
        internal sealed class IOnClusterItemInfoWindowClickListenerImplementor : Java.Lang.Object, ClusterManager.IOnClusterItemInfoWindowClickListener
        {
            /// <summary>
            /// The sender given to handlers, normally the owning ClusterManager.
            /// </summary>
            object sender;

            /// <summary>
            /// Handlers attached through ClusterItemInfoWindowClick; null when empty.
            /// </summary>
            public EventHandler<ClusterManager.ClusterItemInfoWindowClickEventArgs> Handler;

            /// <summary>
            /// Creates the backing Java object with its no-argument constructor, then records the
            /// sender.
            /// </summary>
            public IOnClusterItemInfoWindowClickListenerImplementor (object sender)
                : base (JNIEnv.StartCreateInstance ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterItemInfoWindowClickListenerImplementor", "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef)
            {
                // Runs the Java constructor once Handle is set.
                JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
                this.sender = sender;
            }

            /// <summary>
            /// Invokes the handlers with fresh args when any are attached, and does nothing
            /// otherwise.
            /// </summary>
            public void OnClusterItemInfoWindowClick (Java.Lang.Object p0)
            {
                // Reads Handler once so the check and the call see the same delegate.
                var __h = Handler;
                if (__h != null)
                    __h (sender, new ClusterManager.ClusterItemInfoWindowClickEventArgs (p0));
            }

            /// <summary>
            /// Lets RemoveEventHandler detect that no handlers remain.
            /// </summary>
            internal static bool __IsEmpty (ClusterManager.IOnClusterItemInfoWindowClickListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        // The third Register argument names the invoker type that the runtime uses to present a
        // Java object as this interface.
        [Register ("com/google/maps/android/clustering/ClusterManager$OnClusterClickListener", "", "Com.Google.Maps.Android.Clustering.ClusterManager/IOnClusterClickListenerInvoker")]
        [JavaTypeParameters (new string [] { "T extends com.google.maps.android.clustering.ClusterItem" })]
        public interface IOnClusterClickListener : IJavaObject, IDisposable
        {
            // The handler reference names the invoker's static callback, which the runtime binds
            // when a .NET class implements this interface. The result tells Java whether the click
            // was consumed.
            [Register ("onClusterClick", "(Lcom/google/maps/android/clustering/Cluster;)Z", "GetOnClusterClick_Lcom_google_maps_android_clustering_Cluster_Handler:Com.Google.Maps.Android.Clustering.ClusterManager/IOnClusterClickListenerInvoker, GoogleMapsUtilityBinding")]
            bool OnClusterClick (ICluster p0);
        }

        // Mapped to the Java OnClusterInfoWindowClickListener. Java objects are presented through
        // IOnClusterInfoWindowClickListenerInvoker.
        [JavaTypeParameters (new string [] { "T extends com.google.maps.android.clustering.ClusterItem" })]
        [Register ("com/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener", "", "Com.Google.Maps.Android.Clustering.ClusterManager/IOnClusterInfoWindowClickListenerInvoker")]
        public interface IOnClusterInfoWindowClickListener : IJavaObject, IDisposable
        {
            // The handler reference points at the invoker's callback used for .NET
            // implementations. The method returns nothing to Java.
            [Register ("onClusterInfoWindowClick", "(Lcom/google/maps/android/clustering/Cluster;)V", "GetOnClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_Handler:Com.Google.Maps.Android.Clustering.ClusterManager/IOnClusterInfoWindowClickListenerInvoker, GoogleMapsUtilityBinding")]
            void OnClusterInfoWindowClick (ICluster p0);
        }

        // Mapped to the Java OnClusterItemClickListener. Wrapped Java objects use
        // IOnClusterItemClickListenerInvoker.
        [Register ("com/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener", "", "Com.Google.Maps.Android.Clustering.ClusterManager/IOnClusterItemClickListenerInvoker")]
        [JavaTypeParameters (new string [] { "T extends com.google.maps.android.clustering.ClusterItem" })]
        public interface IOnClusterItemClickListener : IJavaObject, IDisposable
        {
            // The item parameter is Java.Lang.Object because the Java type parameter is erased.
            // The bool result reports whether the click was consumed.
            [Register ("onClusterItemClick", "(Lcom/google/maps/android/clustering/ClusterItem;)Z", "GetOnClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_Handler:Com.Google.Maps.Android.Clustering.ClusterManager/IOnClusterItemClickListenerInvoker, GoogleMapsUtilityBinding")]
            bool OnClusterItemClick (Java.Lang.Object p0);
        }

        // Mapped to the Java OnClusterItemInfoWindowClickListener. Wrapped Java objects use
        // IOnClusterItemInfoWindowClickListenerInvoker.
        [JavaTypeParameters (new string [] { "T extends com.google.maps.android.clustering.ClusterItem" })]
        [Register ("com/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener", "", "Com.Google.Maps.Android.Clustering.ClusterManager/IOnClusterItemInfoWindowClickListenerInvoker")]
        public interface IOnClusterItemInfoWindowClickListener : IJavaObject, IDisposable
        {
            // Receives the erased item whose info window was clicked. There is no result for Java.
            [Register ("onClusterItemInfoWindowClick", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetOnClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_Handler:Com.Google.Maps.Android.Clustering.ClusterManager/IOnClusterItemInfoWindowClickListenerInvoker, GoogleMapsUtilityBinding")]
            void OnClusterItemInfoWindowClick (Java.Lang.Object p0);
        }
    }
}
