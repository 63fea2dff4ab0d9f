/*
 * Exposes the Java KmlRenderer and its two nested image-download AsyncTask classes to C# through
 * JNI. Each wrapped member looks up a Java method ID once, caches it in a static field, and calls
 * through the object's Handle. When the managed object is exactly the bound type, the call is
 * virtual. When it is a managed subclass, the call is nonvirtual into the bound Java class, so
 * that subclass's own override is not entered again. The static n_ methods carry calls the other
 * way, from Java into C# overrides. The Get...Handler methods named in each Register attribute
 * build and cache the delegates for those n_ methods.
 */
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Com.Google.Maps.Android.Data;
using Com.Google.Maps.Android.Data.Geojson;
using Com.Google.Maps.Android.Data.Kml;
using Java.IO;
using Java.Net;
using System;

namespace Com.Google.Maps.Android.Data.Kml {
    [Register("com/google/maps/android/data/kml/KmlRenderer", DoNotGenerateAcw = true)]
    public partial class KmlRenderer : Renderer {
        /// <summary>
        /// Zero until class_ref first runs. FindClass then stores the class reference here, and
        /// every later read of class_ref reuses it.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Each cb_ field holds the delegate its Get...Handler builds, and each id_ field holds the
        /// method ID its member looks up. All start null or zero, are filled on first use, and are
        /// shared by every instance.
        /// </summary>
        static Delegate cb_getGroundOverlays;
        static IntPtr id_getGroundOverlays;
        static Delegate cb_hasNestedContainers;
        static IntPtr id_hasNestedContainers;
        static Delegate cb_getNestedContainers;
        static IntPtr id_getNestedContainers;
        static Delegate cb_addLayerToMap;
        static IntPtr id_addLayerToMap;
        static Delegate cb_removeLayerFromMap;
        static IntPtr id_removeLayerFromMap;

