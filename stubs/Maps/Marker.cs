// Stand-in for the map's markers, MarkerOptions and Marker (com/google/android/gms/maps/model): the options a
// caller fills in, and the marker that GoogleMap.AddMarker makes from them and holds until it is removed.
using System;

namespace Android.Gms.Maps.Model {

	[global::Android.Runtime.JavaClass ("com/google/android/gms/maps/model/MarkerOptions")]
	public sealed class MarkerOptions : global::Java.Lang.Object {

		public MarkerOptions ()
			: base ()
		{
		}

		public LatLng Position { get; private set; }
		public string Title { get; private set; }
		public string Snippet { get; private set; }
		public BitmapDescriptor Icon { get; private set; }
		public float Alpha { get; private set; } = 1f;
		public float Rotation { get; private set; }
		public bool IsVisible { get; private set; } = true;
		public float AnchorU { get; private set; } = 0.5f;
		public float AnchorV { get; private set; } = 1f;

		public MarkerOptions SetPosition (LatLng latlng)
		{
			Position = latlng;
			return this;
		}

		public MarkerOptions SetTitle (string title)
		{
			Title = title;
			return this;
		}

		public MarkerOptions SetSnippet (string snippet)
		{
			Snippet = snippet;
			return this;
		}

		public MarkerOptions SetIcon (BitmapDescriptor icon)
		{
			Icon = icon;
			return this;
		}

		public MarkerOptions SetAlpha (float alpha)
		{
			Alpha = alpha;
			return this;
		}

		public MarkerOptions SetRotation (float rotation)
		{
			Rotation = rotation;
			return this;
		}

		public MarkerOptions Visible (bool visible)
		{
			IsVisible = visible;
			return this;
		}

		public MarkerOptions Anchor (float u, float v)
		{
			AnchorU = u;
			AnchorV = v;
			return this;
		}
	}

	/// <summary>A marker on a map; only GoogleMap.AddMarker makes one.</summary>
	[global::Android.Runtime.JavaClass ("com/google/android/gms/maps/model/Marker")]
	public sealed class Marker : global::Java.Lang.Object {

		internal global::Android.Gms.Maps.GoogleMap map;

		internal Marker (global::Android.Gms.Maps.GoogleMap map, string id, MarkerOptions options)
			: base ()
		{
			this.map = map;
			Id = id;
			Position = options.Position;
			Title = options.Title;
			Snippet = options.Snippet;
			Icon = options.Icon;
			Alpha = options.Alpha;
			Rotation = options.Rotation;
			Visible = options.IsVisible;
		}

		public string Id { get; }
		public LatLng Position { get; set; }
		public string Title { get; set; }
		public string Snippet { get; set; }

		/// <summary>The icon last given (null for the default marker).</summary>
		public BitmapDescriptor Icon { get; private set; }

		public float Alpha { get; set; }
		public float Rotation { get; set; }
		public bool Visible { get; set; }
		public object Tag { get; set; }

		public void SetIcon (BitmapDescriptor icon)
		{
			Icon = icon;
		}

		/// <summary>Takes the marker off its map (nothing happens if it is off already).</summary>
		public void Remove ()
		{
			map?.RemoveShape (this);
		}

		public override string ToString ()
		{
			return "Marker{" + Id + ", " + Position + ", title=" + Title + "}";
		}
	}
}
