// Tests of the GeoJSON layer jobs (issue 5), through the binding classes as a caller uses them, reading back
// what the map stand-in holds.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Runtime;
using Com.Google.Maps.Android.Data;
using Com.Google.Maps.Android.Data.Geojson;
using Org.Json;
using Xunit;

namespace GoogleMapsUtilityBinding.Tests {

	public class GeoJsonTests {

		/// <summary>
		/// The four features cover each parse path: a Point with properties, a LineString with null
		/// properties, a Polygon with one hole and its own bbox, and a GeometryCollection whose id
		/// is the number 7. GeoJSON writes longitude before latitude, so [1,2] becomes LatLng(2,1)
		/// and the collection bbox [-10,-20,10,20] gives a northeast corner of (20,10).
		/// </summary>
		const string Doc = @"{""type"":""FeatureCollection"",""bbox"":[-10,-20,10,20],""features"":[
		{""type"":""Feature"",""id"":""p1"",""properties"":{""name"":""one"",""n"":3},""geometry"":{""type"":""Point"",""coordinates"":[1,2]}},
		{""type"":""Feature"",""id"":""l1"",""properties"":null,""geometry"":{""type"":""LineString"",""coordinates"":[[0,0],[1,1],[2,0]]}},
		{""type"":""Feature"",""id"":""g1"",""bbox"":[0,0,5,5],""geometry"":{""type"":""Polygon"",""coordinates"":[
			[[0,0],[5,0],[5,5],[0,5],[0,0]],[[1,1],[2,1],[2,2],[1,1]]]}},
		{""type"":""Feature"",""id"":7,""geometry"":{""type"":""GeometryCollection"",""geometries"":[
			{""type"":""Point"",""coordinates"":[3,3]},
			{""type"":""MultiLineString"",""coordinates"":[[[0,0],[1,0]],[[0,1],[1,1]]]}]}}]}";

		/// <summary>
		/// Copies the layer's features into a list. The assertions show it keeps document order.
		/// </summary>
		static List<GeoJsonFeature> Features (GeoJsonLayer layer) => layer.Features.ToEnumerable<GeoJsonFeature> ().ToList ();

		// HasFeatures is protected in the binding: a caller reads it from a subclass.
		sealed class Layer : GeoJsonLayer {
			public Layer (GoogleMap map, JSONObject json) : base (map, json) { }
			public bool Has => HasFeatures;
		}

		sealed class Listener : Java.Lang.Object, GeoJsonLayer.IGeoJsonOnFeatureClickListener {
			/// <summary>
			/// Holds only the most recently clicked feature, so each click overwrites the one
			/// before.
			/// </summary>
			public Feature Clicked;
			public void OnFeatureClick (Feature feature) => Clicked = feature;
		}

		[Fact]
		public void LoadsDocumentFromJsonAndFromResource ()
		{
			var layer = new Layer (new GoogleMap (), new JSONObject (Doc));
			var f = Features (layer);
			Assert.True (layer.Has);
			// The numeric id 7 is read back as the string "7".
			Assert.Equal (new [] { "p1", "l1", "g1", "7" }, f.Select (x => x.Id));
			Assert.Equal (new LatLng (20, 10), layer.BoundingBox.Northeast);
			Assert.Equal ("one", f [0].GetProperty ("name"));
			// Numeric property values also come back as strings, so 3 reads as "3".
			Assert.Equal ("3", f [0].GetProperty ("n"));
			Assert.Equal (new LatLng (2, 1), Assert.IsAssignableFrom<Point> (f [0].Geometry).GeometryObject);
			Assert.Equal (3, Assert.IsType<GeoJsonLineString> (f [1].Geometry).Coordinates.Count);
			var polygon = f [2].Geometry.JavaCast<IDataPolygon> ();
			Assert.Equal ("Polygon", polygon.GeometryType);
			// The outer ring keeps all 5 coordinates, including the closing repeat of the first
			// point. The inner list holds the single hole.
			Assert.Equal (5, polygon.OuterBoundaryCoordinates.Count);
			Assert.Single (polygon.InnerBoundaryCoordinates);
			// A feature's own bbox [0,0,5,5] gives it a northeast corner of (5,5), separate from
			// the collection's box.
			Assert.Equal (new LatLng (5, 5), f [2].BoundingBox.Northeast);
			var collection = Assert.IsType<GeoJsonGeometryCollection> (f [3].Geometry);
			Assert.Equal (new [] { "Point", "MultiLineString" }, collection.Geometries.Select (g => g.GeometryType));

			var path = Path.GetTempFileName ();
			File.WriteAllText (path, @"{""type"":""LineString"",""coordinates"":[[0,0],[4,4]]}");
			var context = new Context ();
			// Raw resource 42 resolves to the temp file. The file is deleted right after loading,
			// so the layer keeps parsed data rather than the file.
			context.SetRawResource (42, path);
			var fromResource = Features (new GeoJsonLayer (new GoogleMap (), 42, context));
			File.Delete (path);
			// A bare geometry with no Feature wrapper still yields one feature, with a null Id.
			Assert.Null (Assert.Single (fromResource).Id);
			Assert.Equal ("LineString", fromResource [0].Geometry.GeometryType);
		}

		[Fact]
		public void AddsAndRemovesLayer ()
		{
			var map = new GoogleMap ();
			var layer = new GeoJsonLayer (map, new JSONObject (Doc));
			Assert.False (layer.IsLayerOnMap);
			layer.AddLayerToMap ();
			Assert.True (layer.IsLayerOnMap);
			// The two markers are the Point at (2,1) and the collection's point at (3,3).
			Assert.Equal (new [] { new LatLng (2, 1), new LatLng (3, 3) }, map.Markers.Select (m => m.Position));
			// Polylines are the 3-point LineString, then the two 2-point lines of the
			// MultiLineString.
			Assert.Equal (new [] { 3, 2, 2 }, map.Polylines.Select (l => l.Points.Count));
			Assert.Single (Assert.Single (map.Polygons).Holes);
			layer.RemoveLayerFromMap ();
			Assert.False (layer.IsLayerOnMap);
			Assert.Empty (map.Markers);
			Assert.Empty (map.Polylines);
			Assert.Empty (map.Polygons);
		}

		[Fact]
		public void StyleChangesAreDrawnAgain ()
		{
			var map = new GoogleMap ();
			var layer = new GeoJsonLayer (map, new JSONObject (Doc));
			layer.AddLayerToMap ();
			var f = Features (layer);
			IGeoJsonStyle points = layer.DefaultPointStyle;
			Assert.Contains ("MultiPoint", points.GetGeometryType ());
			// Features without a style of their own share the layer's default point style object,
			// which also covers MultiPoint geometry.
			Assert.Same (layer.DefaultPointStyle, f [0].PointStyle);
			// Changing the shared style redraws at once: every marker, including the collection's
			// point, turns invisible, and the style's MarkerOptions follow.
			points.Visible = false;
			Assert.All (map.Markers, m => Assert.False (m.Visible));
			Assert.False (layer.DefaultPointStyle.MarkerOptions.IsVisible);

			var hidden = new GeoJsonLineStringStyle { Visible = false };
			// A style set on one feature hides only that feature's 3-point polyline, while the
			// layer default stays visible.
			f [1].LineStringStyle = hidden;
			Assert.Same (hidden, f [1].LineStringStyle);
			Assert.False (f [1].PolylineOptions.IsVisible);
			Assert.Equal (3, Assert.Single (map.Polylines, l => !l.Visible).Points.Count);
			Assert.True (layer.DefaultLineStringStyle.PolylineOptions.IsVisible);

			f [2].PolygonStyle = new GeoJsonPolygonStyle { Visible = false };
			Assert.False (Assert.Single (map.Polygons).Visible);
			Assert.False (f [2].PolygonOptions.IsVisible);
			Assert.True (layer.DefaultPolygonStyle.Visible);
		}

		[Fact]
		public void EditsFeatures ()
		{
			var map = new GoogleMap ();
			var layer = new GeoJsonLayer (map, new JSONObject (Doc));
			layer.AddLayerToMap ();
			var point = Features (layer) [0];
			// SetProperty returns the previous value, and RemoveProperty returns the value it
			// removed.
			Assert.Equal ("one", point.SetProperty ("name", "two"));
			Assert.Equal ("two", point.GetProperty ("name"));
			Assert.Equal ("3", point.RemoveProperty ("n"));
			Assert.False (point.HasProperty ("n"));
			// Replacing the Point with a line drops the marker count from 2 to 1 and adds a
			// polyline ending at (9,9).
			point.SetGeometry (new GeoJsonLineString (new List<LatLng> { new LatLng (0, 0), new LatLng (9, 9) }));
			Assert.Single (map.Markers);
			Assert.Contains (map.Polylines, l => l.Points.Last ().Equals (new LatLng (9, 9)));

			// The map now has 4 polylines: the original 3 plus the replaced geometry. The added
			// feature's single line makes 5, and removing it returns to 4 features and 4
			// polylines.
			var added = new GeoJsonFeature (
				new GeoJsonGeometryCollection (new List<IGeometry> { new GeoJsonLineString (new List<LatLng> { new LatLng (1, 1), new LatLng (7, 7) }) }),
				"new", new Dictionary<string, string> { { "k", "v" } }, null);
			layer.AddFeature (added);
			Assert.Equal ("v", Features (layer).Last ().GetProperty ("k"));
			Assert.Equal (5, map.Polylines.Count);
			layer.RemoveFeature (added);
			Assert.Equal (4, Features (layer).Count);
			Assert.Equal (4, map.Polylines.Count);
		}

		[Fact]
		public void ClickedShapeGivesItsFeature ()
		{
			var map = new GoogleMap ();
			var layer = new GeoJsonLayer (map, new JSONObject (Doc));
			layer.AddLayerToMap ();
			Feature clicked = null;
			layer.FeatureClick += (s, e) => clicked = e.P0;
			// Polygons[0] is g1. Polylines[2] is the second MultiLineString line, since index 0 is
			// l1's line, so the click reports feature "7".
			map.ClickPolygon (map.Polygons [0]);
			Assert.Equal ("g1", clicked.Id);
			map.ClickPolyline (map.Polylines [2]);
			Assert.Equal ("7", clicked.Id);

			var listener = new Listener ();
			// From here the clicks are observed through the listener object rather than the event.
			layer.SetOnFeatureClickListener (listener);
			map.ClickMarker (map.Markers [0]);
			Assert.IsType<GeoJsonFeature> (listener.Clicked);
			Assert.Equal ("p1", listener.Clicked.Id);
		}

		[Fact]
		public void DocumentThatIsNotGeoJsonFails ()
		{
			// Valid JSON with an unknown type fails with IllegalArgumentException. Malformed text
			// fails earlier, inside JSONObject, which is why it is built within the lambda.
			Assert.Throws<Java.Lang.IllegalArgumentException> (() => new GeoJsonLayer (new GoogleMap (), new JSONObject (@"{""type"":""Circle"",""radius"":3}")));
			Assert.Throws<JSONException> (() => new GeoJsonLayer (new GoogleMap (), new JSONObject ("not json")));
		}

		[Fact]
		public void RemovingFeatureNotInLayerLeavesLayerAsItWas ()
		{
			var map = new GoogleMap ();
			var layer = new GeoJsonLayer (map, new JSONObject (Doc));
			layer.AddLayerToMap ();
			// The feature was never added, so the counts stay at 4 features, 2 markers and 3
			// polylines.
			layer.RemoveFeature (new GeoJsonFeature (new GeoJsonLineString (new List<LatLng> { new LatLng (0, 0), new LatLng (1, 1) }), "x", null, null));
			Assert.Equal (4, Features (layer).Count);
			Assert.Equal (2, map.Markers.Count);
			Assert.Equal (3, map.Polylines.Count);
		}
	}
}
