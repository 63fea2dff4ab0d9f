/*
 * Binds the Java RotationLayout view, a FrameLayout subclass, to C#. Its three constructors create
 * the Java peer, either through the exact Java constructor or, for a managed subclass, through the
 * runtime so that the subclass's Java counterpart is built. DispatchDraw and SetViewRotation call
 * the Java methods, and the static n_ callbacks route Java calls back into managed overrides. The
 * Threshold members decide whether a call is made virtually or goes directly to this class's Java
 * implementation.
 */
using System;
using Android.Graphics;
using Android.Runtime;

namespace Com.Google.Maps.Android.UI
{
	[global::Android.Runtime.Register ("com/google/maps/android/ui/RotationLayout", DoNotGenerateAcw = true)]
	public partial class RotationLayout : global::Android.Widget.FrameLayout {
		/// <summary>
		/// Cache for the Java class handle, filled by the first read of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Constructor method IDs are static because they belong to the single RotationLayout Java
		/// class, unlike the per-instance IDs in the invokers.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// FindClass with a ref argument looks the class up only while java_class_handle is still
		/// zero, and returns the cached handle afterwards.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/ui/RotationLayout", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RotationLayout); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer states whether the given
		/// reference is handed over.
		/// </summary>
		protected RotationLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Passing IntPtr.Zero to the base creates no Java object; this body creates it.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe RotationLayout (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and is bound, so no second
			// Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			JValue[] __args = new JValue[] { new JValue (context) };
			// For a managed subclass, the Java object is created from the managed type, so the
			// Java class that represents the subclass is instantiated rather than plain
			// RotationLayout.
			if (GetType () != typeof (RotationLayout)) {
				// The object is created first and its handle is bound with SetHandle. Only then
				// does FinishCreateInstance complete construction, so the wrapper already holds
				// the Java object during that step.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// Exact type: the RotationLayout constructor ID is resolved once and reused by every
			// later construction.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Same steps as the one-argument constructor, with attrs passed as the second JNI
		/// argument.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe RotationLayout (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue[] __args = new JValue[] { new JValue (context), new JValue (attrs) };
			if (GetType () != typeof (RotationLayout)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
		}

		/// <summary>
		/// Example: new RotationLayout(ctx, attrs, 0) uses the (Context, AttributeSet, int)
		/// signature and passes 0 as the int JValue.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe RotationLayout (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue[] __args = new JValue[] { new JValue (context), new JValue (attrs), new JValue (defStyle) };
			if (GetType () != typeof (RotationLayout)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
		}

		/// <summary>
		/// Static delegate and method ID shared by all instances. The ID is resolved on the first
		/// DispatchDraw call.
		/// </summary>
		static Delegate cb_dispatchDraw_Landroid_graphics_Canvas_;
		static IntPtr id_dispatchDraw_Landroid_graphics_Canvas_;

		static Delegate GetDispatchDraw_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_dispatchDraw_Landroid_graphics_Canvas_ == null)
				cb_dispatchDraw_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_DispatchDraw_Landroid_graphics_Canvas_);
			return cb_dispatchDraw_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// Entry point when Java calls dispatchDraw. It calls the virtual DispatchDraw, so a C#
		/// override runs.
		/// </summary>
		static void n_DispatchDraw_Landroid_graphics_Canvas_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RotationLayout __this = Java.Lang.Object.GetObject<RotationLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Canvas is wrapped without owning its reference, which belongs to the Java
			// caller.
			Canvas p0 = Java.Lang.Object.GetObject<Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DispatchDraw (p0);
		}

		[Register ("dispatchDraw", "(Landroid/graphics/Canvas;)V", "GetDispatchDraw_Landroid_graphics_Canvas_Handler")]
		protected virtual unsafe void DispatchDraw (Canvas p0)
		{
			if (id_dispatchDraw_Landroid_graphics_Canvas_ == IntPtr.Zero)
				id_dispatchDraw_Landroid_graphics_Canvas_ = JNIEnv.GetMethodID (class_ref, "dispatchDraw", "(Landroid/graphics/Canvas;)V");
			// For the exact type, this is a normal virtual call. For a managed subclass, the call
			// is made non-virtually to the Java RotationLayout method, because a virtual call
			// would come back through n_DispatchDraw into the override and recurse when that
			// override calls base.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_dispatchDraw_Landroid_graphics_Canvas_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispatchDraw", "(Landroid/graphics/Canvas;)V"), new JValue (p0));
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

		/// <summary>
		/// A managed override of SetViewRotation runs both for C# callers and, through
		/// n_SetViewRotation_I, for Java callers.
		/// </summary>
		[Register ("setViewRotation", "(I)V", "GetSetViewRotation_IHandler")]
		public virtual unsafe void SetViewRotation (int p0)
		{
			if (id_setViewRotation_I == IntPtr.Zero)
				id_setViewRotation_I = JNIEnv.GetMethodID (class_ref, "setViewRotation", "(I)V");
			// Same dispatch rule as DispatchDraw: the call is virtual only when the runtime type
			// is exactly RotationLayout.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setViewRotation_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setViewRotation", "(I)V"), new JValue (p0));
		}
	}
}
