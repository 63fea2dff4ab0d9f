// Stand-in for the device's Java VM: a managed Java VM in miniature behind JNIEnv. A Java object is a managed
// object kept in a handle table; a Java class is a C# type marked [JavaClass], a built-in collection or string
// class, or the callable wrapper of a managed Java.Lang.Object subclass (whose calls go back into C# through
// the connectors named in the managed members' [Register] attributes).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace Android.Runtime {

	/// <summary>A Java class of the miniature VM.</summary>
	internal sealed class JavaClass {
		public string Name;
		public Type Type;            // the Java-side C# type; null for built-in and callable-wrapper classes
		public Type ManagedType;     // for a callable wrapper: the managed type it calls back into
		public JavaClass Super;
		public List<JavaClass> Interfaces = new List<JavaClass> ();

		public bool IsAssignableTo (JavaClass other)
		{
			if (other == this || other.Name == "java/lang/Object")
				return true;
			if (Super != null && Super.IsAssignableTo (other))
				return true;
			foreach (var i in Interfaces)
				if (i.IsAssignableTo (other))
					return true;
			return false;
		}

		public override string ToString () => Name;
	}

	internal sealed class JavaMethod {
		public JavaClass Declaring;
		public string Name;
		public string Signature;
		public MethodBase Member;    // null when the call goes back into managed code
	}

	/// <summary>The object behind a managed Java.Lang.Object subclass that has no Java class of its own.</summary>
	public class AcwProxy : DispatchProxy {
		internal Java.Lang.Object Peer;
		internal JavaClass Class;

		protected override object Invoke (MethodInfo targetMethod, object[] args)
		{
			if (targetMethod.DeclaringType.IsInstanceOfType (Peer))   // the peer implements the Java-side interface itself
				return Vm.Reflected (() => targetMethod.Invoke (Peer, args));
			return Vm.Coerce (Vm.CallManaged (Peer, targetMethod.Name, Vm.SignatureOf (targetMethod), args ?? new object [0]), targetMethod.ReturnType);
		}
	}

	internal sealed class AcwObject {
		internal Java.Lang.Object Peer;
		internal JavaClass Class;
	}

	public static class Vm {
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, Java.Lang.Object> peers = new Dictionary<IntPtr, Java.Lang.Object> ();
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly Dictionary<Type, JavaClass> acwClasses = new Dictionary<Type, JavaClass> ();
		static readonly List<JavaMethod> methods = new List<JavaMethod> ();
		static readonly Dictionary<(JavaClass, string, string, bool), IntPtr> methodIds = new Dictionary<(JavaClass, string, string, bool), IntPtr> ();
		static Dictionary<string, Type> javaTypes;
		static Dictionary<string, List<Type>> bindingTypes;
		static int scannedAssemblies;
		static long nextHandle = 0x1000;

		// ---- handle table ----

		public static IntPtr HandleOf (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (value is Java.Lang.Object jo && !IsSelfJava (value.GetType ()))
				return jo.Handle;
			lock (gate) {
				if (handles.TryGetValue (value, out var h))
					return h;
				h = new IntPtr (nextHandle += 8);
				handles [value] = h;
				objects [h] = value;
				return h;
			}
		}

		public static object ObjectOf (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (objects.TryGetValue (handle, out var o))
					return o;
			}
			throw new ArgumentException ($"Invalid JNI handle 0x{handle.ToInt64 ():x}.", nameof (handle));
		}

		internal static void RegisterPeer (IntPtr handle, Java.Lang.Object peer)
		{
			lock (gate) {
				if (!peers.ContainsKey (handle))
					peers [handle] = peer;
			}
			var o = ObjectOf (handle);
			if (o is AcwProxy p && p.Peer == null)
				p.Peer = peer;
			else if (o is AcwObject a && a.Peer == null)
				a.Peer = peer;
		}

		internal static void UnregisterPeer (IntPtr handle, Java.Lang.Object peer)
		{
			lock (gate) {
				if (peers.TryGetValue (handle, out var p) && p == peer)
					peers.Remove (handle);
			}
		}

		internal static Java.Lang.Object PeerOf (IntPtr handle)
		{
			lock (gate)
				return peers.TryGetValue (handle, out var p) ? p : null;
		}

		internal static bool IsSelfJava (Type t) => !(typeof (AcwProxy).IsAssignableFrom (t)) && JavaClassTypeOf (t) != null;

		static Type JavaClassTypeOf (Type t)
		{
			for (; t != null; t = t.BaseType)
				if (t.GetCustomAttribute<JavaClassAttribute> (false) != null)
					return t;
			return null;
		}

		// ---- classes ----

		static void Scan ()
		{
			var asms = AppDomain.CurrentDomain.GetAssemblies ();
			if (javaTypes != null && asms.Length == scannedAssemblies)
				return;
			var jt = new Dictionary<string, Type> ();
			var bt = new Dictionary<string, List<Type>> ();
			foreach (var a in asms) {
				if (a.IsDynamic)
					continue;
				Type[] types;
				try { types = a.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
				foreach (var t in types) {
					var j = t.GetCustomAttribute<JavaClassAttribute> (false);
					if (j != null)
						jt [j.Name] = t;
					var r = t.GetCustomAttribute<RegisterAttribute> (false);
					if (r != null) {
						if (!bt.TryGetValue (r.Name, out var l))
							bt [r.Name] = l = new List<Type> ();
						l.Add (t);
					}
				}
			}
			javaTypes = jt;
			bindingTypes = bt;
			scannedAssemblies = asms.Length;
		}

		internal static JavaClass FindClass (string name)
		{
			lock (gate) {
				if (classes.TryGetValue (name, out var c))
					return c;
			}
			JavaClass made = MakeClass (name);
			if (made == null)
				throw new Java.Lang.NoClassDefFoundError (name.Replace ('/', '.'));
			lock (gate) {
				if (classes.TryGetValue (name, out var c))
					return c;
				classes [name] = made;
			}
			return made;
		}

		/// <summary>
		/// Only the classes in this table exist here, besides types found by Scan and callable
		/// wrappers; any other platform class, such as java/util/LinkedList, gives
		/// NoClassDefFoundError from FindClass in this stub, while a device has it.
		/// </summary>
		static readonly Dictionary<string, string[]> builtins = new Dictionary<string, string[]> {
			// name: super, interfaces…
			{ "java/lang/Object", new string [0] },
			{ "java/lang/Class", new [] { "java/lang/Object" } },
			{ "java/lang/String", new [] { "java/lang/Object", "java/lang/CharSequence" } },
			{ "java/lang/CharSequence", new string [] { null } },
			{ "java/lang/Iterable", new string [] { null } },
			{ "java/util/Collection", new [] { null, "java/lang/Iterable" } },
			{ "java/util/List", new [] { null, "java/util/Collection" } },
			{ "java/util/Set", new [] { null, "java/util/Collection" } },
			{ "java/util/Map", new string [] { null } },
			{ "java/util/ArrayList", new [] { "java/lang/Object", "java/util/List" } },
			{ "java/util/HashSet", new [] { "java/lang/Object", "java/util/Set" } },
			{ "java/util/HashMap", new [] { "java/lang/Object", "java/util/Map" } },
			{ "java/io/InputStream", new [] { "java/lang/Object" } },
			{ "java/lang/Number", new [] { "java/lang/Object" } },
			{ "java/lang/Boolean", new [] { "java/lang/Object" } },
			{ "java/lang/Integer", new [] { "java/lang/Number" } },
			{ "java/lang/Long", new [] { "java/lang/Number" } },
			{ "java/lang/Float", new [] { "java/lang/Number" } },
			{ "java/lang/Double", new [] { "java/lang/Number" } },
		};

		static JavaClass MakeClass (string name)
		{
			Scan ();
			if (javaTypes.TryGetValue (name, out var t))
				return ClassOfType (t, name);
			if (builtins.TryGetValue (name, out var parts)) {
				var c = new JavaClass { Name = name };
				if (parts.Length > 0 && parts [0] != null)
					c.Super = FindClass (parts [0]);
				foreach (var i in parts.Skip (1))
					c.Interfaces.Add (FindClass (i));
				return c;
			}
			if (name.StartsWith ("[", StringComparison.Ordinal))
				return new JavaClass { Name = name, Super = FindClass ("java/lang/Object") };
			if (bindingTypes.TryGetValue (name, out var l)) {
				var acw = l.FirstOrDefault (x => !x.IsInterface && typeof (Java.Lang.Object).IsAssignableFrom (x) && x.GetCustomAttribute<RegisterAttribute> ().DoNotGenerateAcw == false);
				if (acw != null)
					return AcwClass (acw);
			}
			return null;
		}

		static JavaClass ClassOfType (Type t, string name)
		{
			var c = new JavaClass { Name = name, Type = t };
			var b = JavaClassTypeOf (t.BaseType);
			if (!t.IsInterface)
				c.Super = b != null ? ClassOf (b) : FindClass ("java/lang/Object");
			foreach (var i in t.GetInterfaces ())
				if (i.GetCustomAttribute<JavaClassAttribute> (false) != null)
					c.Interfaces.Add (ClassOf (i));
			return c;
		}

		internal static JavaClass ClassOf (Type t)
		{
			var jt = JavaClassTypeOf (t);
			return jt == null ? null : FindClass (jt.GetCustomAttribute<JavaClassAttribute> (false).Name);
		}

		/// <summary>The callable-wrapper class of a managed type: its Java interfaces are those of its managed interfaces.</summary>
		internal static JavaClass AcwClass (Type managed)
		{
			lock (gate) {
				if (acwClasses.TryGetValue (managed, out var c))
					return c;
			}
			var r = managed.GetCustomAttribute<RegisterAttribute> (false);
			var name = r != null && !r.DoNotGenerateAcw ? r.Name : "mono/" + managed.FullName.Replace ('.', '/').Replace ('+', '_');
			var made = new JavaClass { Name = name, ManagedType = managed, Super = FindClass ("java/lang/Object") };
			foreach (var i in managed.GetInterfaces ()) {
				var ir = i.GetCustomAttribute<RegisterAttribute> (false)?.Name ?? i.GetCustomAttribute<JavaClassAttribute> (false)?.Name;
				if (ir == null)
					continue;
				try { made.Interfaces.Add (FindClass (ir)); } catch (Java.Lang.NoClassDefFoundError) { }
			}
			lock (gate) {
				acwClasses [managed] = made;
				classes.TryAdd (name, made);
			}
			return made;
		}

		internal static JavaClass ClassOfObject (object o)
		{
			switch (o) {
			case null: return null;
			case JavaClass _: return FindClass ("java/lang/Class");
			case AcwProxy p: return p.Class;
			case AcwObject a: return a.Class;
			case string _: return FindClass ("java/lang/String");
			case bool _: return FindClass ("java/lang/Boolean");
			case int _: return FindClass ("java/lang/Integer");
			case long _: return FindClass ("java/lang/Long");
			case float _: return FindClass ("java/lang/Float");
			case double _: return FindClass ("java/lang/Double");
			case Array arr: return FindClass ("[" + TypeSignature (arr.GetType ().GetElementType ()));
			case System.IO.Stream _: return FindClass ("java/io/InputStream");
			}
			var c = ClassOf (o.GetType ());
			if (c != null)
				return c;
			var t = o.GetType ();
			if (Implements (t, typeof (IDictionary<,>)) || o is IDictionary)
				return FindClass ("java/util/HashMap");
			if (Implements (t, typeof (ISet<>)))
				return FindClass ("java/util/HashSet");
			if (o is IList || Implements (t, typeof (IList<>)))
				return FindClass ("java/util/ArrayList");
			return FindClass ("java/lang/Object");
		}

		static bool Implements (Type t, Type generic) =>
			t.GetInterfaces ().Any (i => i.IsGenericType && i.GetGenericTypeDefinition () == generic) || (t.IsGenericType && t.GetGenericTypeDefinition () == generic);

		// ---- signatures ----

		public static string SignatureOf (MethodBase m)
		{
			var s = "(" + string.Concat (m.GetParameters ().Select (p => TypeSignature (p.ParameterType))) + ")";
			return s + (m is MethodInfo mi ? TypeSignature (mi.ReturnType) : "V");
		}

		internal static string TypeSignature (Type t)
		{
			if (t == typeof (void)) return "V";
			if (t == typeof (bool)) return "Z";
			if (t == typeof (int)) return "I";
			if (t == typeof (long)) return "J";
			if (t == typeof (float)) return "F";
			if (t == typeof (double)) return "D";
			if (t == typeof (short)) return "S";
			if (t == typeof (sbyte) || t == typeof (byte)) return "B";
			if (t == typeof (char)) return "C";
			if (t.IsArray) return "[" + TypeSignature (t.GetElementType ());
			return "L" + JavaNameOf (t) + ";";
		}

		static string JavaNameOf (Type t)
		{
			if (t == typeof (string)) return "java/lang/String";
			if (t == typeof (object)) return "java/lang/Object";
			if (typeof (System.IO.Stream).IsAssignableFrom (t)) return "java/io/InputStream";
			var a = t.GetCustomAttribute<JavaClassAttribute> (false);
			if (a != null) return a.Name;
			if (t.IsGenericType) {
				var g = t.GetGenericTypeDefinition ();
				if (g == typeof (List<>)) return "java/util/ArrayList";
				if (g == typeof (IList<>)) return "java/util/List";
				if (g == typeof (HashSet<>)) return "java/util/HashSet";
				if (g == typeof (ISet<>)) return "java/util/Set";
				if (g == typeof (ICollection<>) || g == typeof (IReadOnlyCollection<>)) return "java/util/Collection";
				if (g == typeof (IEnumerable<>)) return "java/lang/Iterable";
				if (g == typeof (Dictionary<,>)) return "java/util/HashMap";
				if (g == typeof (IDictionary<,>)) return "java/util/Map";
			}
			if (t == typeof (IEnumerable)) return "java/lang/Iterable";
			throw new NotSupportedException ($"The Java side type {t} has no Java name.");
		}

		// ---- methods ----

		internal static IntPtr GetMethodID (JavaClass c, string name, string sig, bool isStatic)
		{
			var key = (c, name, sig, isStatic);
			lock (gate) {
				if (methodIds.TryGetValue (key, out var id))
					return id;
			}
			var m = new JavaMethod { Declaring = c, Name = name, Signature = sig, Member = FindMember (c, name, sig, isStatic) };
			// JNI's GetMethodID throws NoSuchMethodError whenever the method is missing, but this
			// stub throws only for a class backed by a C# type or a bare root class; for a
			// callable wrapper or a built-in class with a superclass it hands out an id anyway,
			// and the error comes later from Invoke, or the call is routed to the managed peer.
			if (m.Member == null && (c.Type != null || c.ManagedType == null && !c.Interfaces.Any () && c.Super == null) && !IsInterfaceLike (c))
				throw new Java.Lang.NoSuchMethodError ($"{c.Name.Replace ('/', '.')}.{name}{sig}");
			lock (gate) {
				methods.Add (m);
				var id = new IntPtr (methods.Count);
				methodIds [key] = id;
				return id;
			}
		}

		static bool IsInterfaceLike (JavaClass c) => c.Type == null && c.ManagedType != null;

		static MethodBase FindMember (JavaClass c, string name, string sig, bool isStatic)
		{
			for (var k = c; k != null; k = k.Super) {
				if (k.Type == null)
					continue;
				const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
				if (name == "<init>")
					return k == c ? k.Type.GetConstructors (all | BindingFlags.Instance).FirstOrDefault (x => SignatureOf (x) == sig) : null;
				var found = FindIn (k.Type, name, sig, all | (isStatic ? BindingFlags.Static : BindingFlags.Instance));
				if (found != null)
					return found;
			}
			if (name == "<init>")
				return null;
			foreach (var i in AllInterfaces (c)) {
				if (i.Type == null)
					continue;
				var found = FindIn (i.Type, name, sig, BindingFlags.Public | BindingFlags.Instance);
				if (found != null)
					return found;
			}
			return null;
		}

		static IEnumerable<JavaClass> AllInterfaces (JavaClass c)
		{
			for (var k = c; k != null; k = k.Super)
				foreach (var i in k.Interfaces) {
					yield return i;
					foreach (var j in AllInterfaces (i))
						yield return j;
				}
		}

		static MethodInfo FindIn (Type t, string name, string sig, BindingFlags flags)
		{
			foreach (var m in t.GetMethods (flags))
				if (SameName (m.Name, name) && SignatureOf (m) == sig)
					return m;
			return null;
		}

		internal static bool SameName (string csharp, string java) =>
			csharp == java || (csharp.Length == java.Length && csharp.Length > 0 && char.ToUpperInvariant (java [0]) == csharp [0] && string.CompareOrdinal (csharp, 1, java, 1, java.Length - 1) == 0);

		internal static JavaMethod Method (IntPtr id)
		{
			lock (gate) {
				int i = (int) id.ToInt64 () - 1;
				if (i < 0 || i >= methods.Count)
					throw new ArgumentException ("Invalid method id.", nameof (id));
				return methods [i];
			}
		}

		/// <summary>Runs a Java method: on the Java-side object, or back in the managed peer that the object calls.</summary>
		internal static object Invoke (IntPtr self, JavaMethod m, bool nonvirtual, JValue[] args)
		{
			object target = self == IntPtr.Zero ? null : ObjectOf (self);
			if (target == null && !(m.Member?.IsStatic ?? false))
				throw new Java.Lang.NullPointerException ($"Attempt to invoke {m.Name}{m.Signature} on a null object reference");
			Java.Lang.Object peer = null;
			if (target is AcwProxy p)
				peer = p.Peer;
			else if (target is AcwObject a)
				peer = a.Peer;
			if (peer != null || m.Member == null) {
				if (peer == null)
					throw new Java.Lang.NoSuchMethodError ($"{m.Declaring.Name.Replace ('/', '.')}.{m.Name}{m.Signature}");
				return CallManaged (peer, m.Name, m.Signature, args.Select (FromJValue).ToArray ());
			}
			if (!nonvirtual && TryCallOverride (target, m.Name, m.Signature, out var r, args.Select (FromJValue).ToArray ()))
				return r;
			var ps = m.Member.GetParameters ();
			if (ps.Length != args.Length)
				throw new ArgumentException ($"{m.Name}{m.Signature} takes {ps.Length} arguments, not {args.Length}.");
			var values = new object [ps.Length];
			for (int i = 0; i < ps.Length; i++)
				values [i] = Coerce (FromJValue (args [i]), ps [i].ParameterType);
			return Reflected (() => m.Member.Invoke (m.Member.IsStatic ? null : target, values));
		}

		/// <summary>Runs a reflected call, letting the callee's own exception out as it was thrown.</summary>
		internal static object Reflected (Func<object> call)
		{
			try {
				return call ();
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static object FromJValue (JValue v) => v.IsHandle ? ObjectOf ((IntPtr) v.Value) : v.Value;

		// ---- object creation ----

		internal static IntPtr Allocate (JavaClass c)
		{
			if (c.Type == null || c.Type.IsInterface)
				throw new Java.Lang.InstantiationException (c.Name.Replace ('/', '.'));
			return HandleOf (RuntimeHelpers.GetUninitializedObject (c.Type));
		}

		internal static void Construct (IntPtr handle, JavaMethod ctor, JValue[] args)
		{
			var o = ObjectOf (handle);
			// On a device, creating an object always runs its Java constructor; here the
			// constructor of a callable wrapper is skipped and only the handle stays, so
			// constructor arguments passed for such an object are ignored.
			if (o is AcwProxy || o is AcwObject)
				return;
			if (ctor.Member == null)
				throw new Java.Lang.NoSuchMethodError (ctor.Declaring.Name + ".<init>" + ctor.Signature);
			Invoke (handle, ctor, true, args);
		}

		/// <summary>The Java object for a managed type made in C#: its Java base class, or its callable wrapper.</summary>
		internal static IntPtr AllocateFor (Type managed, string sig, out JavaMethod ctor)
		{
			ctor = null;
			for (var t = managed; t != null && t != typeof (Java.Lang.Object); t = t.BaseType) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				if (r == null || !r.DoNotGenerateAcw)
					continue;
				var c = FindClass (r.Name);
				if (c.Type == null)
					break;
				ctor = Method (GetMethodID (c, "<init>", sig, false));
				return Allocate (c);
			}
			return NewAcw (managed);
		}

		internal static IntPtr NewAcw (Type managed)
		{
			var c = AcwClass (managed);
			var faces = c.Interfaces.Where (i => i.Type != null && i.Type.IsInterface).Select (i => i.Type).ToArray ();
			object o;
			if (faces.Length == 0) {
				o = new AcwObject { Class = c };
			} else {
				var p = (AcwProxy) DispatchProxy.Create (faces.Length == 1 ? faces [0] : Combined (faces), typeof (AcwProxy));
				p.Class = c;
				o = p;
			}
			return HandleOf (o);
		}

		static ModuleBuilder module;
		static readonly Dictionary<string, Type> combined = new Dictionary<string, Type> ();

		static Type Combined (Type[] faces)
		{
			var key = string.Join (";", faces.Select (f => f.AssemblyQualifiedName));
			lock (gate) {
				if (combined.TryGetValue (key, out var t))
					return t;
				module ??= AssemblyBuilder.DefineDynamicAssembly (new AssemblyName ("JavaCallableWrappers"), AssemblyBuilderAccess.Run).DefineDynamicModule ("JavaCallableWrappers");
				var tb = module.DefineType ("Acw" + combined.Count, TypeAttributes.Public | TypeAttributes.Interface | TypeAttributes.Abstract);
				foreach (var f in faces)
					tb.AddInterfaceImplementation (f);
				return combined [key] = tb.CreateType ();
			}
		}

		// ---- calls back into managed code ----

		/// <summary>
		/// When the managed peer of a Java-side object is a C# subclass that overrides the Java method, calls that
		/// override (through its connector), as a Java virtual call on a device would.
		/// </summary>
		public static bool TryCallOverride (object javaObject, string name, string sig, out object result, params object[] args)
		{
			result = null;
			var peer = javaObject == null ? null : PeerOf (HandleOf (javaObject));
			if (peer == null || FindRegistered (peer.GetType (), name, sig, true) == null)
				return false;
			result = CallManaged (peer, name, sig, args);
			return true;
		}

		/// <summary>Finds the member with that Java name and signature; with overriddenOnly, only when a C# subclass overrides it.</summary>
		static (MethodInfo member, RegisterAttribute reg) ? FindRegistered (Type type, string name, string sig, bool overriddenOnly)
		{
			const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
			for (var t = type; t != null && t != typeof (Java.Lang.Object); t = t.BaseType) {
				foreach (var m in t.GetMethods (all)) {
					var r = m.GetCustomAttribute<RegisterAttribute> (false) ?? RegisterOfAccessor (m);
					if (r == null || r.Signature != sig || !SameName (r.Name, name) && r.Name != name)
						continue;
					if (!overriddenOnly)
						return (m, r);
					var def = m.GetBaseDefinition ();
					var impl = type.GetMethods (all & ~BindingFlags.DeclaredOnly).Where (x => x.GetBaseDefinition () == def)
						.OrderByDescending (x => Depth (x.DeclaringType)).FirstOrDefault ();
					if (impl != null && impl.DeclaringType != t)
						return (m, r);
					return null;
				}
			}
			if (overriddenOnly)
				return null;
			foreach (var i in type.GetInterfaces ())
				foreach (var m in i.GetMethods ()) {
					var r = m.GetCustomAttribute<RegisterAttribute> (false) ?? RegisterOfAccessor (m);
					if (r != null && r.Signature == sig && r.Name == name)
						return (m, r);
				}
			return null;
		}

		static int Depth (Type t) { int d = 0; for (; t != null; t = t.BaseType) d++; return d; }

		static RegisterAttribute RegisterOfAccessor (MethodInfo m)
		{
			if (!m.IsSpecialName)
				return null;
			foreach (var p in m.DeclaringType.GetProperties (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				if (p.GetMethod == m || p.SetMethod == m)
					return m.GetCustomAttribute<RegisterAttribute> (false);
			return null;
		}

		/// <summary>Calls the connector named in the managed member's [Register], with JNI-style arguments.</summary>
		internal static object CallManaged (Java.Lang.Object peer, string name, string sig, object[] args)
		{
			var found = FindRegistered (peer.GetType (), name, sig, false);
			if (found == null)
				throw new Java.Lang.AbstractMethodError ($"{peer.GetType ()} does not implement {name}{sig}");
			var (member, reg) = found.Value;
			var conn = reg.Connector.Split (new [] { ':' }, 2);
			var owner = member.DeclaringType;
			if (conn.Length > 1) {
				var tn = conn [1].Trim ();
				var comma = tn.IndexOf (',');
				var typeName = (comma < 0 ? tn : tn.Substring (0, comma)).Trim ().Replace ('/', '+');
				owner = owner.Assembly.GetType (typeName) ?? Type.GetType (typeName + (comma < 0 ? "" : tn.Substring (comma)))
					?? throw new TypeLoadException ($"Connector type {tn} not found.");
			}
			var getter = owner.GetMethod (conn [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				?? throw new MissingMethodException (owner.FullName, conn [0]);
			var dlg = (Delegate) getter.Invoke (null, null);
			var dps = dlg.Method.GetParameters ();
			var call = new object [dps.Length];
			// The real connector callbacks receive the calling thread's JNIEnv pointer as their
			// first argument; this stub always passes IntPtr.Zero there, so a callback that uses
			// that pointer gets nothing valid.
			call [0] = IntPtr.Zero;
			call [1] = peer.Handle;
			for (int i = 2; i < dps.Length; i++) {
				var a = args [i - 2];
				call [i] = dps [i].ParameterType == typeof (IntPtr) ? HandleOf (a) : Convert.ChangeType (a, dps [i].ParameterType);
			}
			var r = Reflected (() => dlg.DynamicInvoke (call));
			return r is IntPtr h ? ObjectOf (h) : r;
		}

		// ---- peers ----

		internal static T GetObject<T> (IntPtr handle) where T : class
		{
			if (handle == IntPtr.Zero)
				return null;
			var existing = PeerOf (handle);
			if (existing is T t)
				return t;
			var o = ObjectOf (handle);
			if (o is T self && (o is Java.Lang.Object || o is Java.Lang.Throwable) && IsSelfJava (o.GetType ()))
				return self;
			if (existing != null && typeof (T).IsInterface && o is AcwProxy)
				throw new InvalidCastException ($"Unable to convert instance of type '{existing.GetType ()}' to type '{typeof (T)}'.");
			return NewPeer<T> (handle);
		}

		internal static T NewPeer<T> (IntPtr handle) where T : class
		{
			var type = PeerType (ClassOfObject (ObjectOf (handle)), typeof (T));
			if (type == null)
				throw new InvalidCastException ($"No binding type for Java class {ClassOfObject (ObjectOf (handle))} as {typeof (T)}.");
			return (T) Activator.CreateInstance (type, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null,
					new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		/// <summary>The most derived binding type registered for the class (or its superclasses), else the interface's invoker.</summary>
		static Type PeerType (JavaClass c, Type wanted)
		{
			Scan ();
			for (var k = c; k != null; k = k.Super) {
				if (!bindingTypes.TryGetValue (k.Name, out var l))
					continue;
				var ok = l.Where (t => !t.IsInterface && !t.IsAbstract && !t.ContainsGenericParameters && wanted.IsAssignableFrom (t)
						&& t.GetConstructor (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null) != null)
					.OrderBy (t => t.Name.EndsWith ("Invoker", StringComparison.Ordinal) ? 1 : 0).ToList ();
				if (ok.Count > 0)
					return ok [0];
			}
			var r = wanted.GetCustomAttribute<RegisterAttribute> (false);
			if (wanted.IsInterface && r?.Connector != null) {
				var name = r.Connector.Replace ('/', '+');
				return wanted.Assembly.GetType (name) ?? Type.GetType (name);
			}
			return null;
		}

		// ---- conversions between the two sides ----

		/// <summary>Fits a Java-side value to a Java-side parameter type (collections are copied across element types).</summary>
		internal static object Coerce (object value, Type target)
		{
			if (value == null || target == typeof (void))
				return null;
			if (target.IsInstanceOfType (value))
				return value;
			if (target.IsPrimitive)
				return Convert.ChangeType (value, target);
			if (target.IsArray && value is Array arr) {
				var et = target.GetElementType ();
				var res = Array.CreateInstance (et, arr.Length);
				for (int i = 0; i < arr.Length; i++)
					res.SetValue (Coerce (arr.GetValue (i), et), i);
				return res;
			}
			if (target.IsGenericType && value is IEnumerable items) {
				var g = target.GetGenericTypeDefinition ();
				var ga = target.GetGenericArguments ();
				if (ga.Length == 1) {
					var concrete = g == typeof (HashSet<>) || g == typeof (ISet<>) ? typeof (HashSet<>) : typeof (List<>);
					var made = Activator.CreateInstance (concrete.MakeGenericType (ga));
					var add = made.GetType ().GetMethod ("Add");
					foreach (var x in items)
						add.Invoke (made, new [] { Coerce (x, ga [0]) });
					if (target.IsAssignableFrom (made.GetType ()))
						return made;
				} else if (ga.Length == 2 && value is IDictionary d) {
					var made = (IDictionary) Activator.CreateInstance (typeof (Dictionary<,>).MakeGenericType (ga));
					foreach (DictionaryEntry e in d)
						made [Coerce (e.Key, ga [0])] = Coerce (e.Value, ga [1]);
					if (target.IsAssignableFrom (made.GetType ()))
						return made;
				}
			}
			throw new InvalidCastException ($"Cannot pass a {ClassOfObject (value)} as {target}.");
		}

		/// <summary>The managed value for a Java-side value: peers for objects, wrappers for collections.</summary>
		internal static object ToManaged (object java, Type t)
		{
			if (java == null)
				return t.IsValueType ? Activator.CreateInstance (t) : null;
			if (t == typeof (string))
				return java.ToString ();
			if (t.IsPrimitive)
				return Convert.ChangeType (java, t);
			var h = HandleOf (java);
			if (t.IsGenericType && t.GetGenericTypeDefinition () == typeof (IList<>))
				return typeof (JavaList<>).MakeGenericType (t.GetGenericArguments ()).GetMethod ("FromJniHandle").Invoke (null, new object [] { h, JniHandleOwnership.DoNotTransfer });
			if (t.IsGenericType && t.GetGenericTypeDefinition () == typeof (IDictionary<,>))
				return typeof (JavaDictionary<,>).MakeGenericType (t.GetGenericArguments ()).GetMethod ("FromJniHandle").Invoke (null, new object [] { h, JniHandleOwnership.DoNotTransfer });
			if (t == typeof (ICollection) || t == typeof (IEnumerable))
				return JavaCollection.FromJniHandle (h, JniHandleOwnership.DoNotTransfer);
			if (t == typeof (object) && (java is string || java.GetType ().IsPrimitive))
				return java;
			if (t == typeof (object))
				t = typeof (Java.Lang.Object);
			return typeof (Vm).GetMethod (nameof (GetObject), BindingFlags.Static | BindingFlags.NonPublic).MakeGenericMethod (t).Invoke (null, new object [] { h });
		}

		/// <summary>The Java-side value for a managed value.</summary>
		internal static object ToJava (object managed)
		{
			switch (managed) {
			case null: return null;
			case string _: return managed;
			case IJavaObject j: return ObjectOf (j.Handle);
			case IDictionary d:
				var map = new Dictionary<object, object> ();
				foreach (DictionaryEntry e in d)
					map [ToJava (e.Key)] = ToJava (e.Value);
				return map;
			case IEnumerable e:
				var list = new List<object> ();
				foreach (var x in e)
					list.Add (ToJava (x));
				return list;
			}
			return managed;
		}
	}
}
