// Stand-in for the Java side of com/google/maps/android/data/Renderer: draws the features of a layer on the
// map stand-in (Point → marker, LineString → polyline, DataPolygon → polygon with holes, MultiGeometry → each
// part), keeps which map objects belong to which feature (to remove them, and to find the feature of a
// clicked shape), and adds or removes the whole layer. GeoJSON and KML renderers give the options per feature.
using System.Collections.Generic;
using System.Linq;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace com.google.maps.android.data {

	[JavaClass ("com/google/maps/android/data/Renderer")]
	public partial class Renderer {
		protected GoogleMap map;
		protected bool layerOnMap;
		// Each feature of the layer, in the order added, and what is drawn of it (null while not drawn).
		protected readonly Dictionary<Feature, object> features = new Dictionary<Feature, object> ();
		protected readonly List<Feature> order = new List<Feature> ();

		public Renderer (GoogleMap map) { this.map = map; }

		public bool isLayerOnMap () => layerOnMap;
		public GoogleMap getMap () => map;

		/// <summary>Moves the layer to another map (drawn there if it was drawn here).</summary>
		public void setMap (GoogleMap map)
		{
			bool on = layerOnMap;
			if (on)
				removeLayerFromMap ();
			this.map = map;
			if (on)
				addLayerToMap ();
		}

		public IEnumerable<Feature> getFeatures () => new List<Feature> (order);

		public virtual void addLayerToMap ()
		{
			layerOnMap = true;
			foreach (var f in order.ToList ())
				redraw (f);
		}

		public virtual void removeLayerFromMap ()
		{
			foreach (var f in order)
				removeFromMap (features [f]);
			foreach (var f in order)
				features [f] = null;
			layerOnMap = false;
		}

		/// <summary>Keeps the feature, and draws it when the layer is on the map.</summary>
		public virtual void addFeature (Feature feature)
		{
			if (!features.ContainsKey (feature)) {
				features [feature] = null;
				order.Add (feature);
			}
			if (layerOnMap)
				redraw (feature);
		}

		/// <summary>Forgets the feature and takes it off the map; a feature not in the layer is left alone.</summary>
		public virtual void removeFeature (Feature feature)
		{
			if (!features.TryGetValue (feature, out var drawn))
				return;
			removeFromMap (drawn);
			features.Remove (feature);
			order.Remove (feature);
		}

		/// <summary>Takes what is drawn of the feature off the map and draws it again as it is now.</summary>
		protected void redraw (Feature feature)
		{
			removeFromMap (features [feature]);
			features [feature] = layerOnMap && map != null && feature.hasGeometry () ? addToMap (feature, feature.getGeometry ()) : null;
		}

		/// <summary>Draws one geometry of the feature; returns the map object, or a list of them for a multi-geometry.</summary>
		protected virtual object addToMap (Feature feature, Geometry geometry)
		{
			switch (geometry) {
			case Point p:
				return map.AddMarker (markerOptionsOf (feature).SetPosition (p.getGeometryObject ()));
			case LineString l:
				return map.AddPolyline (polylineOptionsOf (feature).AddAll (l.getGeometryObject ()).Clickable (true));
			case DataPolygon g:
				var o = polygonOptionsOf (feature).AddAll (g.getOuterBoundaryCoordinates ()).Clickable (true);
				foreach (var hole in g.getInnerBoundaryCoordinates ())
					o.AddHole (hole);
				return map.AddPolygon (o);
			case MultiGeometry m:
				return m.getGeometryObject ().Select (x => addToMap (feature, x)).ToList ();
			}
			return null;
		}

		// The options a feature is drawn with (a fresh object each call); subclasses give the feature's style.
		protected virtual MarkerOptions markerOptionsOf (Feature feature) => new MarkerOptions ();
		protected virtual PolylineOptions polylineOptionsOf (Feature feature) => new PolylineOptions ();
		protected virtual PolygonOptions polygonOptionsOf (Feature feature) => new PolygonOptions ();

		/// <summary>Takes a drawn map object (or a list of them) off the map.</summary>
		protected static void removeFromMap (object drawn)
		{
			switch (drawn) {
			case Marker m: m.Remove (); break;
			case Polyline l: l.Remove (); break;
			case Polygon p: p.Remove (); break;
			case GroundOverlay g: g.Remove (); break;
			case IEnumerable<object> parts:
				foreach (var x in parts)
					removeFromMap (x);
				break;
			}
		}

		/// <summary>The feature that a drawn marker, polyline or polygon belongs to, or null.</summary>
		public virtual Feature getFeature (object mapObject)
		{
			foreach (var f in order)
				if (holds (features [f], mapObject))
					return f;
			return null;
		}

		/// <summary>The feature of a map object drawn for a container (KML); none here.</summary>
		public virtual Feature getContainerFeature (object mapObject) => null;

		protected static bool holds (object drawn, object mapObject) =>
			drawn != null && (ReferenceEquals (drawn, mapObject) || drawn is IEnumerable<object> parts && parts.Any (x => holds (x, mapObject)));
	}
}
