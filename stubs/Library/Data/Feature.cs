// Stand-in for the Java side of com/google/maps/android/data/Feature: an id, string properties and a
// geometry. It is an Observable: a change (geometry, property) is told to its observers, so a renderer
// that draws it draws it again.
using System.Collections.Generic;
using Android.Runtime;

namespace com.google.maps.android.data {

	[JavaClass ("com/google/maps/android/data/Feature")]
	public partial class Feature : java.util.Observable {
		protected string id;
		protected readonly Dictionary<string, string> properties;
		Geometry geometry;

		public Feature (Geometry geometry, string id, IDictionary<string, string> properties)
		{
			this.geometry = geometry;
			this.id = id;
			this.properties = properties == null ? new Dictionary<string, string> () : new Dictionary<string, string> (properties);
		}

		public string getId () => id;
		public bool hasGeometry () => geometry != null;
		public Geometry getGeometry () => geometry;
		public IEnumerable<string> getPropertyKeys () => new List<string> (properties.Keys);
		public IEnumerable<KeyValuePair<string, string>> getProperties () => new List<KeyValuePair<string, string>> (properties);
		public string getProperty (string key) => properties.TryGetValue (key, out var v) ? v : null;
		public bool hasProperty (string key) => properties.ContainsKey (key);
		public bool hasProperties () => properties.Count > 0;

		public virtual void setGeometry (Geometry geometry)
		{
			this.geometry = geometry;
			changed ();
		}

		/// <summary>Returns the value the key had before, or null.</summary>
		public virtual string setProperty (string key, string value)
		{
			var old = getProperty (key);
			properties [key] = value;
			changed ();
			return old;
		}

		public virtual string removeProperty (string key)
		{
			var old = getProperty (key);
			properties.Remove (key);
			changed ();
			return old;
		}

		/// <summary>Tells the observers (the renderer) that the feature changed.</summary>
		protected void changed ()
		{
			setChanged ();
			notifyObservers ();
		}
	}
}
