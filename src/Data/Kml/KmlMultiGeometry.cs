/*
 * Wraps the Java KmlMultiGeometry, a subtype of the data MultiGeometry, so a Java object of that
 * class surfaces in C# with its own type. It adds no methods; the protected constructor adopts an
 * existing reference.
 */
using System;
using Android.Runtime;
using Com.Google.Maps.Android.Data.Kml;


namespace Com.Google.Maps.Android.Data.Kml
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlMultiGeometry']"
	[global::Android.Runtime.Register("com/google/maps/android/data/kml/KmlMultiGeometry", DoNotGenerateAcw=true)]
	public class KmlMultiGeometry : global::Com.Google.Maps.Android.Data.MultiGeometry {
		internal static new IntPtr java_class_handle;
		
		protected KmlMultiGeometry(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		internal static new IntPtr class_ref {
			get {
				// Cached on first use in java_class_handle; ThresholdClass returns it so inherited
				// members can call nonvirtually.
				return JNIEnv.FindClass ("com/google/maps/android/data/kml/KmlMultiGeometry", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (KmlMultiGeometry); }
		}

		static IntPtr id_ctor_Ljava_util_ArrayList_;

	}
}
