// Stand-in for the Android framework classes that the binding derives from or passes on: AsyncTask, View,
// ViewGroup, TextView, FrameLayout, AttributeSet. Each is a managed peer (Android.*) of a small Java-side
// class (android.*) that does the framework's part: running a task, measuring and drawing views. There is no
// font: the stand-in TextView's text is TextCharWidth pixels a character wide and TextLineHeight pixels high.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace android.os {

	/// <summary>Runs doInBackground and then onPostExecute at once, on the caller's thread (no looper here).</summary>
	[JavaClass ("android/os/AsyncTask")]
	public class AsyncTask {
		/// <summary>
		/// Returns null by default in this stub; Android's AsyncTask declares doInBackground
		/// abstract.
		/// </summary>
		protected virtual object doInBackground (object[] @params) => null;

		protected virtual void onPostExecute (object result) { }

		/// <summary>
		/// Skips onPreExecute and allows a second execute; Android's AsyncTask calls onPreExecute
		/// first and throws IllegalStateException on a second execute.
		/// </summary>
		public AsyncTask execute (object[] @params)
		{
			var result = doInBackground (@params);
			onPostExecute (result);
			return this;
		}
	}
}

namespace Android.OS {

	[Register ("android/os/AsyncTask", DoNotGenerateAcw = true)]
	public abstract class AsyncTask : Java.Lang.Object {
		static IntPtr java_class_handle;
		static IntPtr id_doInBackground;
		static IntPtr id_onPostExecute;
		static IntPtr id_execute;

		internal static IntPtr class_ref => JNIEnv.FindClass ("android/os/AsyncTask", ref java_class_handle);

		protected AsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (AsyncTask);

		[Register ("doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", "")]
		protected virtual Java.Lang.Object DoInBackground (params Java.Lang.Object[] native_parms)
		{
			if (id_doInBackground == IntPtr.Zero)
				id_doInBackground = JNIEnv.GetMethodID (class_ref, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;");
			return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, class_ref, id_doInBackground, new JValue (JNIEnv.NewArray (native_parms))), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("onPostExecute", "(Ljava/lang/Object;)V", "")]
		protected virtual void OnPostExecute (Java.Lang.Object result)
		{
			if (id_onPostExecute == IntPtr.Zero)
				id_onPostExecute = JNIEnv.GetMethodID (class_ref, "onPostExecute", "(Ljava/lang/Object;)V");
			JNIEnv.CallNonvirtualVoidMethod (Handle, class_ref, id_onPostExecute, new JValue (result));
		}

		/// <summary>Runs the task with these parameters and returns it.</summary>
		[Register ("execute", "([Ljava/lang/Object;)Landroid/os/AsyncTask;", "")]
		public AsyncTask Execute (params Java.Lang.Object[] @params)
		{
			if (id_execute == IntPtr.Zero)
				id_execute = JNIEnv.GetMethodID (class_ref, "execute", "([Ljava/lang/Object;)Landroid/os/AsyncTask;");
			IntPtr native_params = JNIEnv.NewArray (@params);
			try {
				return Java.Lang.Object.GetObject<AsyncTask> (JNIEnv.CallObjectMethod (Handle, id_execute, new JValue (native_params)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_params);
			}
		}
	}
}

namespace android.util {

	/// <summary>
	/// Declares no members here, unlike Android's AttributeSet with getAttributeCount,
	/// getAttributeValue and others.
	/// </summary>
	[JavaClass ("android/util/AttributeSet")]
	public interface AttributeSet {
	}
}

namespace android.view {

	/// <summary>Measures through onMeasure (a measure spec is Android's: mode in the top two bits) and draws through dispatchDraw.</summary>
	[JavaClass ("android/view/View")]
	public class View {
		const int ModeMask = unchecked ((int) 0xC0000000), Exactly = 0x40000000, AtMost = unchecked ((int) 0x80000000);
		int measuredWidth, measuredHeight;

		/// <summary>
		/// Calls onMeasure directly, with no measure cache and no check that setMeasuredDimension
		/// was called, which Android's View enforces with IllegalStateException.
		/// </summary>
		public void measure (int widthMeasureSpec, int heightMeasureSpec) => onMeasure (widthMeasureSpec, heightMeasureSpec);

		/// <summary>
		/// Gives 0 under an at-most spec, where Android's default onMeasure takes the full spec
		/// size.
		/// </summary>
		protected virtual void onMeasure (int widthMeasureSpec, int heightMeasureSpec) =>
			setMeasuredDimension (resolveSize (0, widthMeasureSpec), resolveSize (0, heightMeasureSpec));

		protected void setMeasuredDimension (int measuredWidth, int measuredHeight)
		{
			this.measuredWidth = measuredWidth;
			this.measuredHeight = measuredHeight;
		}

		public int getMeasuredWidth () => measuredWidth;

		public int getMeasuredHeight () => measuredHeight;

		/// <summary>The size a view wants, fitted to what its parent's spec allows.</summary>
		protected static int resolveSize (int size, int measureSpec)
		{
			int mode = measureSpec & ModeMask, specSize = measureSpec & ~ModeMask;
			return mode == Exactly ? specSize : mode == AtMost ? Math.Min (size, specSize) : size;
		}

		/// <summary>Draws the children; a managed subclass's dispatchDraw override runs in place of the Java one.</summary>
		public void draw (global::Android.Graphics.Canvas canvas)
		{
			// Only children are drawn; Android's View.draw also draws the background, onDraw
			// content and foreground.
			if (!Vm.TryCallOverride (this, "dispatchDraw", "(Landroid/graphics/Canvas;)V", out _, canvas))
				dispatchDraw (canvas);
		}

		protected virtual void dispatchDraw (global::Android.Graphics.Canvas canvas) { }
	}

