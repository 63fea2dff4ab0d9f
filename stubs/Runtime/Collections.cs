// Stand-in for Mono.Android's collection adapters: managed views of Java-side collections (read and written
// through to the Java object), and the copies that hand managed collections to Java.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime {

	/// <summary>A java.util.List seen as IList&lt;T&gt;; elements convert to peers on the way out.</summary>
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList<T> : Java.Lang.Object, IList<T> {
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		IList Items => (IList) Vm.ObjectOf (Handle);

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (Vm.PeerOf (handle) is IList<T> peer)
				return peer;
			// The transfer argument is ignored, and the wrapper is made with DoNotRegister, so it
			// is never recorded as the handle's peer and each call for an unwrapped handle builds
			// a fresh wrapper; JavaCollection and JavaDictionary below do the same. Mono.Android's
			// FromJniHandle passes transfer on to the new wrapper.
			return new JavaList<T> (handle, JniHandleOwnership.DoNotRegister);
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is IJavaObject j)
				return j.Handle;
			return Vm.HandleOf (Vm.ToJava (items));
		}

		public T this [int index] {
			get => (T) Vm.ToManaged (Items [index], typeof (T));
			set => Items [index] = Vm.ToJava (value);
		}

		public int Count => Items.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => Items.Add (Vm.ToJava (item));
		public void Clear () => Items.Clear ();
		public bool Contains (T item) => IndexOf (item) >= 0;
		public int IndexOf (T item) => Items.IndexOf (Vm.ToJava (item));
		public void Insert (int index, T item) => Items.Insert (index, Vm.ToJava (item));
		public bool Remove (T item)
		{
			int i = IndexOf (item);
			if (i >= 0)
				Items.RemoveAt (i);
			return i >= 0;
		}
		public void RemoveAt (int index) => Items.RemoveAt (index);
		public void CopyTo (T[] array, int arrayIndex)
		{
			for (int i = 0; i < Count; i++)
				array [arrayIndex + i] = this [i];
		}
		public IEnumerator<T> GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	/// <summary>A java.util.Collection (any Java-side collection) seen as a read-only ICollection of peers.</summary>
	[Register ("java/util/Collection", DoNotGenerateAcw = true)]
	public class JavaCollection : Java.Lang.Object, ICollection {
		public JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		IEnumerable Items => (IEnumerable) Vm.ObjectOf (Handle);

		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (Vm.PeerOf (handle) is ICollection peer)
				return peer;
			return new JavaCollection (handle, JniHandleOwnership.DoNotRegister);
		}

		public static IntPtr ToLocalJniHandle (ICollection items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is IJavaObject j)
				return j.Handle;
			return Vm.HandleOf (Vm.ToJava (items));
		}

		public int Count => Items.Cast<object> ().Count ();
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public void CopyTo (Array array, int index)
		{
			foreach (var x in this)
				array.SetValue (x, index++);
		}
		public IEnumerator GetEnumerator ()
		{
			foreach (var x in Items.Cast<object> ().ToList ())
				yield return Vm.ToManaged (x, typeof (object));
		}
	}

	/// <summary>A java.util.Set; handed to Java as a set.</summary>
	public static class JavaSet {
		/// <summary>
		/// A set handle comes back as a plain JavaCollection view, since this stub's JavaSet is
		/// only a static holder of conversions. Mono.Android's JavaSet is itself a wrapper class of
		/// java.util.Set.
		/// </summary>
		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaCollection.FromJniHandle (handle, transfer);

		public static IntPtr ToLocalJniHandle (ICollection items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is IJavaObject j)
				return j.Handle;
			var set = new HashSet<object> ();
			foreach (var x in items)
				set.Add (Vm.ToJava (x));
			return Vm.HandleOf (set);
		}
	}

	/// <summary>A java.util.Map seen as IDictionary&lt;K,V&gt;.</summary>
	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V> {
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		IDictionary Map => (IDictionary) Vm.ObjectOf (Handle);

		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (Vm.PeerOf (handle) is IDictionary<K, V> peer)
				return peer;
			return new JavaDictionary<K, V> (handle, JniHandleOwnership.DoNotRegister);
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is IJavaObject j)
				return j.Handle;
			return Vm.HandleOf (Vm.ToJava (items));
		}

		static K Key (object k) => (K) Vm.ToManaged (k, typeof (K));
		static V Val (object v) => (V) Vm.ToManaged (v, typeof (V));

		public V this [K key] {
			get => TryGetValue (key, out var v) ? v : throw new KeyNotFoundException (key?.ToString ());
			set => Map [Vm.ToJava (key)] = Vm.ToJava (value);
		}
		public ICollection<K> Keys => Map.Keys.Cast<object> ().Select (Key).ToList ();
		public ICollection<V> Values => Map.Values.Cast<object> ().Select (Val).ToList ();
		public int Count => Map.Count;
		public bool IsReadOnly => false;
		public void Add (K key, V value) => Map.Add (Vm.ToJava (key), Vm.ToJava (value));
		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public void Clear () => Map.Clear ();
		public bool Contains (KeyValuePair<K, V> item) => TryGetValue (item.Key, out var v) && Equals (v, item.Value);
		public bool ContainsKey (K key) => Map.Contains (Vm.ToJava (key));
		public void CopyTo (KeyValuePair<K, V>[] array, int arrayIndex)
		{
			foreach (var kv in this)
				array [arrayIndex++] = kv;
		}
		public bool Remove (K key)
		{
			var k = Vm.ToJava (key);
			if (!Map.Contains (k))
				return false;
			Map.Remove (k);
			return true;
		}
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);
		public bool TryGetValue (K key, out V value)
		{
			var k = Vm.ToJava (key);
			value = Map.Contains (k) ? Val (Map [k]) : default;
			return Map.Contains (k);
		}
		public IEnumerator<KeyValuePair<K, V>> GetEnumerator ()
		{
			foreach (DictionaryEntry e in Map)
				yield return new KeyValuePair<K, V> (Key (e.Key), Val (e.Value));
		}
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}
}
