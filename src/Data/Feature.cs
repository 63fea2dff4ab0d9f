/*
 * Wraps a Java Feature object so managed code can read its id and geometry and read, set, test and
 * remove its string properties. Each member looks up its Java method ID on first use, caches it in
 * a static field, and then calls Java through the peer's Handle: virtually when the object is
 * exactly a Feature, non-virtually on ThresholdClass otherwise. Each n_ method runs the other way;
 * when Java calls a member that a managed subclass overrides, it turns raw handles into managed
 * values, calls the managed member and returns the result as a new local reference. The
 * Get...Handler methods build and cache the delegates for those n_ methods, and the Register
 * attributes name them.
 */
using System;
using Android.Runtime;

namespace Com.Google.Maps.Android.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Feature']"
	[global::Android.Runtime.Register ("com/google/maps/android/data/Feature", DoNotGenerateAcw=true)]
	public class Feature : global::Java.Util.Observable {
		/// <summary>
		/// Filled by JNIEnv.FindClass on the first read of class_ref and reused afterward; new
		/// hides the field of the Observable base so this class keeps its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Looks the class up only while java_class_handle is still unset; that first lookup fills
		/// the field by reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/data/Feature", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are what every member here compares against to choose
		/// between a virtual and a non-virtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Feature); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// reference it is given.
		/// </summary>
		protected Feature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Stays null until GetGetIdHandler first runs, then holds the delegate that it hands out
		/// on each later call.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate that wraps n_GetId, which the Register attribute on Id names.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Java-to-managed path for getId: the this reference belongs to the Java caller, hence
		/// DoNotTransfer, and the returned string goes back as a new local reference made by
		/// NewString.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Feature __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Feature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first read of Id; every later read on an exact Feature reuses it.
		/// </summary>
		static IntPtr id_getId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Feature']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				try {
					// An object whose runtime type is Feature itself takes the virtual call. A
					// managed subclass instead calls Feature's Java method non-virtually, so a
					// subclass override that reaches base does not dispatch back into itself
					// through Java. That branch looks up its method ID on each call rather than
					// caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getGeometry;
#pragma warning disable 0169
		static Delegate GetGetGeometryHandler ()
		{
			if (cb_getGeometry == null)
				cb_getGeometry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeometry);
			return cb_getGeometry;
		}

		static IntPtr n_GetGeometry (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Feature __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Feature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the geometry's Java object, so
			// the managed peer keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.Geometry);
		}
