/*
 * Lets managed code read Java objects that implement the DataPolygon and Geometry interfaces,
 * through two invoker classes built the same way. Each constructor checks the handle against its
 * interface class. It then holds a global reference to the object's concrete class for method ID
 * lookups until Dispose frees it. Property getters cache their method ID per instance, call the
 * Java getter and turn the returned local reference into a managed list or string. The static n_
 * methods run the other way, handing managed IDataPolygon or IGeometry values back to Java as new
 * local references.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.Runtime;
using Com.Google.Maps.Android.Data.Kml;

namespace Com.Google.Maps.Android.Data
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.data']/interface[@name='DataPolygon']"
	[global::Android.Runtime.Register ("com/google/maps/android/data/DataPolygon", DoNotGenerateAcw=true)]
	internal class IDataPolygonInvoker : global::Java.Lang.Object, global::Com.Google.Maps.Android.Data.IDataPolygon {

		/// <summary>
		/// Global reference to the concrete class of the wrapped object, owned per instance.
		/// Different implementations can have different classes, so the method ID caches below are
		/// per instance too.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/maps/android/data/DataPolygon");

		/// <summary>
		/// Validate runs before the base constructor takes the handle, so a handle of the wrong
		/// type throws InvalidCastException first.
		/// </summary>
		public IDataPolygonInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local to this JNI frame. It is made
			// global so that later property calls, made from other frames, can use it, and then
			// the local reference is dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDataPolygonInvoker); }
		}

		public static new IDataPolygon GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDataPolygon> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.data.DataPolygon"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded and zeroed so that repeated Dispose calls release the global reference only
			// once.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

#pragma warning disable 0169
		static Delegate cb_getInnerBoundaryCoordinates;
		static Delegate GetGetInnerBoundaryCoordinatesHandler ()
		{
			if (cb_getInnerBoundaryCoordinates == null)
				cb_getInnerBoundaryCoordinates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInnerBoundaryCoordinates);
			return cb_getInnerBoundaryCoordinates;
		}

		static IntPtr n_GetInnerBoundaryCoordinates (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.IDataPolygon __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.IDataPolygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list of lists into a new Java list and returns its local
			// reference for Java to receive.
			return JavaList<global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng>>.ToLocalJniHandle (__this.InnerBoundaryCoordinates);
		}
#pragma warning restore 0169

		IntPtr id_getInnerBoundaryCoordinates;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/interface[@name='DataPolygon']/method[@name='getInnerBoundaryCoordinates' and count(parameter)=0]"
		public System.Collections.Generic.IList<System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng>> InnerBoundaryCoordinates {
			get {
				if (id_getInnerBoundaryCoordinates == IntPtr.Zero)
					id_getInnerBoundaryCoordinates = JNIEnv.GetMethodID (class_ref, "getInnerBoundaryCoordinates", "()Ljava/util/List;");
				// The signature ()Ljava/util/List; means no arguments and a java.util.List result.
				// TransferLocalRef hands the returned local reference to the JavaList conversion,
				// so it is released rather than left behind.
				return global::Android.Runtime.JavaList<System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng>>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getInnerBoundaryCoordinates), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOuterBoundaryCoordinates;
		static Delegate GetGetOuterBoundaryCoordinatesHandler ()
		{
			if (cb_getOuterBoundaryCoordinates == null)
				cb_getOuterBoundaryCoordinates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOuterBoundaryCoordinates);
			return cb_getOuterBoundaryCoordinates;
		}

		static IntPtr n_GetOuterBoundaryCoordinates (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.IDataPolygon __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.IDataPolygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The flat LatLng list goes back to Java as a new local list reference.
			return JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (__this.OuterBoundaryCoordinates);
		}
#pragma warning restore 0169

		IntPtr id_getOuterBoundaryCoordinates;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/interface[@name='DataPolygon']/method[@name='getOuterBoundaryCoordinates' and count(parameter)=0]"
		public System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> OuterBoundaryCoordinates {
			get {
				if (id_getOuterBoundaryCoordinates == IntPtr.Zero)
					id_getOuterBoundaryCoordinates = JNIEnv.GetMethodID (class_ref, "getOuterBoundaryCoordinates", "()Ljava/util/List;");
				// Same conversion as InnerBoundaryCoordinates, but the result is a single flat
				// list of LatLng points rather than a list of lists.
				return global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getOuterBoundaryCoordinates), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGeometryType;
#pragma warning disable 0169
		static Delegate GetGetGeometryTypeHandler ()
		{
			if (cb_getGeometryType == null)
				cb_getGeometryType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeometryType);
			return cb_getGeometryType;
		}

		static IntPtr n_GetGeometryType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.IDataPolygon __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.IDataPolygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string from the managed value for Java to receive.
			return JNIEnv.NewString (__this.GeometryType);
		}
#pragma warning restore 0169

		IntPtr id_getGeometryType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/interface[@name='DataPolygon']/method[@name='getGeometryType' and count(parameter)=0]"
		public string GeometryType {
			get {
				if (id_getGeometryType == IntPtr.Zero)
					id_getGeometryType = JNIEnv.GetMethodID (class_ref, "getGeometryType", "()Ljava/lang/String;");
				// GetString reads the returned Java string into a managed string and, through
				// TransferLocalRef, releases the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGeometryType), JniHandleOwnership.TransferLocalRef);
			}
		}
	}


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.data']/interface[@name='Geometry']"
	[global::Android.Runtime.Register ("com/google/maps/android/data/Geometry", DoNotGenerateAcw=true)]
	internal class IGeometryInvoker : global::Java.Lang.Object, global::Com.Google.Maps.Android.Data.IGeometry {

		/// <summary>
		/// Same ownership as in IDataPolygonInvoker: each instance holds a global class reference
		/// and frees it in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface class checked by Validate, resolved once when the type is first used.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/maps/android/data/Geometry");

		public IGeometryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one before being deleted, so it
			// outlives this JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGeometryInvoker); }
		}

		public static new IGeometry GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Google.Maps.Android.Data.IGeometry> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException, naming the handle's actual Java class, when the object
			// doesn't implement Geometry.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.data.Geometry"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Released only once, because the field is zeroed straight after.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

#pragma warning disable 0169
		static Delegate cb_getGeometryType;
		static Delegate GetGetGeometryTypeHandler ()
		{
			if (cb_getGeometryType == null)
				cb_getGeometryType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeometryType);
			return cb_getGeometryType;
		}

		static IntPtr n_GetGeometryType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.IGeometry __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.IGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed GeometryType string is converted into a new Java string for the caller.
			return JNIEnv.NewString (__this.GeometryType);
		}
#pragma warning restore 0169

		IntPtr id_getGeometryType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/interface[@name='Geometry']/method[@name='getGeometryType' and count(parameter)=0]"
		public string GeometryType {
			get {
				if (id_getGeometryType == IntPtr.Zero)
					id_getGeometryType = JNIEnv.GetMethodID (class_ref, "getGeometryType", "()Ljava/lang/String;");
				// The method ID is cached on first read; the Java string result is converted and
				// its local reference released through TransferLocalRef.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGeometryType), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
