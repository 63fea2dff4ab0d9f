/*
 * Wraps a Java GeoJSON line string for C#. The constructor sends a managed list of LatLng points
 * to the Java constructor. The Coordinates and Type getters read the Java values back into managed
 * form. Constructor and method IDs are looked up once and cached in static fields. The n_
 * callbacks, handed out by the Get...Handler factories, let Java call managed overrides of the two
 * getters.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Android.Runtime;

namespace Com.Google.Maps.Android.Data.Geojson
{
	[Register("com/google/maps/android/data/geojson/GeoJsonLineString", DoNotGenerateAcw = true)]
	public class GeoJsonLineString : LineString
	{
		/// <summary>
		/// Cached Java class reference, filled in on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Constructor and getter IDs, resolved on first use and then shared by all instances.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_List_;
		static IntPtr id_getCoordinates;
		static IntPtr id_getType;

		protected GeoJsonLineString(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe GeoJsonLineString (IList<global::Android.Gms.Maps.Model.LatLng> p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if the wrapper is being created around an existing Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The point list is marshalled into a Java list local reference owned by this
			// constructor. The finally block releases it once the Java constructor call returns or
			// throws.
			IntPtr native_p0 = JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (p0);
			try {
				JValue[] __args = new JValue[] { new JValue (native_p0) };
				// For a managed subclass, the Java instance is created from the subclass's own
				// wrapper type, and the cached constructor ID below is skipped.
				if (GetType () != typeof (GeoJsonLineString)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/List;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/List;)V", __args);
					return;
				}

				if (id_ctor_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/List;)V");
				// The returned local reference is transferred to this wrapper, which then holds
				// the Java object. FinishCreateInstance runs the Java constructor with the point
				// list.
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
			// The ref field lets FindClass cache the class handle after the first lookup by name.
			get { return JNIEnv.FindClass("com/google/maps/android/data/geojson/GeoJsonLineString", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(GeoJsonLineString); }
		}

		public virtual unsafe IList<global::Android.Gms.Maps.Model.LatLng> Coordinates
		{
			[Register("getCoordinates", "()Ljava/util/List;", "GetGetCoordinatesHandler")]
			get
			{
				if (id_getCoordinates == IntPtr.Zero)
					id_getCoordinates = JNIEnv.GetMethodID(class_ref, "getCoordinates", "()Ljava/util/List;");
				try
				{

					// Direct instances dispatch virtually with the cached ID. Subclasses call
					// Java's getCoordinates nonvirtually with an ID looked up on every call, so a
					// managed override can call base without recursing. The new JavaList wrapper
					// owns the returned list reference.
					if (GetType() == ThresholdType)
						return JavaList<global::Android.Gms.Maps.Model.LatLng>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getCoordinates), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::Android.Gms.Maps.Model.LatLng>.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCoordinates", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		static Delegate cb_getCoordinates;
		/// <summary>
		/// Created once and cached. The getter's Register attribute names this factory so Java can
		/// bind getCoordinates to n_GetCoordinates.
		/// </summary>
		static Delegate GetGetCoordinatesHandler()
		{
			if (cb_getCoordinates == null)
				cb_getCoordinates = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCoordinates);
			return cb_getCoordinates;
		}

		/// <summary>
		/// Called from Java for a managed override of Coordinates. The line string is borrowed, and
		/// the managed point list is handed back as a new local Java list reference.
		/// </summary>
		static IntPtr n_GetCoordinates(IntPtr jnienv, IntPtr native__this)
		{
			GeoJsonLineString __this = Java.Lang.Object.GetObject<GeoJsonLineString>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle(__this.Coordinates);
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

					// Same dispatch split as Coordinates. The returned Java string reference is
					// consumed while it is converted to a managed string.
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
		/// Called from Java for a managed override of Type. The string goes back as a new Java
		/// string local reference.
		/// </summary>
		static IntPtr n_GetType(IntPtr jnienv, IntPtr native__this)
		{
			GeoJsonLineString __this = Java.Lang.Object.GetObject<GeoJsonLineString>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.Type);
		}
	}
}
