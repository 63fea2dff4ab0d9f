// Stand-in for android.content.Context: only raw resources, each read from a file that the caller names for
// a resource id.
using System;
using System.Collections.Generic;
using System.IO;

namespace Android.Content {

	[global::Android.Runtime.JavaClass ("android/content/Context")]
	public class Context : global::Java.Lang.Object {

		readonly Dictionary<int, string> rawResources = new Dictionary<int, string> ();

		public Context ()
			: base ()
		{
		}

		/// <summary>Makes resource <paramref name="id"/> read from the file at <paramref name="path"/>.</summary>
		public void SetRawResource (int id, string path)
		{
			rawResources [id] = path ?? throw new ArgumentNullException (nameof (path));
		}

		/// <summary>Opens the file set for the id; an unknown id throws as Android's Resources do.</summary>
		public Stream OpenRawResource (int id)
		{
			if (!rawResources.TryGetValue (id, out var path))
				throw new global::Java.Lang.RuntimeException ("Resource ID #0x" + id.ToString ("x") + " not found");
			return File.OpenRead (path);
		}
	}
}
