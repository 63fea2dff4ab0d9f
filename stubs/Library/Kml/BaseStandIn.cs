// Stop-gap stand-in for the data base package (Layer, Renderer, Feature, Point, LineString, MultiGeometry, Style)
// until the shared base package is merged; it goes once that lands.
using System.Collections.Generic;
using System.Linq;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace com.google.maps.android.data {
	[JavaClass ("com/google/maps/android/data/Geometry")]
	public interface Geometry { string getGeometryType (); }
	[JavaClass ("com/google/maps/android/data/DataPolygon")]
	public interface DataPolygon : Geometry { }
	[JavaClass ("com/google/maps/android/data/Point")]
	public partial class Point : Geometry {
		readonly LatLng c; public Point (LatLng c) { this.c = c; }
		public string getGeometryType () => "Point"; public LatLng getGeometryObject () => c;
	}
	[JavaClass ("com/google/maps/android/data/LineString")]
	public partial class LineString : Geometry {
		readonly List<LatLng> c; public LineString (List<LatLng> c) { this.c = c; }
		public string getGeometryType () => "LineString"; public IList<LatLng> getGeometryObject () => c;
	}
	[JavaClass ("com/google/maps/android/data/MultiGeometry")]
	public partial class MultiGeometry : Geometry {
		readonly List<Geometry> c; public MultiGeometry (List<Geometry> c) { this.c = c; }
		public string getGeometryType () => "MultiGeometry"; public IList<Geometry> getGeometryObject () => c;
	}
	[JavaClass ("com/google/maps/android/data/Style")]
	public partial class Style : java.util.Observable { }
	[JavaClass ("com/google/maps/android/data/Feature")]
	public partial class Feature : java.util.Observable {
		readonly Geometry g; readonly Dictionary<string, string> p;
		public Feature (Geometry g, string id, Dictionary<string, string> p) { this.g = g; this.p = p ?? new Dictionary<string, string> (); }
		public Geometry getGeometry () => g;
		public string getProperty (string k) => p.TryGetValue (k, out var v) ? v : null;
		public IEnumerable<string> getPropertyKeys () => p.Keys;
	}
	[JavaClass ("com/google/maps/android/data/Renderer")]
	public partial class Renderer {
		readonly GoogleMap map; bool on;
		protected readonly Dictionary<Feature, object> drawn = new Dictionary<Feature, object> ();
		public Renderer (GoogleMap map) { this.map = map; }
		public GoogleMap getMap () => map;
		internal Feature FeatureOf (object o)
		{
			bool Has (object d) => d == o || d is System.Collections.IEnumerable e && e.Cast<object> ().Any (Has);
			return drawn.FirstOrDefault (e => Has (e.Value)).Key;
		}
		public bool isLayerOnMap () => on;
		protected void setLayerVisibility (bool v) => on = v;
		protected void putFeatures (Feature f, object o) => drawn [f] = o;
		protected void RemoveDrawn (Feature f)
		{
			void R (object o) { switch (o) { case Marker m: m.Remove (); break; case Polyline l: l.Remove (); break; case Polygon g: g.Remove (); break; case System.Collections.IEnumerable e: foreach (var x in e) R (x); break; } }
			R (drawn [f]); drawn.Remove (f);
		}
	}
	[JavaClass ("com/google/maps/android/data/Layer")]
	public abstract partial class Layer {
		Renderer r;
		protected void storeRenderer (Renderer r) { this.r = r; }
		public bool isLayerOnMap () => r.isLayerOnMap ();
		public void removeLayerFromMap () => ((kml.KmlRenderer) r).removeLayerFromMap ();
		public Feature getFeature (object o) => r.FeatureOf (o);
		public void setOnFeatureClickListener (OnFeatureClickListener l)
		{
			var c = new Clicks { layer = this, l = l };
			var map = r.getMap ();
			map.SetOnMarkerClickListener (c); map.SetOnPolylineClickListener (c); map.SetOnPolygonClickListener (c);
		}
		[JavaClass ("com/google/maps/android/data/Layer$OnFeatureClickListener")]
		public interface OnFeatureClickListener { void onFeatureClick (Feature f); }
		[JavaClass ("com/google/maps/android/data/Layer$Clicks")]
		class Clicks : GoogleMap.IOnMarkerClickListener, GoogleMap.IOnPolylineClickListener, GoogleMap.IOnPolygonClickListener {
			internal Layer layer; internal OnFeatureClickListener l;
			public System.IntPtr Handle => Vm.HandleOf (this); public void Dispose () { }
			public bool OnMarkerClick (Marker m) { l.onFeatureClick (layer.getFeature (m)); return false; }
			public void OnPolylineClick (Polyline m) { l.onFeatureClick (layer.getFeature (m)); }
			public void OnPolygonClick (Polygon m) { l.onFeatureClick (layer.getFeature (m)); }
		}
	}
}
