// Stand-in for Mono.Android's Java.Lang types: the peer base class Java.Lang.Object, the Java exceptions,
// and java.lang.Iterable with its iterator.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Lang {

	/// <summary>
	/// A managed peer of a Java object. A binding type wraps the handle of its Java-side object; a type marked
	/// [JavaClass] is its own Java object; any other subclass made in C# gets a callable wrapper on the Java side.
	/// </summary>
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject {
		IntPtr handle;
		static IntPtr java_class_handle;

		public Object ()
		{
			if (Vm.IsSelfJava (GetType ()))
				handle = Vm.HandleOf (this);
			else
				SetHandle (Vm.AllocateFor (GetType (), "()V", out _), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if (value != IntPtr.Zero && (transfer & JniHandleOwnership.DoNotRegister) == 0)
				Vm.RegisterPeer (value, this);
		}

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object", ref java_class_handle);

		protected virtual Type ThresholdType => typeof (Object);

		/// <summary>A Java string as an object (so a string can be passed where Java takes an Object).</summary>
		public static implicit operator Object (string value) =>
			value == null ? null : new Object (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// The transfer argument is ignored in both overloads, so no reference is deleted or kept
		/// because of it.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => Vm.GetObject<T> (handle);

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => Vm.GetObject<T> (handle);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			// The handle field is left as it was after disposal, whereas a disposed Mono.Android
			// peer reports IntPtr.Zero as its Handle.
			if (handle != IntPtr.Zero && !Vm.IsSelfJava (GetType ()))
				Vm.UnregisterPeer (handle, this);
		}

		public override string ToString ()
		{
			var o = handle == IntPtr.Zero || Vm.IsSelfJava (GetType ()) ? null : Vm.ObjectOf (handle);
			return o == null ? base.ToString () : o.ToString ();
		}
	}

	[JavaClass ("java/lang/Throwable")]
	public class Throwable : System.Exception, IJavaObject {
		public Throwable () { }
		public Throwable (string message) : base (message) { }
		public Throwable (string message, System.Exception cause) : base (message, cause) { }
		public IntPtr Handle => Vm.HandleOf (this);
		/// <summary>
		/// Dispose does nothing here, so the exception keeps its handle afterwards; Mono.Android's
		/// Throwable releases its Java reference.
		/// </summary>
		public void Dispose () { }
	}

	[JavaClass ("java/lang/Exception")]
	public class Exception : Throwable {
		public Exception () { }
		public Exception (string message) : base (message) { }
		public Exception (string message, System.Exception cause) : base (message, cause) { }
	}

	[JavaClass ("java/lang/RuntimeException")]
	public class RuntimeException : Exception {
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
		public RuntimeException (string message, System.Exception cause) : base (message, cause) { }
	}

	[JavaClass ("java/lang/IllegalArgumentException")]
	public class IllegalArgumentException : RuntimeException {
		public IllegalArgumentException (string message) : base (message) { }
		public IllegalArgumentException (string message, System.Exception cause) : base (message, cause) { }
	}

	[JavaClass ("java/lang/IllegalStateException")]
	public class IllegalStateException : RuntimeException {
		public IllegalStateException (string message) : base (message) { }
	}

	[JavaClass ("java/lang/NullPointerException")]
	public class NullPointerException : RuntimeException {
		public NullPointerException (string message) : base (message) { }
	}

	[JavaClass ("java/lang/InstantiationException")]
	public class InstantiationException : Exception {
		public InstantiationException (string message) : base (message) { }
	}

	[JavaClass ("java/lang/Error")]
	public class Error : Throwable {
		public Error (string message) : base (message) { }
	}

	[JavaClass ("java/lang/NoClassDefFoundError")]
	public class NoClassDefFoundError : Error {
		public NoClassDefFoundError (string message) : base (message) { }
	}

	[JavaClass ("java/lang/NoSuchMethodError")]
	public class NoSuchMethodError : Error {
		public NoSuchMethodError (string message) : base (message) { }
	}

	[JavaClass ("java/lang/AbstractMethodError")]
	public class AbstractMethodError : Error {
		public AbstractMethodError (string message) : base (message) { }
	}

	[Register ("java/lang/Iterable", "", "Java.Lang.IIterableInvoker")]
	public interface IIterable : IJavaObject {
		[Register ("iterator", "()Ljava/util/Iterator;", "")]
		IIterator Iterator ();
	}

	[Register ("java/util/Iterator", "", "Java.Lang.IIteratorInvoker")]
	public interface IIterator : IJavaObject {
		[Register ("hasNext", "()Z", "")]
		bool HasNext ();
		[Register ("next", "()Ljava/lang/Object;", "")]
		Java.Lang.Object Next ();
	}

	/// <summary>Wraps a Java Iterable (any Java-side collection) as IIterable; it is also enumerable from C#.</summary>
	[Register ("java/lang/Iterable", DoNotGenerateAcw = true)]
	internal sealed class IIterableInvoker : Java.Lang.Object, IIterable, IEnumerable<Java.Lang.Object> {
		public IIterableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public IIterator Iterator () => new IIteratorInvoker (((IEnumerable) Vm.ObjectOf (Handle)).GetEnumerator ());

		public IEnumerator<Java.Lang.Object> GetEnumerator ()
		{
			for (var it = Iterator (); it.HasNext ();)
				yield return it.Next ();
		}

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	internal sealed class IIteratorInvoker : IIterator {
		readonly IEnumerator items;
		bool ready, more;

		internal IIteratorInvoker (IEnumerator items) { this.items = items; }

		public IntPtr Handle => Vm.HandleOf (this);
		public void Dispose () { }

		public bool HasNext ()
		{
			if (!ready) {
				more = items.MoveNext ();
				ready = true;
			}
			return more;
		}

		public Java.Lang.Object Next ()
		{
			// Running past the end raises a managed InvalidOperationException that only carries
			// the Java name as its message, where a Java iterator throws
			// java.util.NoSuchElementException.
			if (!HasNext ())
				throw new InvalidOperationException ("NoSuchElementException");
			ready = false;
			return (Java.Lang.Object) Vm.ToManaged (items.Current, typeof (Java.Lang.Object));
		}
	}
}

namespace System.Linq {
	public static class JavaIterableExtensions {
		/// <summary>The elements of a Java Iterable as peers of type T.</summary>
		public static IEnumerable<T> ToEnumerable<T> (this Java.Lang.IIterable source) where T : class, Android.Runtime.IJavaObject
		{
			for (var it = source.Iterator (); it.HasNext ();)
				yield return it.Next ().JavaCast<T> ();
		}
	}
}
