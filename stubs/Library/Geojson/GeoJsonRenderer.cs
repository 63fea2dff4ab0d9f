// Stand-in for the Java side of com/google/maps/android/data/geojson/GeoJsonRenderer: draws GeoJSON features
// with their styles, gives features without a style the layer's default ones, and observes its features so a
// feature (or style) that changes while the layer is on the map is drawn again.
using System.Collections.Generic;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Runtime;
using com.google.maps.android.data;

namespace com.google.maps.android.data.geojson {

	[JavaClass ("com/google/maps/android/data/geojson/GeoJsonRenderer")]
	public class GeoJsonRenderer : Renderer, java.util.Observer {
		readonly GeoJsonPointStyle defaultPointStyle = new GeoJsonPointStyle ();
		readonly GeoJsonLineStringStyle defaultLineStringStyle = new GeoJsonLineStringStyle ();
		readonly GeoJsonPolygonStyle defaultPolygonStyle = new GeoJsonPolygonStyle ();

		public GeoJsonRenderer (GoogleMap map, Dictionary<GeoJsonFeature, object> features) : base (map)
		{
			foreach (var f in features.Keys)
				addFeature (f);
		}

		public GeoJsonPointStyle getDefaultPointStyle () => defaultPointStyle;
		public GeoJsonLineStringStyle getDefaultLineStringStyle () => defaultLineStringStyle;
		public GeoJsonPolygonStyle getDefaultPolygonStyle () => defaultPolygonStyle;

		public void addFeature (GeoJsonFeature feature) => addFeature ((Feature) feature);
		public void removeFeature (GeoJsonFeature feature) => removeFeature ((Feature) feature);

		public override void addFeature (Feature feature)
		{
			var f = (GeoJsonFeature) feature;
			if (f.getPointStyle () == null)
				f.setPointStyle (defaultPointStyle);
			if (f.getLineStringStyle () == null)
				f.setLineStringStyle (defaultLineStringStyle);
			if (f.getPolygonStyle () == null)
				f.setPolygonStyle (defaultPolygonStyle);
			f.addObserver (this);
			base.addFeature (feature);
		}

		public override void removeFeature (Feature feature)
		{
			feature.deleteObserver (this);
			base.removeFeature (feature);
		}

		/// <summary>A feature changed (its geometry, a property or a style): it is drawn again.</summary>
		public void update (java.util.Observable o, object arg)
		{
			if (o is Feature f && layerOnMap && features.ContainsKey (f))
				redraw (f);
		}

		protected override MarkerOptions markerOptionsOf (Feature feature) => ((GeoJsonFeature) feature).getMarkerOptions ();
		protected override PolylineOptions polylineOptionsOf (Feature feature) => ((GeoJsonFeature) feature).getPolylineOptions ();
		protected override PolygonOptions polygonOptionsOf (Feature feature) => ((GeoJsonFeature) feature).getPolygonOptions ();
	}
}
