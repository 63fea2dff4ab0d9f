using System;
using Android.Graphics;
using Android.Runtime;

namespace Com.Google.Maps.Android.UI
{
	[global::Android.Runtime.Register ("com/google/maps/android/ui/RotationLayout", DoNotGenerateAcw = true)]
	public partial class RotationLayout : global::Android.Widget.FrameLayout {
		/// <summary>
		/// Cached JNI class handle, filled on first use of class_ref. 'new' hides the base field so
		/// this type resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/ui/RotationLayout", ref java_class_handle);
			}
		}

		/// <summary>
		/// Lets the runtime tell this exact type apart from managed subclasses when dispatching
		/// virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RotationLayout); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance. The transfer value says who owns
		/// the JNI reference.
		/// </summary>
		protected RotationLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_dispatchDraw_Landroid_graphics_Canvas_;
		static IntPtr id_dispatchDraw_Landroid_graphics_Canvas_;

		static Delegate GetDispatchDraw_Landroid_graphics_Canvas_Handler ()
		{
			// The delegate is created once and cached, so every Java dispatchDraw callback reuses
			// it.
			if (cb_dispatchDraw_Landroid_graphics_Canvas_ == null)
				cb_dispatchDraw_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_DispatchDraw_Landroid_graphics_Canvas_);
			return cb_dispatchDraw_Landroid_graphics_Canvas_;
		}

		static void n_DispatchDraw_Landroid_graphics_Canvas_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer: the handles belong to the Java caller, so these wrappers must not
			// release them.
			RotationLayout __this = Java.Lang.Object.GetObject<RotationLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Canvas p0 = Java.Lang.Object.GetObject<Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DispatchDraw (p0);
		}

		static Delegate cb_setViewRotation_I;
		static IntPtr id_setViewRotation_I;

		static Delegate GetSetViewRotation_IHandler ()
		{
			if (cb_setViewRotation_I == null)
				cb_setViewRotation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>)n_SetViewRotation_I);
			return cb_setViewRotation_I;
		}

		static void n_SetViewRotation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			RotationLayout __this = Java.Lang.Object.GetObject<RotationLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetViewRotation (p0);
		}
	}
}
