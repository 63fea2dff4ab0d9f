/*
 * Wraps the Java KmlPoint, a subtype of the data Point, so Java objects of that class surface in
 * C# as KmlPoint. It adds no methods; the protected constructor adopts an existing Java reference.
 */
using System;
using Android.Runtime;
using Com.Google.Maps.Android.Data.Kml;


namespace Com.Google.Maps.Android.Data.Kml
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlPoint']"
	[global::Android.Runtime.Register("com/google/maps/android/data/kml/KmlPoint", DoNotGenerateAcw=true)]
	public class KmlPoint : global::Com.Google.Maps.Android.Data.Point {
		internal static new IntPtr java_class_handle;
		
		protected KmlPoint(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		internal static new IntPtr class_ref {
			get {
				// Resolved once by JNI name; ThresholdClass hands it to inherited members for
				// nonvirtual calls from subclasses.
				return JNIEnv.FindClass ("com/google/maps/android/data/kml/KmlPoint", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (KmlPoint); }
		}

		static IntPtr id_ctor_Lcom_google_android_gms_maps_model_LatLng_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlPoint']/constructor[@name='KmlPoint' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.model.LatLng']]"
		[Register (".ctor", "(Lcom/google/android/gms/maps/model/LatLng;)V", "")]
		public unsafe KmlPoint (global::Android.Gms.Maps.Model.LatLng p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue[] __args = new JValue[] { new JValue (p0) };
			try {
				if (GetType () != typeof (KmlPoint)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/gms/maps/model/LatLng;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/gms/maps/model/LatLng;)V", __args);
					return;
				}

				if (id_ctor_Lcom_google_android_gms_maps_model_LatLng_ == IntPtr.Zero)
					id_ctor_Lcom_google_android_gms_maps_model_LatLng_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/gms/maps/model/LatLng;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_gms_maps_model_LatLng_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_gms_maps_model_LatLng_, __args);
			} finally {
			}
		}

	}
}
