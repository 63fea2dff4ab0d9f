// Stand-in for org.json: the Java side of JSONObject (org.json, a parsed JSON object, read with
// System.Text.Json) and JSONException, plus the managed peer Org.Json.JSONObject that a caller makes from text.
using System;
using System.Text.Json;
using Android.Runtime;

namespace org.json {

	[JavaClass ("org/json/JSONObject")]
	public class JSONObject {
		/// <summary>The parsed object, for the Java-side readers of this document.</summary>
		public JsonElement Element { get; }

		/// <summary>Parses the text; text that is not a JSON object throws JSONException.</summary>
		public JSONObject (string json)
		{
			try {
				using var doc = JsonDocument.Parse (json ?? throw new Java.Lang.NullPointerException ("json == null"));
				Element = doc.RootElement.Clone ();
			} catch (JsonException e) {
				throw new Org.Json.JSONException (e.Message);
			}
			if (Element.ValueKind != JsonValueKind.Object)
				throw new Org.Json.JSONException ("Value " + Element.GetRawText () + " of type " + Element.ValueKind + " cannot be converted to JSONObject");
		}

		public override string ToString () => Element.GetRawText ();
	}
}

namespace Org.Json {

	[JavaClass ("org/json/JSONException")]
	public class JSONException : Java.Lang.Exception {
		public JSONException (string message) : base (message) { }
	}

	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object {
		static IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_lang_String_;

		internal static IntPtr class_ref => JNIEnv.FindClass ("org/json/JSONObject", ref java_class_handle);

		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (JSONObject);

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public JSONObject (string json) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				var args = new [] { new JValue (native_json) };
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}
	}
}
