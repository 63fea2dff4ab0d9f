/*
 * Binds the Java Cluster interface. ICluster exposes a group's items, position and size, and
 * IClusterInvoker wraps any Java object that implements it. Managed reads resolve a method ID on
 * first use, cache it per instance, and call into Java on every read. The static n_ callbacks let
 * Java read the same three members from a managed implementation.
 */
using System;
using Android.Runtime;
using Com.Google.Maps.Android.Clustering;
using Com.Google.Maps.Android.Clustering.Algo;

namespace Com.Google.Maps.Android.Clustering
{
	/// <summary>
	/// As with the algorithm interface, the Java bound on T is only recorded, and Items gives back
	/// untyped elements.
	/// </summary>
	[global::Android.Runtime.Register("com/google/maps/android/clustering/Cluster", "", "Com.Google.Maps.Android.Clustering.IClusterInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
	public interface ICluster : global::Android.Runtime.IJavaObject, IDisposable
	{
		global::System.Collections.ICollection Items {
			[global::Android.Runtime.Register ("getItems", "()Ljava/util/Collection;", "GetGetItemsHandler:Com.Google.Maps.Android.Clustering.IClusterInvoker, GoogleMapsUtilityBinding")]
			get;
		}

		global::Android.Gms.Maps.Model.LatLng Position {
			[global::Android.Runtime.Register ("getPosition", "()Lcom/google/android/gms/maps/model/LatLng;", "GetGetPositionHandler:Com.Google.Maps.Android.Clustering.IClusterInvoker, GoogleMapsUtilityBinding")]
			get;
		}

		int Size {
			[global::Android.Runtime.Register ("getSize", "()I", "GetGetSizeHandler:Com.Google.Maps.Android.Clustering.IClusterInvoker, GoogleMapsUtilityBinding")]
			get;
		}
	}

	[global::Android.Runtime.Register ("com/google/maps/android/clustering/Cluster", DoNotGenerateAcw=true)]
	internal class IClusterInvoker : global::Java.Lang.Object, global::Com.Google.Maps.Android.Clustering.ICluster {

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is taken in the constructor,
		/// released in Dispose, and used for every method ID lookup below.
		/// </summary>
		IntPtr class_ref;
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/maps/android/clustering/Cluster");

		/// <summary>
		/// Fails with InvalidCastException before base construction if the handle is not a
		/// com.google.maps.android.clustering.Cluster.
		/// </summary>
		public IClusterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is freed right after a global copy is made, leaving only
			// class_ref to release later.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IClusterInvoker); }
		}

		public static new global::Com.Google.Maps.Android.Clustering.ICluster GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ICluster> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.clustering.Cluster"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guards against a second Dispose deleting the same global reference again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_getItems;
#pragma warning disable 0169
		static Delegate GetGetItemsHandler ()
		{
			if (cb_getItems == null)
				cb_getItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItems);
			return cb_getItems;
		}

		/// <summary>
		/// Called from Java when it reads getItems on a managed ICluster. It returns a fresh local
		/// handle for the Java caller.
		/// </summary>
		static IntPtr n_GetItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Clustering.ICluster __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ICluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaCollection.ToLocalJniHandle (__this.Items);
		}
#pragma warning restore 0169

		IntPtr id_getItems;
		public global::System.Collections.ICollection Items {
			get {
				if (id_getItems == IntPtr.Zero)
					id_getItems = JNIEnv.GetMethodID (class_ref, "getItems", "()Ljava/util/Collection;");
				// A new collection wrapper is built on every read, and every read calls into Java
				// again.
				return global::Android.Runtime.JavaCollection.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getItems), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPosition;
#pragma warning disable 0169
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPosition);
			return cb_getPosition;
		}

		static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Clustering.ICluster __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ICluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle yields a local reference to the LatLng's Java object, which
			// is returned to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Position);
		}
#pragma warning restore 0169

		IntPtr id_getPosition;
		public global::Android.Gms.Maps.Model.LatLng Position {
			get {
				if (id_getPosition == IntPtr.Zero)
					id_getPosition = JNIEnv.GetMethodID (class_ref, "getPosition", "()Lcom/google/android/gms/maps/model/LatLng;");
				// Wraps the returned LatLng with TransferLocalRef, so the wrapper owns the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (JNIEnv.CallObjectMethod (Handle, id_getPosition), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSize;
#pragma warning disable 0169
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSize);
			return cb_getSize;
		}

		/// <summary>
		/// Primitive case: the int goes back to Java directly, with no handle conversion or
		/// ownership to track.
		/// </summary>
		static int n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Clustering.ICluster __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ICluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size;
		}
#pragma warning restore 0169

		IntPtr id_getSize;
		public int Size {
			get {
				if (id_getSize == IntPtr.Zero)
					id_getSize = JNIEnv.GetMethodID (class_ref, "getSize", "()I");
				// CallIntMethod returns the Java int as a value; no reference is created, so there
				// is nothing to free.
				return JNIEnv.CallIntMethod (Handle, id_getSize);
			}
		}
	}
}
