// Stand-in for the KML geometries of the Java library (com/google/maps/android/data/kml): KmlPoint,
// KmlLineString, KmlPolygon (outer boundary and holes) and KmlMultiGeometry, on the data package's geometries.
using System.Collections.Generic;
using System.Linq;
using Android.Gms.Maps.Model;
using Android.Runtime;
using com.google.maps.android.data;

namespace com.google.maps.android.data.kml {

	[JavaClass ("com/google/maps/android/data/kml/KmlPoint")]
	public class KmlPoint : Point {
		public KmlPoint (LatLng coordinates) : base (coordinates) { }
	}

	[JavaClass ("com/google/maps/android/data/kml/KmlLineString")]
	public class KmlLineString : LineString {
		public KmlLineString (List<LatLng> coordinates) : base (coordinates) { }
	}

	[JavaClass ("com/google/maps/android/data/kml/KmlMultiGeometry")]
	public class KmlMultiGeometry : MultiGeometry {
		public KmlMultiGeometry (List<Geometry> geometries) : base (geometries) { }
	}

	/// <summary>A polygon: its outer boundary and its inner boundaries (holes).</summary>
	[JavaClass ("com/google/maps/android/data/kml/KmlPolygon")]
	public class KmlPolygon : DataPolygon {
		readonly List<LatLng> outer;
		readonly List<IList<LatLng>> inner;

		public KmlPolygon (IList<LatLng> outerBoundaryCoordinates, IList<IList<LatLng>> innerBoundaryCoordinates)
		{
			outer = new List<LatLng> (outerBoundaryCoordinates ?? throw new Java.Lang.IllegalArgumentException ("Outer boundary coordinates cannot be null"));
			inner = innerBoundaryCoordinates == null ? new List<IList<LatLng>> () : innerBoundaryCoordinates.Select (h => (IList<LatLng>) new List<LatLng> (h)).ToList ();
		}

		public string getGeometryType () => "Polygon";

		/// <summary>The outer boundary first, then each hole.</summary>
		public IList<IList<LatLng>> getGeometryObject () => new List<IList<LatLng>> { outer }.Concat (inner).ToList ();

		public IList<LatLng> getOuterBoundaryCoordinates () => outer;

		public IList<IList<LatLng>> getInnerBoundaryCoordinates () => inner;
	}
}
