// Stand-in for the map's filled areas, PolygonOptions and Polygon (com/google/android/gms/maps/model): the
// options a caller fills in, and the polygon that GoogleMap.AddPolygon makes from them and holds until removed.
using System;
using System.Collections.Generic;

namespace Android.Gms.Maps.Model {

	/// <summary>
	/// These options have no stroke joint type or stroke pattern, both of which the Maps SDK's
	/// PolygonOptions can set.
	/// </summary>
	[global::Android.Runtime.JavaClass ("com/google/android/gms/maps/model/PolygonOptions")]
	public sealed class PolygonOptions : global::Java.Lang.Object {

		readonly List<LatLng> points = new List<LatLng> ();
		readonly List<IList<LatLng>> holes = new List<IList<LatLng>> ();

		public PolygonOptions ()
			: base ()
		{
		}

		public IList<LatLng> Points => points;
		public IList<IList<LatLng>> Holes => holes;
		public int FillColor { get; private set; }
		public int StrokeColor { get; private set; } = unchecked ((int) 0xFF000000);
		public float StrokeWidth { get; private set; } = 10f;
		public bool IsVisible { get; private set; } = true;
		public bool IsClickable { get; private set; }
		public float ZIndex { get; private set; }
		public bool IsGeodesic { get; private set; }

		public PolygonOptions Add (LatLng point)
		{
			points.Add (point);
			return this;
		}

		public PolygonOptions AddAll (IEnumerable<LatLng> points)
		{
			if (points == null)
				throw new ArgumentNullException (nameof (points));
			this.points.AddRange (points);
			return this;
		}

		public PolygonOptions AddHole (IEnumerable<LatLng> points)
		{
			if (points == null)
				throw new ArgumentNullException (nameof (points));
			holes.Add (new List<LatLng> (points));
			return this;
		}

		public PolygonOptions InvokeFillColor (int color)
		{
			FillColor = color;
			return this;
		}

		public PolygonOptions InvokeStrokeColor (int color)
		{
			StrokeColor = color;
			return this;
		}

		public PolygonOptions InvokeStrokeWidth (float width)
		{
			StrokeWidth = width;
			return this;
		}

		public PolygonOptions Visible (bool visible)
		{
			IsVisible = visible;
			return this;
		}

		public PolygonOptions Clickable (bool clickable)
		{
			IsClickable = clickable;
			return this;
		}

		public PolygonOptions InvokeZIndex (float zIndex)
		{
			ZIndex = zIndex;
			return this;
		}

		public PolygonOptions Geodesic (bool geodesic)
		{
			IsGeodesic = geodesic;
			return this;
		}
	}

	/// <summary>A polygon on a map; only GoogleMap.AddPolygon makes one.</summary>
	[global::Android.Runtime.JavaClass ("com/google/android/gms/maps/model/Polygon")]
	public sealed class Polygon : global::Java.Lang.Object {

		internal global::Android.Gms.Maps.GoogleMap map;
		List<LatLng> points;
		List<IList<LatLng>> holes;

		internal Polygon (global::Android.Gms.Maps.GoogleMap map, string id, PolygonOptions options)
			: base ()
		{
			this.map = map;
			Id = id;
			Points = options.Points;
			Holes = options.Holes;
			FillColor = options.FillColor;
			StrokeColor = options.StrokeColor;
			StrokeWidth = options.StrokeWidth;
			Visible = options.IsVisible;
			Clickable = options.IsClickable;
			ZIndex = options.ZIndex;
			Geodesic = options.IsGeodesic;
		}

		public string Id { get; }

		/// <summary>A copy of the outline; setting copies the given points.</summary>
		public IList<LatLng> Points {
			get { return new List<LatLng> (points); }
			set { points = new List<LatLng> (value ?? throw new ArgumentNullException (nameof (value))); }
		}

		/// <summary>A copy of the holes; setting copies the given holes.</summary>
		public IList<IList<LatLng>> Holes {
			get { return holes.ConvertAll (h => (IList<LatLng>) new List<LatLng> (h)); }
			set {
				if (value == null)
					throw new ArgumentNullException (nameof (value));
				holes = new List<IList<LatLng>> ();
				foreach (var h in value)
					holes.Add (new List<LatLng> (h));
			}
		}

		public int FillColor { get; set; }
		public int StrokeColor { get; set; }
		public float StrokeWidth { get; set; }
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
			return "Polygon{" + Id + ", " + points.Count + " points, " + holes.Count + " holes}";
		}
	}
}
