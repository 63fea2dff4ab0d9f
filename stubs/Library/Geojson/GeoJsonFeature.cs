// Stand-in for the Java side of com/google/maps/android/data/geojson/GeoJsonFeature: a feature with a bounding
// box and a point, line string and polygon style. It observes its styles: a style change is passed on to the
// feature's own observers (the renderer), which draw it again.
using System.Collections.Generic;
using Android.Gms.Maps.Model;
using Android.Runtime;
using com.google.maps.android.data;

namespace com.google.maps.android.data.geojson {

	[JavaClass ("com/google/maps/android/data/geojson/GeoJsonFeature")]
	public class GeoJsonFeature : Feature, java.util.Observer {
		readonly LatLngBounds boundingBox;
		GeoJsonPointStyle pointStyle;
		GeoJsonLineStringStyle lineStringStyle;
		GeoJsonPolygonStyle polygonStyle;

		public GeoJsonFeature (Geometry geometry, string id, Dictionary<string, string> properties, LatLngBounds boundingBox)
			: base (geometry, id, properties)
		{
			this.boundingBox = boundingBox;
		}

		public LatLngBounds getBoundingBox () => boundingBox;

		// The styles stay null until set, or until a layer gives the feature its default styles.
		public GeoJsonPointStyle getPointStyle () => pointStyle;
		public GeoJsonLineStringStyle getLineStringStyle () => lineStringStyle;
		public GeoJsonPolygonStyle getPolygonStyle () => polygonStyle;

		public void setPointStyle (GeoJsonPointStyle style) { pointStyle = Observe (pointStyle, style); changed (); }
		public void setLineStringStyle (GeoJsonLineStringStyle style) { lineStringStyle = Observe (lineStringStyle, style); changed (); }
		public void setPolygonStyle (GeoJsonPolygonStyle style) { polygonStyle = Observe (polygonStyle, style); changed (); }

		public MarkerOptions getMarkerOptions () => pointStyle?.getMarkerOptions () ?? new MarkerOptions ();
		public PolylineOptions getPolylineOptions () => lineStringStyle?.getPolylineOptions () ?? new PolylineOptions ();
		public PolygonOptions getPolygonOptions () => polygonStyle?.getPolygonOptions () ?? new PolygonOptions ();

		/// <summary>A style of this feature changed.</summary>
		public void update (java.util.Observable o, object arg) => changed ();

		/// <summary>Moves this feature's observation from the old style to the new one.</summary>
		S Observe<S> (S old, S style) where S : Style
		{
			old?.deleteObserver (this);
			style?.addObserver (this);
			return style;
		}
	}
}
