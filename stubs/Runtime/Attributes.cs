// Stand-in for the Android runtime (Mono.Android): the attributes, handle types and small helpers that a
// binding library is written against. See Vm.cs for the miniature Java VM behind JNIEnv.
using System;
using System.Collections.Generic;

namespace Android.Runtime {

	/// <summary>Names the Java class, method or constructor that a managed member binds.</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>
	/// Marks a C# type that is a Java class of the miniature VM (the Java side). Its methods are the Java
	/// methods, named as in Java, their JNI signatures worked out from the parameter types.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct, Inherited = false)]
	public sealed class JavaClassAttribute : Attribute {
		public JavaClassAttribute (string name) { Name = name; }
		public string Name { get; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
		DoNotRegister = 0x10,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	/// <summary>One JNI argument: a primitive value or an object handle.</summary>
	public struct JValue {
		internal readonly object Value;
		internal readonly bool IsHandle;

		public JValue (IntPtr handle) { Value = handle; IsHandle = true; }
		public JValue (IJavaObject value) { Value = value == null ? IntPtr.Zero : value.Handle; IsHandle = true; }
		public JValue (bool value) { Value = value; IsHandle = false; }
		public JValue (sbyte value) { Value = value; IsHandle = false; }
		public JValue (char value) { Value = value; IsHandle = false; }
		public JValue (short value) { Value = value; IsHandle = false; }
		public JValue (int value) { Value = value; IsHandle = false; }
		public JValue (long value) { Value = value; IsHandle = false; }
		public JValue (float value) { Value = value; IsHandle = false; }
		public JValue (double value) { Value = value; IsHandle = false; }
	}

	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg)
		{
			if (dlg == null)
				throw new ArgumentNullException (nameof (dlg));
			return dlg;
		}
	}

	public static class TypeManager {
		static readonly List<string> packages = new List<string> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			if (packages.Length != lookups.Length)
				throw new ArgumentException ("packages and lookups differ in length");
			TypeManager.packages.AddRange (packages);
		}

		/// <summary>Each mapping is "java/Name:Managed.Type, Assembly"; returns the managed part, or null.</summary>
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (var m in mappings)
				if (m.StartsWith (javaType + ":", StringComparison.Ordinal))
					return m.Substring (javaType.Length + 1);
			return null;
		}
	}

	public static class Extensions {
		/// <summary>Gives the peer of the same Java object as another binding type.</summary>
		public static T JavaCast<T> (this IJavaObject instance) where T : class, IJavaObject
		{
			if (instance == null || instance is T t)
				return (T) instance;
			return Vm.NewPeer<T> (instance.Handle);
		}
	}

	/// <summary>Hands a .NET stream to Java as a java.io.InputStream.</summary>
	public static class InputStreamAdapter {
		public static IntPtr ToLocalJniHandle (System.IO.Stream s) => Vm.HandleOf (s);
	}
}

namespace Java.Interop {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = true)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string[] typeParameters) { TypeParameters = typeParameters; }
		public string[] TypeParameters { get; }
	}

	/// <summary>Joins C# events to one Java listener object (the implementor) held weakly.</summary>
	public static class EventHelper {
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = implementor?.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = implementor?.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}
	}
}
