// Stand-in for the Java side of com/google/maps/android/MarkerManager and MarkerManager$Collection: one map's
// markers kept in named or unnamed collections; a marker click or info-window click that the map hands to the
// manager goes to the listener of the collection that drew the marker.
using System.Collections.Generic;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace com.google.maps.android {

	/// <summary>
	/// Marker clicks reach the listener of the collection that added the marker, looked up in
	/// owners.
	/// </summary>
	[JavaClass ("com/google/maps/android/MarkerManager")]
	public class MarkerManager : global::Java.Lang.Object, GoogleMap.IOnMarkerClickListener, GoogleMap.IOnInfoWindowClickListener {
		readonly GoogleMap map;
		readonly Dictionary<string, Collection> named = new Dictionary<string, Collection> ();
		readonly Dictionary<Marker, Collection> owners = new Dictionary<Marker, Collection> ();

		public MarkerManager (GoogleMap map)
		{
			// The library's MarkerManager registers itself as the map's click listeners; this stub
			// only keeps the map.
			this.map = map;
		}

		public Collection newCollection () => new Collection (this);

		/// <summary>
		/// A reused id silently replaces the old collection here; the library throws
		/// IllegalArgumentException.
		/// </summary>
		public Collection newCollection (string id) => named [id] = new Collection (this);

		public Collection getCollection (string id) => named.TryGetValue (id, out var c) ? c : null;

		public bool remove (Marker marker) => owners.TryGetValue (marker, out var c) && c.remove (marker);

		public bool OnMarkerClick (Marker marker) =>
			owners.TryGetValue (marker, out var c) && c.markerClickListener != null && c.markerClickListener.OnMarkerClick (marker);

		public void OnInfoWindowClick (Marker marker)
		{
			if (owners.TryGetValue (marker, out var c))
				c.infoWindowClickListener?.OnInfoWindowClick (marker);
		}

		[JavaClass ("com/google/maps/android/MarkerManager$Collection")]
		public class Collection {
			readonly MarkerManager manager;
			readonly List<Marker> markers = new List<Marker> ();
			internal GoogleMap.IOnMarkerClickListener markerClickListener;
			internal GoogleMap.IOnInfoWindowClickListener infoWindowClickListener;

			internal Collection (MarkerManager manager)
			{
				this.manager = manager;
			}

			public Marker addMarker (MarkerOptions opts)
			{
				var m = manager.map.AddMarker (opts);
				markers.Add (m);
				manager.owners [m] = this;
				return m;
			}

			public bool remove (Marker marker)
			{
				if (!markers.Remove (marker))
					return false;
				manager.owners.Remove (marker);
				marker.Remove ();
				return true;
			}

			public void clear ()
			{
				foreach (var m in markers.ToArray ())
					remove (m);
			}

			public ICollection<Marker> getMarkers () => new List<Marker> (markers);

			public void setOnMarkerClickListener (GoogleMap.IOnMarkerClickListener listener) => markerClickListener = listener;

			public void setOnInfoWindowClickListener (GoogleMap.IOnInfoWindowClickListener listener) => infoWindowClickListener = listener;

			public void showAll () => markers.ForEach (m => m.Visible = true);

			public void hideAll () => markers.ForEach (m => m.Visible = false);
		}
	}
}
