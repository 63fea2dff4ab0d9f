using System;
using Android.Runtime;

namespace Com.Google.Maps.Android.UI {

	/// <summary>
	/// DoNotGenerateAcw: the Java class already ships in the library, so no Java wrapper is
	/// generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/maps/android/ui/SquareTextView", DoNotGenerateAcw = true)]
	public class SquareTextView : global::Android.Widget.TextView {
		new internal static IntPtr java_class_handle;

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_;

		new internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/ui/SquareTextView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SquareTextView); }
		}

		/// <summary>
		/// Called by the runtime to wrap an existing Java SquareTextView.
		/// </summary>
		protected SquareTextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
	}
}
