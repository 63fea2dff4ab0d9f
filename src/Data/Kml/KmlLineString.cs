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

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlLineString']/constructor[@name='KmlLineString' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;com.google.android.gms.maps.model.LatLng&gt;']]"
		[Register (".ctor", "(Ljava/util/ArrayList;)V", "")]
		public unsafe KmlLineString (global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (p0);
			JValue[] __args = new JValue[] { new JValue (native_p0) };
			try {
				if (GetType () != typeof (KmlLineString)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/ArrayList;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/ArrayList;)V", __args);
					return;
				}

				if (id_ctor_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_ctor_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/ArrayList;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_ArrayList_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_ArrayList_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
