/*
 * Wraps the Java KmlBoolean class and lets managed code create new instances through its
 * no-argument constructor, which builds the Java object and binds this peer to it.
 */
using System;

using Android.Runtime;

namespace Com.Google.Maps.Android.Data.Kml
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlBoolean']"
	[global::Android.Runtime.Register("com/google/maps/android/data/kml/KmlBoolean", DoNotGenerateAcw = true)]
	public class KmlBoolean : global::Java.Lang.Object
	{
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass("com/google/maps/android/data/kml/KmlBoolean", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof(KmlBoolean); }
		}

		protected KmlBoolean(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlBoolean']/constructor[@name='KmlBoolean' and count(parameter)=0]"
		[Register(".ctor", "()V", "")]
		public KmlBoolean() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java side already built this object and the peer is being
			// attached to it, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java type registered for that subclass is created
				// instead, so its overrides can be reached from Java.
				if (GetType() != typeof(KmlBoolean))
				{
					SetHandle(
						global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "()V"),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
				// Creation is split in two so the handle is bound to this peer before
				// FinishCreateInstance runs the Java constructor.
				SetHandle(
					global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_parseBoolean_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlBoolean']/method[@name='parseBoolean' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseBoolean", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool ParseBoolean (string p0)
		{
			if (id_parseBoolean_Ljava_lang_String_ == IntPtr.Zero)
				id_parseBoolean_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "parseBoolean", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_parseBoolean_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
