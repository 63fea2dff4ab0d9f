/*
 * Exposes the Java KmlStyle class to C#. Each property or method calls the matching Java method
 * through JNI, and each static n_ method is the entry point Java uses to reach a managed override.
 * All instances share static fields that cache the method IDs and callback delegates, filling them
 * on first use. The GetType() == ThresholdType test picks the dispatch: an exact KmlStyle gets a
 * virtual call, and a C# subclass gets a nonvirtual call to the Java implementation. Values that
 * come back from Java as local references are wrapped with TransferLocalRef, so the wrapper takes
 * charge of releasing them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Google.Maps.Android.Data.Kml {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlStyle']"
	[global::Android.Runtime.Register ("com/google/maps/android/data/kml/KmlStyle", DoNotGenerateAcw=true)]
	public  partial class KmlStyle : global::Com.Google.Maps.Android.Data.Style {

		/// <summary>
		/// Holds the Java class handle once class_ref has looked it up. The `new` modifier hides
		/// the base Style field, so this type caches its own Java class and not the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass gets the ref field, so it performs the lookup only while the handle is
				// still zero and reuses the stored handle on later calls.
				return JNIEnv.FindClass ("com/google/maps/android/data/kml/KmlStyle", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every member below tests ThresholdClass and ThresholdType together to choose between
		/// virtual and nonvirtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass { get { return class_ref; } }

		/// <summary>
		/// A call through a C# subclass makes GetType() differ from this type, and that switches
		/// every member below to its nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType { get { return typeof (KmlStyle); } }

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. transfer says whether
		/// the new wrapper takes over the incoming handle or leaves it with the caller.
		/// </summary>
		protected KmlStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getBalloonOptions;
		/// <summary>
		/// Builds the JNI callback for getBalloonOptions the first time it is asked for and then
		/// returns the cached delegate. The RegisterAttribute on BalloonOptions names this method
		/// as the connector Java uses to reach a managed override.
		/// </summary>
		static Delegate GetGetBalloonOptionsHandler ()
		{
			if (cb_getBalloonOptions == null)
				cb_getBalloonOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBalloonOptions);
			return cb_getBalloonOptions;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides getBalloonOptions. It finds the
		/// managed wrapper for native__this with DoNotTransfer, because the caller still owns that
		/// reference. It then reads the managed property and hands the result back to Java as a
		/// local handle.
		/// </summary>
		static IntPtr n_GetBalloonOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlStyle __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed dictionary into a local JNI handle, which Java
			// receives as the HashMap the method signature declares.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.BalloonOptions);
		}

		static IntPtr id_getBalloonOptions;
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> BalloonOptions {
			[global::Android.Runtime.RegisterAttribute ("getBalloonOptions", "()Ljava/util/HashMap;", "GetGetBalloonOptionsHandler")]
			get {
				// Looks up the method ID against KmlStyle only once and keeps it in the static
				// field for all later calls on any instance.
				if (id_getBalloonOptions == IntPtr.Zero)
					id_getBalloonOptions = JNIEnv.GetMethodID (class_ref, "getBalloonOptions", "()Ljava/util/HashMap;");
				try {

					// The virtual call works when the object is exactly KmlStyle. For a managed
					// subclass, a virtual call would reach the Java override, which leads back to
					// the subclass, and a base call from that override would recurse without end.
					// The nonvirtual call on ThresholdClass runs the Java implementation directly,
					// and it looks up its method ID on every call instead of caching it.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getBalloonOptions), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBalloonOptions", "()Ljava/util/HashMap;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_hasBalloonStyle;
		static Delegate GetHasBalloonStyleHandler ()
		{
			if (cb_hasBalloonStyle == null)
				cb_hasBalloonStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasBalloonStyle);
			return cb_hasBalloonStyle;
		}

		/// <summary>
		/// A JNI boolean comes back as a bool without conversion, so this callback needs no handle
		/// handling beyond resolving the wrapper.
		/// </summary>
		static bool n_HasBalloonStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlStyle __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasBalloonStyle;
		}

		static IntPtr id_hasBalloonStyle;
		public virtual unsafe bool HasBalloonStyle {
			[global::Android.Runtime.RegisterAttribute ("hasBalloonStyle", "()Z", "GetHasBalloonStyleHandler")]
			get {
				// Looks up the method ID for hasBalloonStyle once and then reuses it. The
				// no-argument signature "()Z" must match the Java method exactly, or GetMethodID
				// fails.
				if (id_hasBalloonStyle == IntPtr.Zero)
					id_hasBalloonStyle = JNIEnv.GetMethodID (class_ref, "hasBalloonStyle", "()Z");
				try {

					// Same virtual or nonvirtual choice as in BalloonOptions, here through the
					// boolean call functions.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasBalloonStyle);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasBalloonStyle", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_hasFill;
		static Delegate GetHasFillHandler ()
		{
			if (cb_hasFill == null)
				cb_hasFill = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasFill);
			return cb_hasFill;
		}

		static bool n_HasFill (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlStyle __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasFill;
		}

		static IntPtr id_hasFill;
		public virtual unsafe bool HasFill {
			[global::Android.Runtime.RegisterAttribute ("hasFill", "()Z", "GetHasFillHandler")]
			get {
				// Same one-time lookup and dispatch as in HasBalloonStyle, here for the Java
				// hasFill method that SetFill affects.
				if (id_hasFill == IntPtr.Zero)
					id_hasFill = JNIEnv.GetMethodID (class_ref, "hasFill", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasFill);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasFill", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_hasOutline;
		static Delegate GetHasOutlineHandler ()
		{
			if (cb_hasOutline == null)
				cb_hasOutline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasOutline);
			return cb_hasOutline;
		}

		static bool n_HasOutline (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlStyle __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasOutline;
		}

		static IntPtr id_hasOutline;
		public virtual unsafe bool HasOutline {
			[global::Android.Runtime.RegisterAttribute ("hasOutline", "()Z", "GetHasOutlineHandler")]
			get {
				// The method ID for hasOutline is resolved on first access and reused by every
				// instance.
				if (id_hasOutline == IntPtr.Zero)
					id_hasOutline = JNIEnv.GetMethodID (class_ref, "hasOutline", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasOutline);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasOutline", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_getIconUrl;
		static Delegate GetGetIconUrlHandler ()
		{
			if (cb_getIconUrl == null)
				cb_getIconUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIconUrl);
			return cb_getIconUrl;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides getIconUrl. NewString makes a new Java
		/// string from the managed value as a local reference and returns it to the Java caller.
		/// </summary>
		static IntPtr n_GetIconUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlStyle __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IconUrl);
		}

		static IntPtr id_getIconUrl;
		public virtual unsafe string IconUrl {
			[global::Android.Runtime.RegisterAttribute ("getIconUrl", "()Ljava/lang/String;", "GetGetIconUrlHandler")]
			get {
				if (id_getIconUrl == IntPtr.Zero)
					id_getIconUrl = JNIEnv.GetMethodID (class_ref, "getIconUrl", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIconUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIconUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_isLineRandomColorMode;
		static Delegate GetIsLineRandomColorModeHandler ()
		{
			if (cb_isLineRandomColorMode == null)
				cb_isLineRandomColorMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLineRandomColorMode);
			return cb_isLineRandomColorMode;
		}

		static bool n_IsLineRandomColorMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlStyle __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLineRandomColorMode;
		}

		static IntPtr id_isLineRandomColorMode;
		public virtual unsafe bool IsLineRandomColorMode {
			[global::Android.Runtime.RegisterAttribute ("isLineRandomColorMode", "()Z", "GetIsLineRandomColorModeHandler")]
			get {
				// Same lazily cached method ID and dispatch choice as the other boolean getters.
				if (id_isLineRandomColorMode == IntPtr.Zero)
					id_isLineRandomColorMode = JNIEnv.GetMethodID (class_ref, "isLineRandomColorMode", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isLineRandomColorMode);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLineRandomColorMode", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_isPolyRandomColorMode;
		static Delegate GetIsPolyRandomColorModeHandler ()
		{
			if (cb_isPolyRandomColorMode == null)
				cb_isPolyRandomColorMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPolyRandomColorMode);
			return cb_isPolyRandomColorMode;
		}

		static bool n_IsPolyRandomColorMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlStyle __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPolyRandomColorMode;
		}

		static IntPtr id_isPolyRandomColorMode;
		public virtual unsafe bool IsPolyRandomColorMode {
			[global::Android.Runtime.RegisterAttribute ("isPolyRandomColorMode", "()Z", "GetIsPolyRandomColorModeHandler")]
			get {
				// The polygon counterpart of IsLineRandomColorMode, using the same lookup and
				// dispatch steps.
				if (id_isPolyRandomColorMode == IntPtr.Zero)
					id_isPolyRandomColorMode = JNIEnv.GetMethodID (class_ref, "isPolyRandomColorMode", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isPolyRandomColorMode);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPolyRandomColorMode", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_getMarkerOptions;
		static Delegate GetGetMarkerOptionsHandler ()
		{
			if (cb_getMarkerOptions == null)
				cb_getMarkerOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkerOptions);
			return cb_getMarkerOptions;
		}

		static IntPtr n_GetMarkerOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlStyle __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a local reference to the Java MarkerOptions object behind the managed
			// wrapper that the override returned.
			return JNIEnv.ToLocalJniHandle (__this.MarkerOptions);
		}

		static IntPtr id_getMarkerOptions;
		public virtual unsafe global::Android.Gms.Maps.Model.MarkerOptions MarkerOptions {
			[global::Android.Runtime.RegisterAttribute ("getMarkerOptions", "()Lcom/google/android/gms/maps/model/MarkerOptions;", "GetGetMarkerOptionsHandler")]
			get {
				if (id_getMarkerOptions == IntPtr.Zero)
					id_getMarkerOptions = JNIEnv.GetMethodID (class_ref, "getMarkerOptions", "()Lcom/google/android/gms/maps/model/MarkerOptions;");
				try {

					// GetObject returns a managed MarkerOptions wrapper for the Java result and
					// takes over its local reference through TransferLocalRef.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.MarkerOptions> (JNIEnv.CallObjectMethod  (Handle, id_getMarkerOptions), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.MarkerOptions> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkerOptions", "()Lcom/google/android/gms/maps/model/MarkerOptions;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getPolygonOptions;
		static Delegate GetGetPolygonOptionsHandler ()
		{
			if (cb_getPolygonOptions == null)
				cb_getPolygonOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPolygonOptions);
			return cb_getPolygonOptions;
		}

		static IntPtr n_GetPolygonOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlStyle __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Works like the marker callback: it returns a local handle to the Java PolygonOptions
			// object behind the managed value.
			return JNIEnv.ToLocalJniHandle (__this.PolygonOptions);
		}

		static IntPtr id_getPolygonOptions;
		public virtual unsafe global::Android.Gms.Maps.Model.PolygonOptions PolygonOptions {
			[global::Android.Runtime.RegisterAttribute ("getPolygonOptions", "()Lcom/google/android/gms/maps/model/PolygonOptions;", "GetGetPolygonOptionsHandler")]
			get {
				if (id_getPolygonOptions == IntPtr.Zero)
					id_getPolygonOptions = JNIEnv.GetMethodID (class_ref, "getPolygonOptions", "()Lcom/google/android/gms/maps/model/PolygonOptions;");
				try {

					// Wraps the returned Java PolygonOptions in a managed object, using the same
					// ownership transfer as MarkerOptions.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.PolygonOptions> (JNIEnv.CallObjectMethod  (Handle, id_getPolygonOptions), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.PolygonOptions> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPolygonOptions", "()Lcom/google/android/gms/maps/model/PolygonOptions;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getPolylineOptions;
		static Delegate GetGetPolylineOptionsHandler ()
		{
			if (cb_getPolylineOptions == null)
				cb_getPolylineOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPolylineOptions);
			return cb_getPolylineOptions;
		}

		static IntPtr n_GetPolylineOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlStyle __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PolylineOptions);
		}

		static IntPtr id_getPolylineOptions;
		public virtual unsafe global::Android.Gms.Maps.Model.PolylineOptions PolylineOptions {
			[global::Android.Runtime.RegisterAttribute ("getPolylineOptions", "()Lcom/google/android/gms/maps/model/PolylineOptions;", "GetGetPolylineOptionsHandler")]
			get {
				if (id_getPolylineOptions == IntPtr.Zero)
					id_getPolylineOptions = JNIEnv.GetMethodID (class_ref, "getPolylineOptions", "()Lcom/google/android/gms/maps/model/PolylineOptions;");
				try {

					// Wraps the returned Java PolylineOptions the same way. Only the type and the
					// JNI signature differ from the other option getters.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.PolylineOptions> (JNIEnv.CallObjectMethod  (Handle, id_getPolylineOptions), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.PolylineOptions> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPolylineOptions", "()Lcom/google/android/gms/maps/model/PolylineOptions;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_computeRandomColor_I;

		static Delegate cb_isStyleSet_Ljava_lang_String_;
		static IntPtr id_isStyleSet_Ljava_lang_String_;
		static Delegate GetIsStyleSet_Ljava_lang_String_Handler ()
		{
			if (cb_isStyleSet_Ljava_lang_String_ == null)
				cb_isStyleSet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsStyleSet_Ljava_lang_String_);
			return cb_isStyleSet_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for a managed override of isStyleSet(String). p0 is converted with
		/// DoNotTransfer because the argument reference belongs to the Java caller and must not be
		/// freed here.
		/// </summary>
		static bool n_IsStyleSet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlStyle __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsStyleSet (p0);
			return __ret;
		}

		/// <summary>
		/// Tells whether the KML document set the named style property (for example "outlineColor")
		/// rather than leaving it at its default.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("isStyleSet", "(Ljava/lang/String;)Z", "GetIsStyleSet_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsStyleSet (string p0)
		{
			// The method ID is cached under a name that includes the parameter signature, so it
			// stays apart from any other isStyleSet overload.
			if (id_isStyleSet_Ljava_lang_String_ == IntPtr.Zero)
				id_isStyleSet_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isStyleSet", "(Ljava/lang/String;)Z");
			// Makes a Java string local reference for the argument. Both call paths use it, and
			// the finally block deletes it afterwards.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {

				// The argument is passed as a JValue that holds the string handle. The virtual and
				// nonvirtual paths pass the same value.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isStyleSet_Ljava_lang_String_, new JValue (native_p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isStyleSet", "(Ljava/lang/String;)Z"), new JValue (native_p0));
			} finally {
				// Deletes the argument reference even when the call throws. Without this, every
				// call from managed code would leave one more local reference in the current JNI
				// frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setFill_Z;
		static IntPtr id_setFill_Z;
		static Delegate GetSetFill_ZHandler ()
		{
			if (cb_setFill_Z == null)
				cb_setFill_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFill_Z);
			return cb_setFill_Z;
		}

		/// <summary>
		/// Uses an Action delegate because setFill returns void. The Java boolean reaches the
		/// managed SetFill override unchanged.
		/// </summary>
		static void n_SetFill_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlStyle __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFill (p0);
		}

		/// <summary>
		/// Sets whether polygons drawn with this style are filled; HasFill reads it back.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setFill", "(Z)V", "GetSetFill_ZHandler")]
		public virtual unsafe void SetFill (bool p0)
		{
			// Looks up the "(Z)V" method ID once, meaning one boolean parameter and no return
			// value.
			if (id_setFill_Z == IntPtr.Zero)
				id_setFill_Z = JNIEnv.GetMethodID (class_ref, "setFill", "(Z)V");
			try {

				// new JValue(p0) passes the bool as a JNI boolean argument. The else branch again
				// calls the Java implementation directly when a managed subclass is calling.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFill_Z, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFill", "(Z)V"), new JValue (p0));
			} finally {
			}
		}
	}
}
