// Stand-in for the Java side of the wrapped library's data base package (com/google/maps/android/data): the
// Geometry and DataPolygon interfaces and the Point, LineString and MultiGeometry classes that both the GeoJSON
// and the KML geometries build on.
using System.Collections.Generic;
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace com.google.maps.android.data {

	[JavaClass ("com/google/maps/android/data/Geometry")]
	public interface Geometry {
		string getGeometryType ();
	}

	/// <summary>A polygon: its outer ring and its holes.</summary>
	[JavaClass ("com/google/maps/android/data/DataPolygon")]
	public interface DataPolygon : Geometry {
		IList<LatLng> getOuterBoundaryCoordinates ();
		IList<IList<LatLng>> getInnerBoundaryCoordinates ();
	}

	[JavaClass ("com/google/maps/android/data/Point")]
	public partial class Point : Geometry {
		readonly LatLng coordinates;

		public Point (LatLng coordinates) { this.coordinates = coordinates; }

		public virtual string getGeometryType () => "Point";
		public LatLng getGeometryObject () => coordinates;
	}

	[JavaClass ("com/google/maps/android/data/LineString")]
	public partial class LineString : Geometry {
		readonly List<LatLng> coordinates;

		public LineString (IList<LatLng> coordinates) { this.coordinates = new List<LatLng> (coordinates); }

		public virtual string getGeometryType () => "LineString";
		public IList<LatLng> getGeometryObject () => coordinates;
	}

	/// <summary>Several geometries drawn as one feature; its type name is settable (MultiPoint, GeometryCollection, …).</summary>
	[JavaClass ("com/google/maps/android/data/MultiGeometry")]
	public partial class MultiGeometry : Geometry {
		readonly List<Geometry> geometries;
		string type = "MultiGeometry";

		public MultiGeometry (IList<Geometry> geometries) { this.geometries = new List<Geometry> (geometries); }

		public string getGeometryType () => type;
		public void setGeometryType (string type) => this.type = type;
		public IList<Geometry> getGeometryObject () => geometries;
	}
}
