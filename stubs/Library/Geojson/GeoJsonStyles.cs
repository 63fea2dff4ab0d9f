// Stand-in for the Java side of the GeoJSON styles (com/google/maps/android/data/geojson): the GeoJsonStyle
// interface and the point, line string and polygon styles. A style change is told to the features that use it.
using Android.Gms.Maps.Model;
using Android.Runtime;
using com.google.maps.android.data;

namespace com.google.maps.android.data.geojson {

	[JavaClass ("com/google/maps/android/data/geojson/GeoJsonStyle")]
	public interface GeoJsonStyle {
		string[] getGeometryType ();
		bool isVisible ();
		void setVisible (bool visible);
	}

	/// <summary>
	/// The styles in this stub set only visibility; the library's point, line string and polygon
	/// styles also set the other marker, polyline and polygon options, such as icon, title, color
	/// and width.
	/// </summary>
	[JavaClass ("com/google/maps/android/data/geojson/GeoJsonPointStyle")]
	public class GeoJsonPointStyle : Style, GeoJsonStyle {
		public string[] getGeometryType () => new [] { "Point", "MultiPoint", "GeometryCollection" };
		public bool isVisible () => markerOptions.IsVisible;

		public void setVisible (bool visible)
		{
			markerOptions.Visible (visible);
			styleChanged ();
		}

		public MarkerOptions getMarkerOptions () => Copy (markerOptions);
	}

	[JavaClass ("com/google/maps/android/data/geojson/GeoJsonLineStringStyle")]
	public class GeoJsonLineStringStyle : Style, GeoJsonStyle {
		public GeoJsonLineStringStyle () { polylineOptions.Clickable (true); }

		public string[] getGeometryType () => new [] { "LineString", "MultiLineString", "GeometryCollection" };
		public bool isVisible () => polylineOptions.IsVisible;

		public void setVisible (bool visible)
		{
			polylineOptions.Visible (visible);
			styleChanged ();
		}

		public PolylineOptions getPolylineOptions () => Copy (polylineOptions);
	}

	[JavaClass ("com/google/maps/android/data/geojson/GeoJsonPolygonStyle")]
	public class GeoJsonPolygonStyle : Style, GeoJsonStyle {
		public GeoJsonPolygonStyle () { polygonOptions.Clickable (true); }

		public string[] getGeometryType () => new [] { "Polygon", "MultiPolygon", "GeometryCollection" };
		public bool isVisible () => polygonOptions.IsVisible;

		public void setVisible (bool visible)
		{
			polygonOptions.Visible (visible);
			styleChanged ();
		}

		public PolygonOptions getPolygonOptions () => Copy (polygonOptions);
	}
}
