// Stand-in for java.util.Observable/Observer: the Java side (java.util) and their managed peers (Java.Util),
// plus the Java.IO and Java.Net exceptions that a Java-side read or download reports.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace java.util {

	[JavaClass ("java/util/Observer")]
	public interface Observer {
		void update (Observable o, object arg);
	}

	[JavaClass ("java/util/Observable")]
	public class Observable {
		readonly List<Observer> observers = new List<Observer> ();
		bool changed;

		public void addObserver (Observer o)
		{
			// A null observer is accepted and stored here; Java's Observable.addObserver throws
			// NullPointerException for null.
			if (!observers.Contains (o))
				observers.Add (o);
		}

		public void deleteObserver (Observer o) => observers.Remove (o);

		public int countObservers () => observers.Count;

		protected void setChanged () => changed = true;

		public void notifyObservers (object arg)
		{
			if (!changed)
				return;
			changed = false;
			foreach (var o in observers.ToArray ())
				o.update (this, arg);
		}

		public void notifyObservers () => notifyObservers (null);
	}
}

namespace Java.Util {

	[Register ("java/util/Observable", DoNotGenerateAcw = true)]
	public class Observable : Java.Lang.Object {
		/// <summary>
		/// Only the handle constructor is bound, so this peer exposes none of Observable's Java
		/// methods.
		/// </summary>
		protected Observable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/util/Observer", "", "Java.Util.IObserverInvoker")]
	public interface IObserver : IJavaObject {
		[Register ("update", "(Ljava/util/Observable;Ljava/lang/Object;)V", "GetUpdate_Ljava_util_Observable_Ljava_lang_Object_Handler:Java.Util.IObserverInvoker, AndroidStubs")]
		void Update (Observable o, Java.Lang.Object arg);
	}

	[Register ("java/util/Observer", DoNotGenerateAcw = true)]
	internal class IObserverInvoker : Java.Lang.Object, IObserver {
		static IntPtr id_update;

		public IObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public void Update (Observable o, Java.Lang.Object arg)
		{
			if (id_update == IntPtr.Zero)
				id_update = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/util/Observer"), "update", "(Ljava/util/Observable;Ljava/lang/Object;)V");
			JNIEnv.CallVoidMethod (Handle, id_update, new JValue (o), new JValue (arg));
		}

		static Delegate cb_update;
		static Delegate GetUpdate_Ljava_util_Observable_Ljava_lang_Object_Handler ()
		{
			if (cb_update == null)
				cb_update = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Update);
			return cb_update;
		}

		static void n_Update (IntPtr jnienv, IntPtr native__this, IntPtr native_o, IntPtr native_arg)
		{
			var __this = Java.Lang.Object.GetObject<IObserver> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Update (Java.Lang.Object.GetObject<Observable> (native_o, JniHandleOwnership.DoNotTransfer),
					Java.Lang.Object.GetObject<Java.Lang.Object> (native_arg, JniHandleOwnership.DoNotTransfer));
		}
	}
}

namespace Java.IO {

	[JavaClass ("java/io/IOException")]
	public class IOException : Java.Lang.Exception {
		public IOException (string message) : base (message) { }
		public IOException (string message, System.Exception cause) : base (message, cause) { }
	}

	[JavaClass ("java/io/FileNotFoundException")]
	public class FileNotFoundException : IOException {
		public FileNotFoundException (string message) : base (message) { }
	}
}

namespace Java.Net {

	[JavaClass ("java/net/MalformedURLException")]
	public class MalformedURLException : Java.IO.IOException {
		public MalformedURLException (string message) : base (message) { }
	}
}