	[JavaClass ("android/view/ViewGroup")]
	public class ViewGroup : View {
		protected readonly List<View> children = new List<View> ();

		/// <summary>
		/// Appends without setting or checking a parent, so a view can be added twice; Android's
		/// ViewGroup throws IllegalStateException for a child that already has a parent.
		/// </summary>
		public void addView (View child) => children.Add (child);

		protected override void dispatchDraw (global::Android.Graphics.Canvas canvas)
		{
			// Children are drawn at the canvas's current origin, without the translation to each
			// child's position or clipping that Android's ViewGroup applies.
			foreach (var child in children) {
				canvas.Save ();
				child.draw (canvas);
				canvas.Restore ();
			}
		}
	}
}

namespace android.widget {

	[JavaClass ("android/widget/TextView")]
	public class TextView : android.view.View {
		public const int TextCharWidth = 10, TextLineHeight = 20;
		string text = "";

		protected TextView () { }

		public TextView (global::Android.Content.Context context) { }

		public void setText (string text) => this.text = text ?? "";

		public string getText () => text;

		/// <summary>
		/// Text stays on one line: a narrow at-most width clips the measured width but the height
		/// stays TextLineHeight, where Android's TextView would wrap onto more lines.
		/// </summary>
		protected override void onMeasure (int widthMeasureSpec, int heightMeasureSpec) =>
			setMeasuredDimension (resolveSize (text.Length * TextCharWidth, widthMeasureSpec), resolveSize (TextLineHeight, heightMeasureSpec));
	}

	/// <summary>As large as its largest child.</summary>
	[JavaClass ("android/widget/FrameLayout")]
	public class FrameLayout : android.view.ViewGroup {
		protected override void onMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			int width = 0, height = 0;
			foreach (var child in children) {
				// Each child gets the parent's specs unchanged, without the layout parameters,
				// padding or margins Android's FrameLayout applies.
				child.measure (widthMeasureSpec, heightMeasureSpec);
				width = Math.Max (width, child.getMeasuredWidth ());
				height = Math.Max (height, child.getMeasuredHeight ());
			}
			setMeasuredDimension (resolveSize (width, widthMeasureSpec), resolveSize (height, heightMeasureSpec));
		}
	}
}

namespace Android.Util {

	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public interface IAttributeSet : IJavaObject {
	}
}

namespace Android.Views {

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("android/view/View", ref java_class_handle);

		static IntPtr id_measure_II;
		static IntPtr id_getMeasuredWidth;
		static IntPtr id_getMeasuredHeight;
		static IntPtr id_draw_Landroid_graphics_Canvas_;

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (View);

		[Register ("measure", "(II)V", "")]
		public void Measure (int widthMeasureSpec, int heightMeasureSpec)
		{
			if (id_measure_II == IntPtr.Zero)
				id_measure_II = JNIEnv.GetMethodID (class_ref, "measure", "(II)V");
			JNIEnv.CallVoidMethod (Handle, id_measure_II, new JValue (widthMeasureSpec), new JValue (heightMeasureSpec));
		}

		public int MeasuredWidth {
			[Register ("getMeasuredWidth", "()I", "")]
			get {
				if (id_getMeasuredWidth == IntPtr.Zero)
					id_getMeasuredWidth = JNIEnv.GetMethodID (class_ref, "getMeasuredWidth", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getMeasuredWidth);
			}
		}

		public int MeasuredHeight {
			[Register ("getMeasuredHeight", "()I", "")]
			get {
				if (id_getMeasuredHeight == IntPtr.Zero)
					id_getMeasuredHeight = JNIEnv.GetMethodID (class_ref, "getMeasuredHeight", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getMeasuredHeight);
			}
		}

		[Register ("draw", "(Landroid/graphics/Canvas;)V", "")]
		public void Draw (global::Android.Graphics.Canvas canvas)
		{
			if (id_draw_Landroid_graphics_Canvas_ == IntPtr.Zero)
				id_draw_Landroid_graphics_Canvas_ = JNIEnv.GetMethodID (class_ref, "draw", "(Landroid/graphics/Canvas;)V");
			JNIEnv.CallVoidMethod (Handle, id_draw_Landroid_graphics_Canvas_, new JValue (canvas));
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract class ViewGroup : View {
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("android/view/ViewGroup", ref java_class_handle);

		static IntPtr id_addView_Landroid_view_View_;

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (ViewGroup);

		[Register ("addView", "(Landroid/view/View;)V", "")]
		public void AddView (View child)
		{
			if (id_addView_Landroid_view_View_ == IntPtr.Zero)
				id_addView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "addView", "(Landroid/view/View;)V");
			JNIEnv.CallVoidMethod (Handle, id_addView_Landroid_view_View_, new JValue (child));
		}
	}
}

namespace Android.Widget {

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : Android.Views.View {
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("android/widget/TextView", ref java_class_handle);

		static IntPtr id_ctor_Landroid_content_Context_;
		static IntPtr id_getText;
		static IntPtr id_setText_Ljava_lang_String_;

		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public TextView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue[] __args = new JValue[] { new JValue (context) };
			if (GetType () != typeof (TextView)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (TextView);

		public string Text {
			[Register ("getText", "()Ljava/lang/String;", "")]
			get {
				if (id_getText == IntPtr.Zero)
					id_getText = JNIEnv.GetMethodID (class_ref, "getText", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getText), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setText", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setText_Ljava_lang_String_ == IntPtr.Zero)
					id_setText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setText", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.CallVoidMethod (Handle, id_setText_Ljava_lang_String_, new JValue (native_value));
			}
		}
	}

	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public class FrameLayout : Android.Views.ViewGroup {
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("android/widget/FrameLayout", ref java_class_handle);

		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (FrameLayout);
	}
}
