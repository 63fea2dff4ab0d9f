/*
 * Wraps the Java KmlLineString, a subtype of the data LineString, so a Java object of that class
 * surfaces in C# as KmlLineString. It adds no methods of its own; the protected constructor adopts
 * an existing Java reference.
 */
using System;
using Android.Runtime;
using Com.Google.Maps.Android.Data.Kml;


namespace Com.Google.Maps.Android.Data.Kml
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlLineString']"
	[global::Android.Runtime.Register("com/google/maps/android/data/kml/KmlLineString", DoNotGenerateAcw=true)]
	public class KmlLineString : global::Com.Google.Maps.Android.Data.LineString {
		internal static new IntPtr java_class_handle;
		
		protected KmlLineString(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		internal static new IntPtr class_ref {
			get {
				// Gives base-class members this class for nonvirtual calls made from C#
				// subclasses.
				return JNIEnv.FindClass ("com/google/maps/android/data/kml/KmlLineString", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (KmlLineString); }
		}

		static IntPtr id_ctor_Ljava_util_ArrayList_;

	}
}
