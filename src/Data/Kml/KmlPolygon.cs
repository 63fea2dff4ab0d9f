/*
 * Wraps a Java KML polygon object for .NET through JNI, exposing its outer boundary, inner
 * boundaries, combined geometry and type string as read-only properties. The constructor turns two
 * managed lists into local Java list references, creates the Java instance by one of two paths
 * depending on whether the runtime type is this class or a subclass, and always frees those
 * references afterwards. Each getter caches its JNI method ID on first use, then calls the Java
 * method. Each property also has a static native callback and a lazily built delegate, named in
 * its Register attribute, so Java calls can reach a managed override.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Google.Maps.Android.Data.Kml
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlPolygon']"
	[global::Android.Runtime.Register ("com/google/maps/android/data/kml/KmlPolygon", DoNotGenerateAcw=true)]
	public class KmlPolygon : global::Java.Lang.Object, global::Com.Google.Maps.Android.Data.IDataPolygon {
		/// <summary>
		/// Class reference shared by every instance; it stays zero until class_ref is first read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass takes the field by ref, so the lookup runs once and later reads reuse
				// the stored handle.
				return JNIEnv.FindClass ("com/google/maps/android/data/kml/KmlPolygon", ref java_class_handle);
			}
		}

		/// <summary>
		/// Getters compare against ThresholdType and call through ThresholdClass to choose between
		/// virtual and non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (KmlPolygon); }
		}

		/// <summary>
		/// Used to wrap an existing Java object; transfer says whether this wrapper takes ownership
		/// of javaReference.
		/// </summary>
		protected KmlPolygon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlPolygon']/constructor[@name='KmlPolygon' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.List']]"
		static IntPtr id_ctor_Ljava_util_List_Ljava_util_List_;

		/// <summary>
		/// p0 is a list of LatLng and p1 is a list of such lists, matching the two java.util.List
		/// parameters in the signature.
		/// </summary>
		[Register (".ctor", "(Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe KmlPolygon (global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> p0, global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng>> p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the object is being bound to an existing Java instance,
			// so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Both lists become new local Java references; the finally block deletes them whether
			// creation succeeds or throws.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng>>.ToLocalJniHandle (p1);
			JValue[] __args = new JValue[] { new JValue (native_p0), new JValue (native_p1) };
			try {
				// For a managed subclass, the instance is created from the runtime type by
				// signature string, because the cached constructor ID belongs to KmlPolygon's
				// class only.
				if (GetType () != typeof (KmlPolygon)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/List;Ljava/util/List;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/List;Ljava/util/List;)V", __args);
					return;
				}

				// The constructor ID is looked up once and kept in the static field for later
				// constructions.
				if (id_ctor_Ljava_util_List_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_Ljava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/List;Ljava/util/List;)V");
				// TransferLocalRef hands the new local reference to this wrapper, which then owns
				// it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_List_Ljava_util_List_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_List_Ljava_util_List_, __args);
			} finally {
				// Runs after creation in both branches, including the early return for subclasses.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlPolygon']/method[@name='getGeometryObject' and count(parameter)=0]"
		public virtual global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng>> GeometryObject {
			// The third Register argument names the method that supplies the delegate Java uses to
			// call this getter.
			[Register ("getGeometryObject", "()Ljava/util/List;", "GetGetGeometryObjectHandler")]
			get {
				// Zero means not yet looked up; the ID is fetched once and reused.
				if (id_getGeometryObject == IntPtr.Zero)
					id_getGeometryObject = JNIEnv.GetMethodID (class_ref, "getGeometryObject", "()Ljava/util/List;");
				try {

					// For the exact type a virtual call is made; for a subclass the call is
					// non-virtual against ThresholdClass, so a managed override calling base
					// reaches the Java method instead of looping back into the override. That path
					// looks up the method ID on every call.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng>>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getGeometryObject), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng>>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGeometryObject", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Holds the callback delegate once GetGetGeometryObjectHandler has built it; null until
		/// then.
		/// </summary>
		static Delegate cb_getGeometryObject;
#pragma warning restore 0169

		/// <summary>
		/// Called from Java: native__this is wrapped without taking ownership, the managed property
		/// (possibly overridden) is read, and the result goes back as a new local list reference.
		/// </summary>
		static IntPtr n_GetGeometryObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlPolygon __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlPolygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng>>.ToLocalJniHandle (__this.GeometryObject);
		}
#pragma warning restore 0169

		/// <summary>
		/// Builds the delegate on the first call and returns the same instance afterwards.
		/// </summary>
		static Delegate GetGetGeometryObjectHandler ()
		{
			if (cb_getGeometryObject == null)
				cb_getGeometryObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeometryObject);
			return cb_getGeometryObject;
		}
		static IntPtr id_getGeometryObject;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlPolygon']/method[@name='getGeometryType' and count(parameter)=0]"
		public virtual string GeometryType {
			// Same dispatch pattern as GeometryObject, but the Java result is a string.
			[Register ("getGeometryType", "()Ljava/lang/String;", "GetGetGeometryTypeHandler")]
			get {
				if (id_getGeometryType == IntPtr.Zero)
					id_getGeometryType = JNIEnv.GetMethodID (class_ref, "getGeometryType", "()Ljava/lang/String;");
				try {

					// GetString converts the Java string and, through TransferLocalRef, releases
					// the local reference it was given.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getGeometryType), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGeometryType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate cb_getGeometryType;
#pragma warning restore 0169

		static IntPtr n_GetGeometryType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlPolygon __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlPolygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a fresh local Java string to return to the Java caller.
			return JNIEnv.NewString (__this.GeometryType);
		}
#pragma warning restore 0169

		static Delegate GetGetGeometryTypeHandler ()
		{
			// Created once and then reused for every registration request.
			if (cb_getGeometryType == null)
				cb_getGeometryType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeometryType);
			return cb_getGeometryType;
		}
		static IntPtr id_getGeometryType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlPolygon']/method[@name='getInnerBoundaryCoordinates' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng>> InnerBoundaryCoordinates {
			// Returns a list of rings, each itself a list of LatLng, converted from the Java list.
			[Register ("getInnerBoundaryCoordinates", "()Ljava/util/List;", "GetGetInnerBoundaryCoordinatesHandler")]
			get {
				if (id_getInnerBoundaryCoordinates == IntPtr.Zero)
					id_getInnerBoundaryCoordinates = JNIEnv.GetMethodID (class_ref, "getInnerBoundaryCoordinates", "()Ljava/util/List;");
				try {

					// The same virtual versus non-virtual choice as in GeometryObject applies
					// here.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng>>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getInnerBoundaryCoordinates), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng>>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInnerBoundaryCoordinates", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate cb_getInnerBoundaryCoordinates;
#pragma warning restore 0169

		static IntPtr n_GetInnerBoundaryCoordinates (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlPolygon __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlPolygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list of lists is converted into a new local Java list reference for the
			// Java caller.
			return JavaList<global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng>>.ToLocalJniHandle (__this.InnerBoundaryCoordinates);
		}
#pragma warning restore 0169

		static Delegate GetGetInnerBoundaryCoordinatesHandler ()
		{
			// Built on first request, then cached in cb_getInnerBoundaryCoordinates.
			if (cb_getInnerBoundaryCoordinates == null)
				cb_getInnerBoundaryCoordinates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInnerBoundaryCoordinates);
			return cb_getInnerBoundaryCoordinates;
		}
		static IntPtr id_getInnerBoundaryCoordinates;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlPolygon']/method[@name='getOuterBoundaryCoordinates' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> OuterBoundaryCoordinates {
			// Returns one flat list of LatLng, unlike the nested lists of the inner boundaries.
			[Register ("getOuterBoundaryCoordinates", "()Ljava/util/List;", "GetGetOuterBoundaryCoordinatesHandler")]
			get {
				if (id_getOuterBoundaryCoordinates == IntPtr.Zero)
					id_getOuterBoundaryCoordinates = JNIEnv.GetMethodID (class_ref, "getOuterBoundaryCoordinates", "()Ljava/util/List;");
				try {

					// FromJniHandle wraps the returned Java list and takes ownership of its local
					// reference.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getOuterBoundaryCoordinates), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOuterBoundaryCoordinates", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate cb_getOuterBoundaryCoordinates;
#pragma warning restore 0169

		static IntPtr n_GetOuterBoundaryCoordinates (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlPolygon __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlPolygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads OuterBoundaryCoordinates through any managed override before converting it for
			// Java.
			return JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (__this.OuterBoundaryCoordinates);
		}
#pragma warning restore 0169

		static Delegate GetGetOuterBoundaryCoordinatesHandler ()
		{
			// Created on the first call, then reused.
			if (cb_getOuterBoundaryCoordinates == null)
				cb_getOuterBoundaryCoordinates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOuterBoundaryCoordinates);
			return cb_getOuterBoundaryCoordinates;
		}
		/// <summary>
		/// Cached method ID for getOuterBoundaryCoordinates, filled on the first read of
		/// OuterBoundaryCoordinates.
		/// </summary>
		static IntPtr id_getOuterBoundaryCoordinates;
	}
}
