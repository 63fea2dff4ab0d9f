// Stand-in for the Java side of the GeoJSON geometries (com/google/maps/android/data/geojson): GeoJsonLineString,
// GeoJsonPolygon and GeoJsonGeometryCollection. Points and the Multi* types use the base Point and
// MultiGeometry (the latter named by its GeoJSON type).
using System.Collections.Generic;
using System.Linq;
using Android.Gms.Maps.Model;
using Android.Runtime;
using com.google.maps.android.data;

namespace com.google.maps.android.data.geojson {

	[JavaClass ("com/google/maps/android/data/geojson/GeoJsonLineString")]
	public class GeoJsonLineString : LineString {
		public GeoJsonLineString (IList<LatLng> coordinates) : base (coordinates) { }

		public string getType () => getGeometryType ();
		public IList<LatLng> getCoordinates () => getGeometryObject ();
	}

	/// <summary>A polygon: the first ring is its outline, the others its holes.</summary>
	[JavaClass ("com/google/maps/android/data/geojson/GeoJsonPolygon")]
	public class GeoJsonPolygon : DataPolygon {
		readonly List<IList<LatLng>> rings;

		public GeoJsonPolygon (IList<IList<LatLng>> rings) { this.rings = rings.ToList (); }

		public string getGeometryType () => "Polygon";
		public string getType () => getGeometryType ();
		public IList<IList<LatLng>> getCoordinates () => rings;
		public IList<LatLng> getOuterBoundaryCoordinates () => rings.Count > 0 ? rings [0] : new List<LatLng> ();
		public IList<IList<LatLng>> getInnerBoundaryCoordinates () => rings.Skip (1).ToList ();
	}

	[JavaClass ("com/google/maps/android/data/geojson/GeoJsonGeometryCollection")]
	public class GeoJsonGeometryCollection : MultiGeometry {
		public GeoJsonGeometryCollection (IList<Geometry> geometries) : base (geometries)
		{
			setGeometryType ("GeometryCollection");
		}

		public string getType () => getGeometryType ();
		public IList<Geometry> getGeometries () => getGeometryObject ();
	}
}
