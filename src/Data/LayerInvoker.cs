/*
 * Internal subclass of Layer that only wraps an existing Java object from a JNI handle and reports
 * itself as the threshold type for binding dispatch.
 */
using System;
using Android.Runtime;

namespace Com.Google.Maps.Android.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Layer']"
	[global::Android.Runtime.Register ("com/google/maps/android/data/Layer", DoNotGenerateAcw=true)]
	internal class LayerInvoker : Layer {

		public LayerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override Type ThresholdType {
			get { return typeof (LayerInvoker); }
		}
	}
}
