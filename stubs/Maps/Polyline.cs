// Stand-in for the map's lines, PolylineOptions and Polyline (com/google/android/gms/maps/model): the options a
// caller fills in, and the line that GoogleMap.AddPolyline makes from them and holds until it is removed.
using System;
using System.Collections.Generic;

namespace Android.Gms.Maps.Model {

	/// <summary>
	/// These options have no start or end cap, joint type or stroke pattern, all of which the Maps
	/// SDK's PolylineOptions can set.
	/// </summary>
	[global::Android.Runtime.JavaClass ("com/google/android/gms/maps/model/PolylineOptions")]
	public sealed class PolylineOptions : global::Java.Lang.Object {

		readonly List<LatLng> points = new List<LatLng> ();

		public PolylineOptions ()
			: base ()
		{
		}

		public IList<LatLng> Points => points;
		public int Color { get; private set; } = unchecked ((int) 0xFF000000);
		public float Width { get; private set; } = 10f;
		public bool IsVisible { get; private set; } = true;
		public bool IsClickable { get; private set; }
		public float ZIndex { get; private set; }
		public bool IsGeodesic { get; private set; }

		public PolylineOptions Add (LatLng point)
		{
			points.Add (point);
			return this;
		}

		public PolylineOptions AddAll (IEnumerable<LatLng> points)
		{
			if (points == null)
				throw new ArgumentNullException (nameof (points));
			this.points.AddRange (points);
			return this;
		}

		public PolylineOptions InvokeColor (int color)
		{
			Color = color;
			return this;
		}

		public PolylineOptions InvokeWidth (float width)
		{
			Width = width;
			return this;
		}

		public PolylineOptions Visible (bool visible)
		{
			IsVisible = visible;
			return this;
		}

		public PolylineOptions Clickable (bool clickable)
		{
			IsClickable = clickable;
			return this;
		}

		public PolylineOptions InvokeZIndex (float zIndex)
		{
			ZIndex = zIndex;
			return this;
		}

		public PolylineOptions Geodesic (bool geodesic)
		{
			IsGeodesic = geodesic;
			return this;
		}
	}

	/// <summary>A line on a map; only GoogleMap.AddPolyline makes one.</summary>
	[global::Android.Runtime.JavaClass ("com/google/android/gms/maps/model/Polyline")]
	public sealed class Polyline : global::Java.Lang.Object {

		internal global::Android.Gms.Maps.GoogleMap map;
		List<LatLng> points;

		internal Polyline (global::Android.Gms.Maps.GoogleMap map, string id, PolylineOptions options)
			: base ()
		{
			this.map = map;
			Id = id;
			points = new List<LatLng> (options.Points);
			Color = options.Color;
			Width = options.Width;
			Visible = options.IsVisible;
			Clickable = options.IsClickable;
			ZIndex = options.ZIndex;
			Geodesic = options.IsGeodesic;
		}

		public string Id { get; }

		/// <summary>A copy of the line's points; setting copies the given points.</summary>
		public IList<LatLng> Points {
			get { return new List<LatLng> (points); }
			set { points = new List<LatLng> (value ?? throw new ArgumentNullException (nameof (value))); }
		}

		public int Color { get; set; }
		public float Width { get; set; }
		public bool Visible { get; set; }
		public bool Clickable { get; set; }
		public float ZIndex { get; set; }
		public bool Geodesic { get; set; }
		public object Tag { get; set; }

		public void Remove ()
		{
			map?.RemoveShape (this);
		}

		public override string ToString ()
		{
			return "Polyline{" + Id + ", " + points.Count + " points}";
		}
	}
}
