// Stand-in for Mono.Android's JNIEnv: the JNI calls of a binding, served by the miniature VM in Vm.cs.
using System;
using System.Linq;

namespace Android.Runtime {

	public static class JNIEnv {

		static JavaClass Class (IntPtr klass) => Vm.ObjectOf (klass) as JavaClass ?? throw new ArgumentException ("Not a class handle.", nameof (klass));

		public static IntPtr FindClass (string classname) => Vm.HandleOf (Vm.FindClass (classname));

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Vm.GetMethodID (Class (kls), name, signature, false);

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => Vm.GetMethodID (Class (kls), name, signature, true);

		public static IntPtr GetObjectClass (IntPtr jobject) => Vm.HandleOf (Vm.ClassOfObject (Vm.ObjectOf (jobject)));

		/// <summary>
		/// A zero handle gives false here, whereas JNI's IsInstanceOf reports true for a null
		/// object against any class.
		/// </summary>
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => obj != IntPtr.Zero && Vm.ClassOfObject (Vm.ObjectOf (obj)).IsAssignableTo (Class (clazz));

		public static string GetClassNameFromInstance (IntPtr jobject) => Vm.ClassOfObject (Vm.ObjectOf (jobject))?.Name.Replace ('/', '.');

		// ---- references: one handle per object, kept while the VM lives ----

		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		/// <summary>
		/// Unlike JNI, where each of these creates a new reference that must later be deleted, both
		/// hand back the same handle, and the Delete calls below do nothing, so no handle is ever
		/// released.
		/// </summary>
		public static IntPtr NewLocalRef (IntPtr jobject) => jobject;
		public static void DeleteGlobalRef (IntPtr jobject) { }
		public static void DeleteLocalRef (IntPtr jobject) { }
		public static void DeleteWeakGlobalRef (IntPtr jobject) { }
		public static void DeleteRef (IntPtr handle, JniHandleOwnership transfer) { }

		public static IntPtr ToJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
		public static IntPtr ToLocalJniHandle (IJavaObject value) => ToJniHandle (value);

		// ---- calls ----

		static object Call (IntPtr self, IntPtr id, bool nonvirtual, JValue[] args) => Vm.Invoke (self, Vm.Method (id), nonvirtual, args ?? new JValue [0]);
		static T Value<T> (object o) => o == null ? default : (T) Convert.ChangeType (o, typeof (T));

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call (jobject, jmethod, false, parms);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Vm.HandleOf (Call (jobject, jmethod, false, parms));
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Value<bool> (Call (jobject, jmethod, false, parms));
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Value<int> (Call (jobject, jmethod, false, parms));
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Value<long> (Call (jobject, jmethod, false, parms));
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Value<float> (Call (jobject, jmethod, false, parms));
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Value<double> (Call (jobject, jmethod, false, parms));

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call (jobject, jmethod, true, parms);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Vm.HandleOf (Call (jobject, jmethod, true, parms));
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Value<bool> (Call (jobject, jmethod, true, parms));
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Value<int> (Call (jobject, jmethod, true, parms));
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Value<long> (Call (jobject, jmethod, true, parms));
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Value<float> (Call (jobject, jmethod, true, parms));
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Value<double> (Call (jobject, jmethod, true, parms));

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call (IntPtr.Zero, jmethod, true, parms);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Vm.HandleOf (Call (IntPtr.Zero, jmethod, true, parms));
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Value<bool> (Call (IntPtr.Zero, jmethod, true, parms));
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Value<int> (Call (IntPtr.Zero, jmethod, true, parms));
		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Value<double> (Call (IntPtr.Zero, jmethod, true, parms));

		// ---- object creation: Start allocates, Finish runs the Java constructor once the peer holds the handle ----

		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			var h = StartCreateInstance (jclass, jmethod, parms);
			FinishCreateInstance (h, jclass, jmethod, parms);
			return h;
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => Vm.Allocate (Class (jclass));

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) =>
			Vm.Construct (instance, Vm.Method (constructorId), constructorParameters ?? new JValue [0]);

		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue[] constructorParameters)
		{
			var c = Vm.FindClass (jniClassName);
			if (c.Type == null && c.ManagedType != null)
				return Vm.NewAcw (c.ManagedType);
			return Vm.Allocate (c);
		}

		public static IntPtr StartCreateInstance (Type type, string signature, params JValue[] constructorParameters) =>
			Vm.AllocateFor (type, signature, out _);

		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue[] constructorParameters)
		{
			var c = Vm.ClassOfObject (Vm.ObjectOf (instance));
			if (c.Type == null)
				return;
			Vm.Construct (instance, Vm.Method (Vm.GetMethodID (c, "<init>", signature, false)), constructorParameters ?? new JValue [0]);
		}

		// ---- strings and arrays ----

		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : Vm.HandleOf (new string (text.AsSpan ()));

		/// <summary>
		/// The transfer argument is ignored, so a TransferLocalRef handle is not freed after
		/// reading, unlike Mono.Android; GetArray below does the same.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => value == IntPtr.Zero ? null : Vm.ObjectOf (value).ToString ();

		public static IntPtr NewArray<T> (T[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			if (array is string[] strings)
				return Vm.HandleOf (strings.Clone ());
			return Vm.HandleOf (array.Select (x => Vm.ToJava (x)).ToArray ());
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var src = (Array) Vm.ObjectOf (array_ptr);
			var res = Array.CreateInstance (element_type, src.Length);
			for (int i = 0; i < src.Length; i++)
				res.SetValue (Vm.ToManaged (src.GetValue (i), element_type), i);
			return res;
		}

		public static T[] GetArray<T> (IntPtr array_ptr) => (T[]) GetArray (array_ptr, JniHandleOwnership.DoNotTransfer, typeof (T));

		public static void CopyArray<T> (T[] src, IntPtr dest)
		{
			var d = (Array) Vm.ObjectOf (dest);
			// Only as many elements as both arrays hold are copied, so a longer source is cut off
			// without error, where a Java array region past the end would throw
			// ArrayIndexOutOfBoundsException.
			for (int i = 0; i < src.Length && i < d.Length; i++)
				d.SetValue (Vm.Coerce (Vm.ToJava (src [i]), d.GetType ().GetElementType ()), i);
		}
	}
}
