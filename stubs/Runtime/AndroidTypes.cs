// Stand-in for the Android framework classes that the binding derives from or passes on: AsyncTask, View,
// ViewGroup, TextView, FrameLayout, AttributeSet. Each is a managed peer (Android.*) of a small Java-side
// class (android.*) that does the framework's part: running a task, measuring and drawing views.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace android.os {

	/// <summary>Runs doInBackground and then onPostExecute at once, on the caller's thread (no looper here).</summary>
	[JavaClass ("android/os/AsyncTask")]
	public class AsyncTask {
		protected virtual object doInBackground (object[] @params) => null;

		protected virtual void onPostExecute (object result) { }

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

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (View);
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract class ViewGroup : View {
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("android/view/ViewGroup", ref java_class_handle);

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (ViewGroup);
	}
}

namespace Android.Widget {

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : Android.Views.View {
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("android/widget/TextView", ref java_class_handle);

		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (TextView);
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
