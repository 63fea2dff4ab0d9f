/*
 * Binds the Java ClusterItem interface, whose objects supply a map position plus a title string
 * and a snippet string. IClusterItemInvoker wraps a Java implementation and forwards each property
 * read through a method ID cached per instance. The static n_ callbacks let Java read these
 * properties from a C# implementation. Strings cross the boundary by conversion: managed reads
 * turn Java strings into .NET strings, and callbacks build new Java strings from managed ones.
 */
using System;
using Android.Runtime;
using Com.Google.Maps.Android.Clustering;

namespace Com.Google.Maps.Android.Clustering
{

	/// <summary>
	/// Unlike the Cluster and Algorithm bindings, this interface has no type parameter, so there is
	/// no JavaTypeParameters attribute.
	/// </summary>
	[global::Android.Runtime.Register("com/google/maps/android/clustering/ClusterItem", "", "Com.Google.Maps.Android.Clustering.IClusterItemInvoker")]
	public interface IClusterItem : global::Android.Runtime.IJavaObject, IDisposable
	{
		global::Android.Gms.Maps.Model.LatLng Position {
			[global::Android.Runtime.Register ("getPosition", "()Lcom/google/android/gms/maps/model/LatLng;", "GetGetPositionHandler:Com.Google.Maps.Android.Clustering.IClusterItemInvoker, GoogleMapsUtilityBinding")]
			get;
		}

		string Snippet {
			[global::Android.Runtime.Register ("getSnippet", "()Ljava/lang/String;", "GetGetSnippetHandler:Com.Google.Maps.Android.Clustering.IClusterItemInvoker, GoogleMapsUtilityBinding")]
			get;
		}

		string Title {
			[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Com.Google.Maps.Android.Clustering.IClusterItemInvoker, GoogleMapsUtilityBinding")]
			get;
		}
	}

	[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterItem", DoNotGenerateAcw=true)]
	internal class IClusterItemInvoker : global::Java.Lang.Object, global::Com.Google.Maps.Android.Clustering.IClusterItem {

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object; zero after Dispose.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Looked up once, at type initialization. Validate checks handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/maps/android/clustering/ClusterItem");

		/// <summary>
		/// Validate runs first, so a handle that is not a ClusterItem raises InvalidCastException
		/// and no class reference is taken.
		/// </summary>
		public IClusterItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IClusterItemInvoker); }
		}

		public static new global::Com.Google.Maps.Android.Clustering.IClusterItem GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.IClusterItem> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.clustering.ClusterItem"));
			return handle;
		}

		/// <summary>
		/// Releases class_ref once; the zero check makes repeated Dispose calls skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_getPosition;
#pragma warning disable 0169
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPosition);
			return cb_getPosition;
		}

		/// <summary>
		/// Java-side read of getPosition on a managed item. The managed LatLng is converted to a
		/// local JNI handle and returned to Java.
		/// </summary>
		static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Clustering.IClusterItem __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.IClusterItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Position);
		}
#pragma warning restore 0169

		IntPtr id_getPosition;
		public global::Android.Gms.Maps.Model.LatLng Position {
			get {
				if (id_getPosition == IntPtr.Zero)
					id_getPosition = JNIEnv.GetMethodID (class_ref, "getPosition", "()Lcom/google/android/gms/maps/model/LatLng;");
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (JNIEnv.CallObjectMethod (Handle, id_getPosition), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSnippet;
#pragma warning disable 0169
		static Delegate GetGetSnippetHandler ()
		{
			if (cb_getSnippet == null)
				cb_getSnippet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSnippet);
			return cb_getSnippet;
		}

		static IntPtr n_GetSnippet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Clustering.IClusterItem __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.IClusterItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a new Java string from the managed Snippet and returns its local
			// reference to Java.
			return JNIEnv.NewString (__this.Snippet);
		}
#pragma warning restore 0169

		IntPtr id_getSnippet;
		public string Snippet {
			get {
				if (id_getSnippet == IntPtr.Zero)
					id_getSnippet = JNIEnv.GetMethodID (class_ref, "getSnippet", "()Ljava/lang/String;");
				// GetString converts the Java string to a .NET string and, through
				// TransferLocalRef, takes over the local reference returned by the call.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSnippet), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Clustering.IClusterItem __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.IClusterItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance because method IDs are looked up on this instance's class_ref.
		/// </summary>
		IntPtr id_getTitle;
		public string Title {
			get {
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				// Same path as Snippet: the ID is looked up on the first read, and every read does
				// one Java call plus one string conversion.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
