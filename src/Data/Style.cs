using System;
using Android.Runtime;

namespace Com.Google.Maps.Android.Data {

	/// <summary>
	/// The common base of the KML and GeoJSON styles. It is an Observable on the Java side, so a
	/// feature that observes its style is told, and re-drawn, when the style changes.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Style']"
	[global::Android.Runtime.Register ("com/google/maps/android/data/Style", DoNotGenerateAcw=true)]
	public class Style : global::Java.Util.Observable {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/data/Style", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Style); }
		}

		protected Style (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