#pragma warning restore 0169

		static IntPtr id_getGeometry;
		/// <summary>
		/// The geometry comes back as the Geometry interface; GetObject makes the peer of its
		/// concrete Java class (a point, a line string, a polygon or a collection).
		/// </summary>
		public virtual unsafe global::Com.Google.Maps.Android.Data.IGeometry Geometry {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Feature']/method[@name='getGeometry' and count(parameter)=0]"
			[Register ("getGeometry", "()Lcom/google/maps/android/data/Geometry;", "GetGetGeometryHandler")]
			get {
				// TransferLocalRef lets the returned peer take over the local reference from the
				// call, so nothing here deletes it.
				if (id_getGeometry == IntPtr.Zero)
					id_getGeometry = JNIEnv.GetMethodID (class_ref, "getGeometry", "()Lcom/google/maps/android/data/Geometry;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.IGeometry> (JNIEnv.CallObjectMethod (Handle, id_getGeometry), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.IGeometry> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGeometry", "()Lcom/google/maps/android/data/Geometry;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_hasGeometry;
#pragma warning disable 0169
		static Delegate GetHasGeometryHandler ()
		{
			if (cb_hasGeometry == null)
				cb_hasGeometry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasGeometry);
			return cb_hasGeometry;
		}

		/// <summary>
		/// Returns the bool straight through; no reference is made or freed.
		/// </summary>
		static bool n_HasGeometry (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Feature __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Feature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasGeometry;
		}
#pragma warning restore 0169

		static IntPtr id_hasGeometry;
		public virtual unsafe bool HasGeometry {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Feature']/method[@name='hasGeometry' and count(parameter)=0]"
			[Register ("hasGeometry", "()Z", "GetHasGeometryHandler")]
			get {
				// A boolean result needs no reference handling, unlike the string and object
				// getters.
				if (id_hasGeometry == IntPtr.Zero)
					id_hasGeometry = JNIEnv.GetMethodID (class_ref, "hasGeometry", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_hasGeometry);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasGeometry", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_hasProperties;
#pragma warning disable 0169
		static Delegate GetHasPropertiesHandler ()
		{
			if (cb_hasProperties == null)
				cb_hasProperties = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasProperties);
			return cb_hasProperties;
		}

		static bool n_HasProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Feature __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Feature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasProperties;
		}
#pragma warning restore 0169

		static IntPtr id_hasProperties;
		public virtual unsafe bool HasProperties {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Feature']/method[@name='hasProperties' and count(parameter)=0]"
			[Register ("hasProperties", "()Z", "GetHasPropertiesHandler")]
			get {
				// The same lookup and dispatch steps as HasGeometry, made against hasProperties.
				if (id_hasProperties == IntPtr.Zero)
					id_hasProperties = JNIEnv.GetMethodID (class_ref, "hasProperties", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_hasProperties);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasProperties", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_getPropertyKeys;
#pragma warning disable 0169
		static Delegate GetGetPropertyKeysHandler ()
		{
			if (cb_getPropertyKeys == null)
				cb_getPropertyKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPropertyKeys);
			return cb_getPropertyKeys;
		}

		static IntPtr n_GetPropertyKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Feature __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Feature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PropertyKeys);
		}
#pragma warning restore 0169

		static IntPtr id_getPropertyKeys;
		/// <summary>
		/// The property names as a Java Iterable of strings; walking it calls back into Java.
		/// </summary>
		public virtual unsafe global::Java.Lang.IIterable PropertyKeys {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Feature']/method[@name='getPropertyKeys' and count(parameter)=0]"
			[Register ("getPropertyKeys", "()Ljava/lang/Iterable;", "GetGetPropertyKeysHandler")]
			get {
				// The Iterable peer takes over the local reference that getPropertyKeys returns.
				if (id_getPropertyKeys == IntPtr.Zero)
					id_getPropertyKeys = JNIEnv.GetMethodID (class_ref, "getPropertyKeys", "()Ljava/lang/Iterable;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (JNIEnv.CallObjectMethod (Handle, id_getPropertyKeys), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPropertyKeys", "()Ljava/lang/Iterable;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getProperties;
#pragma warning disable 0169
		static Delegate GetGetPropertiesHandler ()
		{
			if (cb_getProperties == null)
				cb_getProperties = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProperties);
			return cb_getProperties;
		}

		static IntPtr n_GetProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Feature __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Feature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Properties);
		}
#pragma warning restore 0169

		static IntPtr id_getProperties;
		/// <summary>
		/// The property entries (key and value) as a Java Iterable.
		/// </summary>
		public virtual unsafe global::Java.Lang.IIterable Properties {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Feature']/method[@name='getProperties' and count(parameter)=0]"
			[Register ("getProperties", "()Ljava/lang/Iterable;", "GetGetPropertiesHandler")]
			get {
				// Unlike PropertyKeys, the items of this Iterable are key and value entries; the
				// peer takes over the returned local reference.
				if (id_getProperties == IntPtr.Zero)
					id_getProperties = JNIEnv.GetMethodID (class_ref, "getProperties", "()Ljava/lang/Iterable;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (JNIEnv.CallObjectMethod (Handle, id_getProperties), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProperties", "()Ljava/lang/Iterable;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getProperty_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetProperty_Ljava_lang_String_Handler ()
		{
			if (cb_getProperty_Ljava_lang_String_ == null)
				cb_getProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetProperty_Ljava_lang_String_);
			return cb_getProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Both incoming references stay owned by the Java caller; the key is read into a managed
		/// string before the managed GetProperty, which a subclass may override, is called.
		/// </summary>
		static IntPtr n_GetProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Maps.Android.Data.Feature __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Feature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetProperty (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getProperty_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Feature']/method[@name='getProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getProperty", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetProperty_Ljava_lang_String_Handler")]
		public virtual unsafe string GetProperty (string p0)
		{
			// For GetProperty ("name"), the key becomes a Java string, is passed as the single
			// JValue argument, and the returned Java string is read into a managed string that
			// takes over its local reference.
			if (id_getProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_getProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getProperty", "(Ljava/lang/String;)Ljava/lang/String;");
			// The key's Java string is made before the try, so the finally deletes exactly the
			// reference that was created, whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getProperty_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProperty", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without this delete, each call would leave one local reference behind, and many
				// calls within one native frame could fill the local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_hasProperty_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHasProperty_Ljava_lang_String_Handler ()
		{
			if (cb_hasProperty_Ljava_lang_String_ == null)
				cb_hasProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasProperty_Ljava_lang_String_);
			return cb_hasProperty_Ljava_lang_String_;
		}

		static bool n_HasProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Maps.Android.Data.Feature __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Feature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.HasProperty (p0);
		}
#pragma warning restore 0169

		static IntPtr id_hasProperty_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Feature']/method[@name='hasProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasProperty", "(Ljava/lang/String;)Z", "GetHasProperty_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasProperty (string p0)
		{
			// Same shape as GetProperty but with a boolean result: one argument reference is made
			// and freed, and nothing comes back that needs freeing.
			if (id_hasProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_hasProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasProperty", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasProperty_Ljava_lang_String_, new JValue (native_p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasProperty", "(Ljava/lang/String;)Z"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_removeProperty_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveProperty_Ljava_lang_String_Handler ()
		{
			if (cb_removeProperty_Ljava_lang_String_ == null)
				cb_removeProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveProperty_Ljava_lang_String_);
			return cb_removeProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the key into a managed string, calls the managed RemoveProperty and returns the
		/// removed value, if any, as a new Java string.
		/// </summary>
		static IntPtr n_RemoveProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Maps.Android.Data.Feature __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Feature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RemoveProperty (p0));
		}
#pragma warning restore 0169

		static IntPtr id_removeProperty_Ljava_lang_String_;
		/// <summary>
		/// Public and virtual because GeoJsonFeature overrides it publicly; returns the removed
		/// value, or null when the key was absent.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Feature']/method[@name='removeProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeProperty", "(Ljava/lang/String;)Ljava/lang/String;", "GetRemoveProperty_Ljava_lang_String_Handler")]
		public virtual unsafe string RemoveProperty (string p0)
		{
			// One argument reference is made before the try and deleted in the finally; the result
			// string takes over the call's local reference.
			if (id_removeProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_removeProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeProperty", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_removeProperty_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeProperty", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setGeometry_Lcom_google_maps_android_data_Geometry_;
#pragma warning disable 0169
		static Delegate GetSetGeometry_Lcom_google_maps_android_data_Geometry_Handler ()
		{
			if (cb_setGeometry_Lcom_google_maps_android_data_Geometry_ == null)
				cb_setGeometry_Lcom_google_maps_android_data_Geometry_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGeometry_Lcom_google_maps_android_data_Geometry_);
			return cb_setGeometry_Lcom_google_maps_android_data_Geometry_;
		}

		/// <summary>
		/// The geometry argument is mapped to its managed peer with DoNotTransfer, since Java still
		/// owns that reference.
		/// </summary>
		static void n_SetGeometry_Lcom_google_maps_android_data_Geometry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Maps.Android.Data.Feature __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Feature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Maps.Android.Data.IGeometry p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.IGeometry> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGeometry (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setGeometry_Lcom_google_maps_android_data_Geometry_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Feature']/method[@name='setGeometry' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.data.Geometry']]"
		[Register ("setGeometry", "(Lcom/google/maps/android/data/Geometry;)V", "GetSetGeometry_Lcom_google_maps_android_data_Geometry_Handler")]
		public virtual unsafe void SetGeometry (global::Com.Google.Maps.Android.Data.IGeometry p0)
		{
			if (id_setGeometry_Lcom_google_maps_android_data_Geometry_ == IntPtr.Zero)
				id_setGeometry_Lcom_google_maps_android_data_Geometry_ = JNIEnv.GetMethodID (class_ref, "setGeometry", "(Lcom/google/maps/android/data/Geometry;)V");
			// The managed geometry is turned into a new local reference that lives only for this
			// call and is deleted in the finally.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setGeometry_Lcom_google_maps_android_data_Geometry_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGeometry", "(Lcom/google/maps/android/data/Geometry;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setProperty_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProperty_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setProperty_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setProperty_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProperty_Ljava_lang_String_Ljava_lang_String_);
			return cb_setProperty_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads both strings without taking their references, then returns the replaced value from
		/// the managed SetProperty as a new Java string.
		/// </summary>
		static IntPtr n_SetProperty_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Maps.Android.Data.Feature __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Feature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SetProperty (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_setProperty_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Stores the value under the key and returns the value it replaced, or null.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Feature']/method[@name='setProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setProperty", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetSetProperty_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string SetProperty (string p0, string p1)
		{
			// For the example's SetProperty ("name", "Old harbour"): two Java strings are made and
			// passed as two JValue arguments, key first and value second to match the signature,
			// and the value the key held before comes back as a managed string.
			if (id_setProperty_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setProperty_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProperty", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_setProperty_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProperty", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both argument references are deleted here, the key's first, even when the call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
