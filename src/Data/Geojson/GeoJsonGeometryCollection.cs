/*
 * Exposes a Java GeoJSON geometry collection to C#. Each member resolves its Java class and method
 * IDs on first use, caches them in static fields, and forwards the work through JNI. The
 * constructor builds the Java object from a managed list of geometries. The Geometries and Type
 * getters call into Java and wrap the references it returns. The n_ methods and their
 * Get...Handler factories carry calls the other way, so Java can reach a managed override of
 * either getter.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Google.Maps.Android.Data.Geojson
{
	[Register("com/google/maps/android/data/geojson/GeoJsonGeometryCollection", DoNotGenerateAcw = true)]
	public class GeoJsonGeometryCollection : MultiGeometry
	{
		/// <summary>
		/// Filled in by JNIEnv.FindClass the first time class_ref is read, and reused after that,
		/// so the class lookup by name happens once.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Constructor and method IDs, each resolved the first time it is needed and then shared by
		/// all instances.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_List_;
		static IntPtr id_getGeometries;
		static IntPtr id_getType;

		protected GeoJsonGeometryCollection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe GeoJsonGeometryCollection (IList<IGeometry> p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer is already attached when this wrapper is built around an existing Java
			// object, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed list into a Java list local reference that this constructor
			// owns. The finally block deletes it whether construction succeeds or throws.
			IntPtr native_p0 = JavaList<IGeometry>.ToLocalJniHandle (p0);
			try {
				JValue[] __args = new JValue[] { new JValue (native_p0) };
				// A managed subclass must instantiate its own Java wrapper class, so the Java type
				// is derived from GetType() instead of the fixed constructor ID, and the method
				// returns without touching that ID.
				if (GetType () != typeof (GeoJsonGeometryCollection)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/List;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/List;)V", __args);
					return;
				}

				// Direct instances use the cached constructor ID of this exact Java class.
				if (id_ctor_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/List;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_List_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_List_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/google/maps/android/data/geojson/GeoJsonGeometryCollection", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(GeoJsonGeometryCollection); }
		}

		public virtual unsafe IList<IGeometry> Geometries
		{
			[Register("getGeometries", "()Ljava/util/List;", "GetGetGeometriesHandler")]
			get
			{
				if (id_getGeometries == IntPtr.Zero)
					id_getGeometries = JNIEnv.GetMethodID(class_ref, "getGeometries", "()Ljava/util/List;");
				try
				{

					// When the runtime type is exactly this class, a normal virtual call is made.
					// For a managed subclass the Java implementation is called nonvirtually, so an
					// override that calls base does not loop back into itself through Java
					// dispatch.
					if (GetType() == ThresholdType)
						return JavaList<IGeometry>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getGeometries), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<IGeometry>.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getGeometries", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		static Delegate cb_getGeometries;
		static Delegate GetGetGeometriesHandler()
		{
			if (cb_getGeometries == null)
				cb_getGeometries = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetGeometries);
			return cb_getGeometries;
		}

		/// <summary>
		/// Java calls this when getGeometries is invoked on an object whose managed class overrides
		/// Geometries. The Java this reference is wrapped without taking ownership, and the managed
		/// list is returned as a new local reference.
		/// </summary>
		static IntPtr n_GetGeometries(IntPtr jnienv, IntPtr native__this)
		{
			GeoJsonGeometryCollection __this = Java.Lang.Object.GetObject<GeoJsonGeometryCollection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<IGeometry>.ToLocalJniHandle(__this.Geometries);
		}

		public virtual unsafe string Type
		{
			[Register("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get
			{
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID(class_ref, "getType", "()Ljava/lang/String;");
				try
				{

					if (GetType() == ThresholdType)
						return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getType), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		static Delegate cb_getType;
		static Delegate GetGetTypeHandler()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Bridges Java's getType to a managed override of Type, returning the result as a new Java
		/// string local reference.
		/// </summary>
		static IntPtr n_GetType(IntPtr jnienv, IntPtr native__this)
		{
			GeoJsonGeometryCollection __this = Java.Lang.Object.GetObject<GeoJsonGeometryCollection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.Type);
		}
	}
}
