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

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlMultiGeometry']/constructor[@name='KmlMultiGeometry' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;com.google.maps.android.data.Geometry&gt;']]"
		[Register (".ctor", "(Ljava/util/ArrayList;)V", "")]
		public unsafe KmlMultiGeometry (global::System.Collections.Generic.IList<global::Com.Google.Maps.Android.Data.IGeometry> p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Google.Maps.Android.Data.IGeometry>.ToLocalJniHandle (p0);
			JValue[] __args = new JValue[] { new JValue (native_p0) };
			try {
				if (GetType () != typeof (KmlMultiGeometry)) {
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