        /// <summary>
        /// Wraps a Java object that already exists. transfer says whether this wrapper takes over
        /// the given JNI reference or leaves it with the caller, so the reference is released
        /// exactly once.
        /// </summary>
        protected KmlRenderer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        /// <summary>
        /// Resolves the Java class by its JNI name. Only the first access does the lookup; after
        /// that, the value cached in java_class_handle is returned.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass("com/google/maps/android/data/kml/KmlRenderer", ref java_class_handle);
            }
        }

        /// <summary>
        /// Gives the Java class whose own implementation a nonvirtual call must reach when this
        /// object's runtime type is a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return class_ref;
            }
        }

        /// <summary>
        /// Every wrapped member compares this with GetType(). Equal means a plain KmlRenderer
        /// wrapper, and a normal virtual Java call is correct.
        /// </summary>
        protected override Type ThresholdType {
            get {
                return typeof(KmlRenderer);
            }
        }

        /// <summary>
        /// Creates the JNI-callable delegate for n_GetGroundOverlays only once. The Register
        /// attribute on GroundOverlays names this method, so a subclass override can be bound to
        /// Java's getGroundOverlays.
        /// </summary>
        static Delegate GetGetGroundOverlaysHandler() {
            if (cb_getGroundOverlays == null) {
                cb_getGroundOverlays = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetGroundOverlays);
            }
            return cb_getGroundOverlays;
        }

        /// <summary>
        /// Runs when Java calls getGroundOverlays on an object whose override is in C#. It finds
        /// the wrapper without taking over native__this, reads the property, and returns the result
        /// as a fresh local reference, zero for null.
        /// </summary>
        static IntPtr n_GetGroundOverlays(IntPtr jnienv, IntPtr native__this) {
            KmlRenderer __this = Java.Lang.Object.GetObject<KmlRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GroundOverlays);
        }

        /// <summary>
        /// Reads the renderer's ground overlays as a Java Iterable. Its elements stay Java objects
        /// and must be cast or wrapped by the caller.
        /// </summary>
        public virtual Java.Lang.IIterable GroundOverlays {
            [Register("getGroundOverlays", "()Ljava/lang/Iterable;", "GetGetGroundOverlaysHandler")]
            get {
                // The ID is looked up against KmlRenderer's class. The nonvirtual branch below
                // instead asks ThresholdClass for the ID on each call.
                if (id_getGroundOverlays == IntPtr.Zero) {
                    id_getGroundOverlays = JNIEnv.GetMethodID(class_ref, "getGroundOverlays", "()Ljava/lang/Iterable;");
                }
                try {
                    // A subclass override that calls base lands here. A virtual call would
                    // dispatch back into that override and recurse without end, so for subclasses
                    // the other branch calls KmlRenderer's Java code directly.
                    if (GetType() == ThresholdType) {
                        // TransferLocalRef gives the returned local reference to the wrapper,
                        // which releases it. A null Java result comes back as null.
                        return Java.Lang.Object.GetObject<Java.Lang.IIterable>(JNIEnv.CallObjectMethod(Handle, id_getGroundOverlays), JniHandleOwnership.TransferLocalRef);
                    }
                    return Java.Lang.Object.GetObject<Java.Lang.IIterable>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getGroundOverlays", "()Ljava/lang/Iterable;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Caches the delegate for n_HasNestedContainers. Its Func&lt;IntPtr, IntPtr, bool&gt;
        /// shape matches a Java method that takes no arguments and returns boolean.
        /// </summary>
        static Delegate GetHasNestedContainersHandler() {
            if (cb_hasNestedContainers == null) {
                cb_hasNestedContainers = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_HasNestedContainers);
            }
            return cb_hasNestedContainers;
        }

        /// <summary>
        /// The Java boolean maps straight to bool, so, unlike the object getters, there is no local
        /// reference to create or free.
        /// </summary>
        static bool n_HasNestedContainers(IntPtr jnienv, IntPtr native__this) {
            KmlRenderer __this = Java.Lang.Object.GetObject<KmlRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HasNestedContainers;
        }

        /// <summary>
        /// Bound to hasNestedContainers with signature ()Z. The answer comes from the Java object
        /// each time and is not stored on the C# side.
        /// </summary>
        public virtual bool HasNestedContainers {
            [Register("hasNestedContainers", "()Z", "GetHasNestedContainersHandler")]
            get {
                if (id_hasNestedContainers == IntPtr.Zero) {
                    id_hasNestedContainers = JNIEnv.GetMethodID(class_ref, "hasNestedContainers", "()Z");
                }
                try {
                    // Same dispatch rule as GroundOverlays: virtual for an exact KmlRenderer,
                    // nonvirtual into ThresholdClass for a subclass.
                    if (GetType() == ThresholdType) {
                        return JNIEnv.CallBooleanMethod(Handle, id_hasNestedContainers);
                    }
                    return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "hasNestedContainers", "()Z"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Builds the bridge delegate for getNestedContainers once and reuses it on later
        /// registrations.
        /// </summary>
        static Delegate GetGetNestedContainersHandler() {
            if (cb_getNestedContainers == null) {
                cb_getNestedContainers = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetNestedContainers);
            }
            return cb_getNestedContainers;
        }

        /// <summary>
        /// Converts the C# NestedContainers value into a local reference that Java takes over as
        /// the return value; a null property gives zero.
        /// </summary>
        static IntPtr n_GetNestedContainers(IntPtr jnienv, IntPtr native__this) {
            KmlRenderer __this = Java.Lang.Object.GetObject<KmlRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.NestedContainers);
        }

        /// <summary>
        /// Reads the nested containers from Java as an Iterable. HasNestedContainers can be checked
        /// first, since it returns a plain bool without wrapping an object.
        /// </summary>
        public virtual Java.Lang.IIterable NestedContainers {
            [Register("getNestedContainers", "()Ljava/lang/Iterable;", "GetGetNestedContainersHandler")]
            get {
                // Looked up once per process for the KmlRenderer class. The signature string must
                // match Java's getNestedContainers exactly, or the lookup fails.
                if (id_getNestedContainers == IntPtr.Zero) {
                    id_getNestedContainers = JNIEnv.GetMethodID(class_ref, "getNestedContainers", "()Ljava/lang/Iterable;");
                }
                try {
                    // The wrapper from GetObject owns the returned reference, so the caller does
                    // not need to delete it.
                    if (GetType() == ThresholdType) {
                        return Java.Lang.Object.GetObject<Java.Lang.IIterable>(JNIEnv.CallObjectMethod(Handle, id_getNestedContainers), JniHandleOwnership.TransferLocalRef);
                    }
                    return Java.Lang.Object.GetObject<Java.Lang.IIterable>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getNestedContainers", "()Ljava/lang/Iterable;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// An Action delegate is used here because addLayerToMap takes no arguments and returns
        /// nothing.
        /// </summary>
        static Delegate GetAddLayerToMapHandler() {
            if (cb_addLayerToMap == null) {
                cb_addLayerToMap = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_AddLayerToMap);
            }
            return cb_addLayerToMap;
        }

        /// <summary>
        /// When a managed subclass overrides AddLayerToMap, Java's call on that object comes
        /// through here into the C# override.
        /// </summary>
        static void n_AddLayerToMap(IntPtr jnienv, IntPtr native__this) {
            KmlRenderer __this = Java.Lang.Object.GetObject<KmlRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AddLayerToMap();
        }

        /// <summary>
        /// Calls Java's addLayerToMap. Nothing crosses the boundary in either direction, so no JNI
        /// references are created or freed. From a subclass, base.AddLayerToMap() reaches the Java
        /// implementation through the nonvirtual branch.
        /// </summary>
        [Register("addLayerToMap", "()V", "GetAddLayerToMapHandler")]
        public virtual void AddLayerToMap() {
            if (id_addLayerToMap == IntPtr.Zero) {
                id_addLayerToMap = JNIEnv.GetMethodID(class_ref, "addLayerToMap", "()V");
            }
            try {
                if (GetType() == ThresholdType) {
                    JNIEnv.CallVoidMethod(Handle, id_addLayerToMap);
                } else {
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "addLayerToMap", "()V"));
                }
            } finally {
            }
        }

        /// <summary>
        /// Caches the void, no-argument bridge delegate for removeLayerFromMap.
        /// </summary>
        static Delegate GetRemoveLayerFromMapHandler() {
            if (cb_removeLayerFromMap == null) {
                cb_removeLayerFromMap = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RemoveLayerFromMap);
            }
            return cb_removeLayerFromMap;
        }

        /// <summary>
        /// Entry from Java for removeLayerFromMap. The wrapper is looked up without taking over
        /// native__this, then the C# method runs.
        /// </summary>
        static void n_RemoveLayerFromMap(IntPtr jnienv, IntPtr native__this) {
            KmlRenderer __this = Java.Lang.Object.GetObject<KmlRenderer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RemoveLayerFromMap();
        }

        /// <summary>
        /// Counterpart of AddLayerToMap, bound to Java's removeLayerFromMap with the same ID
        /// caching and the same virtual or nonvirtual dispatch.
        /// </summary>
        [Register("removeLayerFromMap", "()V", "GetRemoveLayerFromMapHandler")]
        public virtual void RemoveLayerFromMap() {
            if (id_removeLayerFromMap == IntPtr.Zero) {
                id_removeLayerFromMap = JNIEnv.GetMethodID(class_ref, "removeLayerFromMap", "()V");
            }
            try {
                if (GetType() == ThresholdType) {
                    JNIEnv.CallVoidMethod(Handle, id_removeLayerFromMap);
                } else {
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "removeLayerFromMap", "()V"));
                }
            } finally {
            }
        }

        [Register("com/google/maps/android/data/kml/KmlRenderer$GroundOverlayImageDownload", DoNotGenerateAcw = true)]
        public partial class GroundOverlayImageDownload : AsyncTask {
            /// <summary>
            /// new hides the inherited member of the same name. This nested class then caches its
            /// own Java class, KmlRenderer$GroundOverlayImageDownload, instead of sharing another
            /// one.
            /// </summary>
            internal static new IntPtr java_class_handle;
            /// <summary>
            /// Constructor ID for the (KmlRenderer, String) signature. It is looked up only when an
            /// exact GroundOverlayImageDownload is created.
            /// </summary>
            static IntPtr id_ctor_Lcom_google_maps_android_data_kml_KmlRenderer_Ljava_lang_String_;
            /// <summary>
            /// Separate callback and ID fields for the Object[] and String[] forms of
            /// doInBackground, because their JNI signatures differ and each needs its own lookup.
            /// </summary>
            static Delegate cb_doInBackground_arrayLjava_lang_Object_;
            static IntPtr id_doInBackground_arrayLjava_lang_Object_;
            static Delegate cb_doInBackground_arrayLjava_lang_String_;
            static IntPtr id_doInBackground_arrayLjava_lang_String_;
            static Delegate cb_onPostExecute_Landroid_graphics_Bitmap_;
            static IntPtr id_onPostExecute_Landroid_graphics_Bitmap_;

            /// <summary>
            /// Used when the runtime attaches this wrapper to a task object that Java created.
            /// </summary>
            protected GroundOverlayImageDownload(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            /// <summary>
            /// A task that downloads a ground overlay's image for the renderer p0 (the Java inner class's outer
            /// instance) from the URL p1; a managed subclass gets its Java object through its own type.
            /// </summary>
            [Register(".ctor", "(Lcom/google/maps/android/data/kml/KmlRenderer;Ljava/lang/String;)V", "")]
            public unsafe GroundOverlayImageDownload(KmlRenderer p0, string p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
                // Handle is already set only when the runtime has attached a Java object before
                // this body runs. In that case no second Java object is made.
                if (Handle != IntPtr.Zero) {
                    return;
                }
                // The URL becomes a Java string local reference. The finally block deletes it
                // after the constructor runs, on whichever path is taken.
                IntPtr native_p1 = JNIEnv.NewString(p1);
                try {
                    // Argument order follows the constructor signature: the renderer first, then
                    // the URL string.
                    JValue[] __args = new JValue[] { new JValue(p0), new JValue(native_p1) };
                    // Overrides in a managed subclass are reached only through a Java object of
                    // the subclass's own Java class. StartCreateInstance therefore resolves the
                    // class from GetType() and uses the signature string instead of the cached ID.
                    if (GetType() != typeof(GroundOverlayImageDownload)) {
                        SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Lcom/google/maps/android/data/kml/KmlRenderer;Ljava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
                        // StartCreateInstance only allocates the object. SetHandle ties it to this
                        // wrapper first, and FinishCreateInstance then runs the Java constructor,
                        // so callbacks made during construction find this instance.
                        JNIEnv.FinishCreateInstance(Handle, "(Lcom/google/maps/android/data/kml/KmlRenderer;Ljava/lang/String;)V", __args);
                        return;
                    }
                    // The cached constructor ID belongs to this exact class and is not valid for a
                    // subclass's Java class, which is why only this path uses it.
                    if (id_ctor_Lcom_google_maps_android_data_kml_KmlRenderer_Ljava_lang_String_ == IntPtr.Zero) {
                        id_ctor_Lcom_google_maps_android_data_kml_KmlRenderer_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/google/maps/android/data/kml/KmlRenderer;Ljava/lang/String;)V");
                    }
                    SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_google_maps_android_data_kml_KmlRenderer_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_google_maps_android_data_kml_KmlRenderer_Ljava_lang_String_, __args);
                } finally {
                    // Deleting the local string reference here does not affect the Java object;
                    // the constructor has already received the string.
                    JNIEnv.DeleteLocalRef(native_p1);
                }
            }

            /// <summary>
            /// Within this nested class, class_ref means this getter. Every method ID below is
            /// therefore looked up on the $GroundOverlayImageDownload class, not on KmlRenderer.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass("com/google/maps/android/data/kml/KmlRenderer$GroundOverlayImageDownload", ref java_class_handle);
                }
            }

            /// <summary>
            /// Names the nested task class as the target of nonvirtual calls from subclasses.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get {
                    return class_ref;
                }
            }

            /// <summary>
            /// Compared with GetType() so that only a direct GroundOverlayImageDownload uses plain
            /// virtual calls.
            /// </summary>
            protected override Type ThresholdType {
                get {
                    return typeof(GroundOverlayImageDownload);
                }
            }

            /// <summary>
            /// Delegate for the Object[] doInBackground bridge. Its shape is environment, this,
            /// array, returning an object reference.
            /// </summary>
            static Delegate GetDoInBackground_arrayLjava_lang_Object_Handler() {
                if (cb_doInBackground_arrayLjava_lang_Object_ == null) {
                    cb_doInBackground_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_DoInBackground_arrayLjava_lang_Object_);
                }
                return cb_doInBackground_arrayLjava_lang_Object_;
            }

            /// <summary>
            /// Java calls this with the task's Object[] parameters. The array is wrapped as managed
            /// objects and the C# override runs. The elements are then written back into the Java
            /// array, so changes made in managed code reach Java. A null p0 skips that copy.
            /// </summary>
            static IntPtr n_DoInBackground_arrayLjava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
                GroundOverlayImageDownload __this = Java.Lang.Object.GetObject<GroundOverlayImageDownload>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Java.Lang.Object[] p0 = (Java.Lang.Object[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(Java.Lang.Object));
                IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.DoInBackground(p0));
                if (p0 != null) {
                    JNIEnv.CopyArray<Java.Lang.Object>(p0, native_p0);
                }
                return __ret;
            }

            /// <summary>
            /// Caches the bridge delegate for the String[] overload, which returns a Bitmap
            /// reference.
            /// </summary>
            static Delegate GetDoInBackground_arrayLjava_lang_String_Handler() {
                if (cb_doInBackground_arrayLjava_lang_String_ == null) {
                    cb_doInBackground_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_DoInBackground_arrayLjava_lang_String_);
                }
                return cb_doInBackground_arrayLjava_lang_String_;
            }

            /// <summary>
            /// Same round trip as the Object[] bridge, but the elements come across as C# strings.
            /// Strings the override changes in p0 are copied back into the Java String[].
            /// </summary>
            static IntPtr n_DoInBackground_arrayLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
                GroundOverlayImageDownload __this = Java.Lang.Object.GetObject<GroundOverlayImageDownload>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string[] p0 = (string[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(string));
                IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.DoInBackground(p0));
                if (p0 != null) {
                    JNIEnv.CopyArray(p0, native_p0);
                }
                return __ret;
            }

            /// <summary>
            /// Caches the delegate that lets Java's onPostExecute call a C# override.
            /// </summary>
            static Delegate GetOnPostExecute_Landroid_graphics_Bitmap_Handler() {
                if (cb_onPostExecute_Landroid_graphics_Bitmap_ == null) {
                    cb_onPostExecute_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnPostExecute_Landroid_graphics_Bitmap_);
                }
                return cb_onPostExecute_Landroid_graphics_Bitmap_;
            }

            /// <summary>
            /// The bitmap is borrowed: DoNotTransfer leaves its reference with the Java caller. A
            /// null bitmap reaches OnPostExecute as null.
            /// </summary>
            static void n_OnPostExecute_Landroid_graphics_Bitmap_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
                GroundOverlayImageDownload __this = Java.Lang.Object.GetObject<GroundOverlayImageDownload>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Bitmap p0 = Java.Lang.Object.GetObject<Bitmap>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnPostExecute(p0);
            }

            /// <summary>
            /// The AsyncTask's background step, reached through its Object[] form; the Java side
            /// passes the URLs on to the String[] overload.
            /// </summary>
            [Register("doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", "GetDoInBackground_arrayLjava_lang_Object_Handler")]
            protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] native_parms) {
                // native_parms is copied into a new Java Object[] local reference, which the
                // finally block deletes after the call whatever the call returns.
                if (id_doInBackground_arrayLjava_lang_Object_ == IntPtr.Zero) {
                    id_doInBackground_arrayLjava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;");
                }
                IntPtr native_p0 = JNIEnv.NewArray(native_parms);
                try {
                    // Plain instances call Java virtually. Subclasses go straight to this class's
                    // Java doInBackground so their own override is not re-entered.
                    if (GetType() == ThresholdType) {
                        return Java.Lang.Object.GetObject<Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_doInBackground_arrayLjava_lang_Object_, new JValue(native_p0)), JniHandleOwnership.TransferLocalRef);
                    }
                    return Java.Lang.Object.GetObject<Java.Lang.Object>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;"), new JValue(native_p0)), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            /// <summary>
            /// Downloads the image at the first URL and returns it, or null when it cannot be read.
            /// </summary>
            [Register("doInBackground", "([Ljava/lang/String;)Landroid/graphics/Bitmap;", "GetDoInBackground_arrayLjava_lang_String_Handler")]
            protected virtual Bitmap DoInBackground(params string[] p0) {
                // Same cached-ID pattern as the Object[] overload, with the
                // ([Ljava/lang/String;)Landroid/graphics/Bitmap; signature.
                if (id_doInBackground_arrayLjava_lang_String_ == IntPtr.Zero) {
                    id_doInBackground_arrayLjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "doInBackground", "([Ljava/lang/String;)Landroid/graphics/Bitmap;");
                }
                // The strings are copied into a new Java String[]. This method copies nothing
                // back, so changes Java makes to that array do not show up in p0.
                IntPtr native_p0 = JNIEnv.NewArray(p0);
                try {
                    if (GetType() == ThresholdType) {
                        return Java.Lang.Object.GetObject<Bitmap>(JNIEnv.CallObjectMethod(Handle, id_doInBackground_arrayLjava_lang_String_, new JValue(native_p0)), JniHandleOwnership.TransferLocalRef);
                    }
                    return Java.Lang.Object.GetObject<Bitmap>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "doInBackground", "([Ljava/lang/String;)Landroid/graphics/Bitmap;"), new JValue(native_p0)), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            /// <summary>
            /// Puts the downloaded image on the map; a null bitmap leaves the map as it is.
            /// </summary>
            [Register("onPostExecute", "(Landroid/graphics/Bitmap;)V", "GetOnPostExecute_Landroid_graphics_Bitmap_Handler")]
            protected virtual void OnPostExecute(Bitmap p0) {
                // The onPostExecute ID is looked up once and shared by all instances of this
                // class.
                if (id_onPostExecute_Landroid_graphics_Bitmap_ == IntPtr.Zero) {
                    id_onPostExecute_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID(class_ref, "onPostExecute", "(Landroid/graphics/Bitmap;)V");
                }
                try {
                    // The bitmap goes to Java by its handle. No reference is created here, so
                    // nothing is freed afterward.
                    if (GetType() == ThresholdType) {
                        JNIEnv.CallVoidMethod(Handle, id_onPostExecute_Landroid_graphics_Bitmap_, new JValue(p0));
                    } else {
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onPostExecute", "(Landroid/graphics/Bitmap;)V"), new JValue(p0));
                    }
                } finally {
                }
            }
        }

        [Register("com/google/maps/android/data/kml/KmlRenderer$MarkerIconImageDownload", DoNotGenerateAcw = true)]
        public partial class MarkerIconImageDownload : AsyncTask {
            /// <summary>
            /// This class keeps its own handle and IDs and resolves
            /// KmlRenderer$MarkerIconImageDownload. None of GroundOverlayImageDownload's cached
            /// values apply to it, even where the method names match.
            /// </summary>
            internal static new IntPtr java_class_handle;
            /// <summary>
            /// Constructor ID for (KmlRenderer, String), filled only when a plain
            /// MarkerIconImageDownload is built.
            /// </summary>
            static IntPtr id_ctor_Lcom_google_maps_android_data_kml_KmlRenderer_Ljava_lang_String_;
            static Delegate cb_doInBackground_arrayLjava_lang_Object_;
            static IntPtr id_doInBackground_arrayLjava_lang_Object_;
            static Delegate cb_doInBackground_arrayLjava_lang_String_;
            static IntPtr id_doInBackground_arrayLjava_lang_String_;
            static Delegate cb_onPostExecute_Landroid_graphics_Bitmap_;
            static IntPtr id_onPostExecute_Landroid_graphics_Bitmap_;

            /// <summary>
            /// Attaches a wrapper to a marker-icon task that already exists in Java, with ownership
            /// of the reference decided by transfer.
            /// </summary>
            protected MarkerIconImageDownload(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            /// <summary>
            /// A task that downloads a marker icon for the renderer p0 (the Java inner class's outer
            /// instance) from the URL p1; a managed subclass gets its Java object through its own type.
            /// </summary>
            [Register(".ctor", "(Lcom/google/maps/android/data/kml/KmlRenderer;Ljava/lang/String;)V", "")]
            public unsafe MarkerIconImageDownload(KmlRenderer p0, string p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
                // A Handle set before this body runs means the Java object already exists and must
                // not be created again.
                if (Handle != IntPtr.Zero) {
                    return;
                }
                // The Java copy of the URL lives only for the constructor call and is deleted in
                // finally.
                IntPtr native_p1 = JNIEnv.NewString(p1);
                try {
                    JValue[] __args = new JValue[] { new JValue(p0), new JValue(native_p1) };
                    // A managed subclass needs a Java object of its own Java class for its
                    // overrides to be called. That class is found from GetType(), not from the
                    // cached constructor ID.
                    if (GetType() != typeof(MarkerIconImageDownload)) {
                        SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Lcom/google/maps/android/data/kml/KmlRenderer;Ljava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance(Handle, "(Lcom/google/maps/android/data/kml/KmlRenderer;Ljava/lang/String;)V", __args);
                        return;
                    }
                    if (id_ctor_Lcom_google_maps_android_data_kml_KmlRenderer_Ljava_lang_String_ == IntPtr.Zero) {
                        id_ctor_Lcom_google_maps_android_data_kml_KmlRenderer_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/google/maps/android/data/kml/KmlRenderer;Ljava/lang/String;)V");
                    }
                    // For an exact MarkerIconImageDownload, the cached constructor ID on class_ref
                    // is used. Allocation and the constructor call are split around SetHandle, as
                    // in the subclass path.
                    SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_google_maps_android_data_kml_KmlRenderer_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_google_maps_android_data_kml_KmlRenderer_Ljava_lang_String_, __args);
                } finally {
                    JNIEnv.DeleteLocalRef(native_p1);
                }
            }

            /// <summary>
            /// Resolves this nested task class by its $ name and caches it in this class's own
            /// java_class_handle.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass("com/google/maps/android/data/kml/KmlRenderer$MarkerIconImageDownload", ref java_class_handle);
                }
            }

            /// <summary>
            /// Used as the target class for nonvirtual calls when GetType() is a subclass.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get {
                    return class_ref;
                }
            }

            /// <summary>
            /// Only an exact MarkerIconImageDownload counts as the bound type for virtual dispatch.
            /// </summary>
            protected override Type ThresholdType {
                get {
                    return typeof(MarkerIconImageDownload);
                }
            }

            /// <summary>
            /// Builds the Object[] bridge delegate once and keeps it in
            /// cb_doInBackground_arrayLjava_lang_Object_.
            /// </summary>
            static Delegate GetDoInBackground_arrayLjava_lang_Object_Handler() {
                if (cb_doInBackground_arrayLjava_lang_Object_ == null) {
                    cb_doInBackground_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_DoInBackground_arrayLjava_lang_Object_);
                }
                return cb_doInBackground_arrayLjava_lang_Object_;
            }

            /// <summary>
            /// Java's Object[] call into a C# override. The elements are copied back after the call
            /// unless the array came through as null, and the result is returned as a new local
            /// reference.
            /// </summary>
            static IntPtr n_DoInBackground_arrayLjava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
                MarkerIconImageDownload __this = Java.Lang.Object.GetObject<MarkerIconImageDownload>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Java.Lang.Object[] p0 = (Java.Lang.Object[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(Java.Lang.Object));
                IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.DoInBackground(p0));
                if (p0 != null) {
                    JNIEnv.CopyArray<Java.Lang.Object>(p0, native_p0);
                }
                return __ret;
            }

            /// <summary>
            /// Delegate cache for the String[] doInBackground bridge of the marker-icon task.
            /// </summary>
            static Delegate GetDoInBackground_arrayLjava_lang_String_Handler() {
                if (cb_doInBackground_arrayLjava_lang_String_ == null) {
                    cb_doInBackground_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_DoInBackground_arrayLjava_lang_String_);
                }
                return cb_doInBackground_arrayLjava_lang_String_;
            }

            /// <summary>
            /// Wraps the Java String[] as C# strings, runs the override, copies the strings back
            /// into the Java array, and returns the Bitmap as a local reference.
            /// </summary>
            static IntPtr n_DoInBackground_arrayLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
                MarkerIconImageDownload __this = Java.Lang.Object.GetObject<MarkerIconImageDownload>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string[] p0 = (string[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(string));
                IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.DoInBackground(p0));
                if (p0 != null) {
                    JNIEnv.CopyArray(p0, native_p0);
                }
                return __ret;
            }

            /// <summary>
            /// Caches the void delegate that carries onPostExecute calls from Java into C#.
            /// </summary>
            static Delegate GetOnPostExecute_Landroid_graphics_Bitmap_Handler() {
                if (cb_onPostExecute_Landroid_graphics_Bitmap_ == null) {
                    cb_onPostExecute_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnPostExecute_Landroid_graphics_Bitmap_);
                }
                return cb_onPostExecute_Landroid_graphics_Bitmap_;
            }

            /// <summary>
            /// The Bitmap wrapper does not take over native_p0; the Java caller still owns that
            /// reference.
            /// </summary>
            static void n_OnPostExecute_Landroid_graphics_Bitmap_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
                MarkerIconImageDownload __this = Java.Lang.Object.GetObject<MarkerIconImageDownload>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Bitmap p0 = Java.Lang.Object.GetObject<Bitmap>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnPostExecute(p0);
            }

            /// <summary>
            /// The AsyncTask's background step, reached through its Object[] form; the Java side
            /// passes the URLs on to the String[] overload.
            /// </summary>
            [Register("doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", "GetDoInBackground_arrayLjava_lang_Object_Handler")]
            protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] native_parms) {
                // The Object[] ID is cached for this class alone, separate from the field of the
                // same name in GroundOverlayImageDownload.
                if (id_doInBackground_arrayLjava_lang_Object_ == IntPtr.Zero) {
                    id_doInBackground_arrayLjava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;");
                }
                // A fresh Java array is built from native_parms on each call and freed in finally
                // once Java returns.
                IntPtr native_p0 = JNIEnv.NewArray(native_parms);
                try {
                    if (GetType() == ThresholdType) {
                        return Java.Lang.Object.GetObject<Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_doInBackground_arrayLjava_lang_Object_, new JValue(native_p0)), JniHandleOwnership.TransferLocalRef);
                    }
                    return Java.Lang.Object.GetObject<Java.Lang.Object>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;"), new JValue(native_p0)), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            /// <summary>
            /// Downloads the image at the first URL and returns it, or null when it cannot be read.
            /// </summary>
            [Register("doInBackground", "([Ljava/lang/String;)Landroid/graphics/Bitmap;", "GetDoInBackground_arrayLjava_lang_String_Handler")]
            protected virtual Bitmap DoInBackground(params string[] p0) {
                // ID for the String[] overload, which returns a Bitmap and not a plain Object.
                if (id_doInBackground_arrayLjava_lang_String_ == IntPtr.Zero) {
                    id_doInBackground_arrayLjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "doInBackground", "([Ljava/lang/String;)Landroid/graphics/Bitmap;");
                }
                // p0 is copied into a Java String[] for the call only. Nothing is copied back into
                // the C# array afterward.
                IntPtr native_p0 = JNIEnv.NewArray(p0);
                try {
                    if (GetType() == ThresholdType) {
                        return Java.Lang.Object.GetObject<Bitmap>(JNIEnv.CallObjectMethod(Handle, id_doInBackground_arrayLjava_lang_String_, new JValue(native_p0)), JniHandleOwnership.TransferLocalRef);
                    }
                    return Java.Lang.Object.GetObject<Bitmap>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "doInBackground", "([Ljava/lang/String;)Landroid/graphics/Bitmap;"), new JValue(native_p0)), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            /// <summary>
            /// Puts the downloaded image on the map; a null bitmap leaves the map as it is.
            /// </summary>
            [Register("onPostExecute", "(Landroid/graphics/Bitmap;)V", "GetOnPostExecute_Landroid_graphics_Bitmap_Handler")]
            protected virtual void OnPostExecute(Bitmap p0) {
                // Looks up the marker-icon task's onPostExecute once and reuses it on later calls.
                if (id_onPostExecute_Landroid_graphics_Bitmap_ == IntPtr.Zero) {
                    id_onPostExecute_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID(class_ref, "onPostExecute", "(Landroid/graphics/Bitmap;)V");
                }
                try {
                    // An exact instance calls Java virtually. A subclass calling base reaches this
                    // class's Java onPostExecute through the nonvirtual branch.
                    if (GetType() == ThresholdType) {
                        JNIEnv.CallVoidMethod(Handle, id_onPostExecute_Landroid_graphics_Bitmap_, new JValue(p0));
                    } else {
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onPostExecute", "(Landroid/graphics/Bitmap;)V"), new JValue(p0));
                    }
                } finally {
                }
            }
        }
    }
}
