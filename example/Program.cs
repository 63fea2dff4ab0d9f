// The example program: what an app does with this library, on the map stand-in and the runtime stand-ins.
// Usage: dotnet run --project example -- <file.geojson> <file.kml>
using System;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Widget;
using Com.Google.Maps.Android.Clustering;
using Com.Google.Maps.Android.Data;
using Com.Google.Maps.Android.Data.Geojson;
using Com.Google.Maps.Android.Data.Kml;
using Com.Google.Maps.Android.UI;

namespace GoogleMapsUtilityBinding.Example {

	/// <summary>An app's own cluster item.</summary>
	class Place : Java.Lang.Object, IClusterItem {
		/// <summary>
		/// Position is built once here from the two coordinates and never changes, and Snippet is
		/// the same text for every place, so the clustering code always reads fixed values for an
		/// item.
		/// </summary>
		public Place (string title, double lat, double lng)
		{
			Title = title;
			Position = new LatLng (lat, lng);
		}

		public LatLng Position { get; }
		public string Title { get; }
		public string Snippet => "a place";
	}

	static class Program {

		/// <summary>
		/// Exit codes: 2 when the argument count is wrong, 1 when either file cannot be read, 0
		/// after all four steps. Only IO and access errors are caught; an exception from parsing or
		/// from any step leaves Main unhandled.
		/// </summary>
		static int Main (string[] args)
		{
			if (args.Length != 2) {
				Console.Error.WriteLine ("usage: example <file.geojson> <file.kml>");
				return 2;
			}
			string geoJson, kml;
			try {
				geoJson = File.ReadAllText (args [0]);
				kml = File.ReadAllText (args [1]);
			} catch (System.Exception e) when (e is IOException || e is UnauthorizedAccessException) {
				Console.Error.WriteLine ("cannot read input: " + e.Message);
				return 1;
			}

			// One map is shared by all four steps, and GeoJson and Kml each remove their layer
			// before returning, so the counts that Drawn prints in a later step start from
			// whatever the earlier steps left behind.
			var context = new Context ();
			var map = new GoogleMap ();
			GeoJson (map, geoJson);
			Kml (map, context, kml);
			Clusters (map, context);
			Views (context);
			return 0;
		}

		static void Drawn (GoogleMap map) =>
			Console.WriteLine ($"  map holds {map.Markers.Count} markers, {map.Polylines.Count} polylines, {map.Polygons.Count} polygons, {map.GroundOverlays.Count} ground overlays");

		static void GeoJson (GoogleMap map, string text)
		{
			Console.WriteLine ("GeoJSON");
			var layer = new GeoJsonLayer (map, new Org.Json.JSONObject (text));
			// ToList reads the features once, so features [0] names the same feature in both the
			// set and the read below.
			var features = layer.Features.ToEnumerable<GeoJsonFeature> ().ToList ();
			foreach (var f in features)
				Console.WriteLine ($"  feature {f.Id}: {f.Geometry?.GeometryType}, name={f.GetProperty ("name")}");
			layer.AddLayerToMap ();
			Console.WriteLine ("  added to the map: " + layer.IsLayerOnMap);
			Drawn (map);

			// First throws when no feature has a LineString geometry, so the GeoJSON input needs
			// at least one; the ?. skips features without a geometry instead of failing on them.
			var line = features.First (f => f.Geometry?.GeometryType == "LineString");
			// The new style, made with Visible set to false, is set on this one feature; the count
			// that follows reads how many of the map's polylines are now hidden.
			line.LineStringStyle = new GeoJsonLineStringStyle { Visible = false };
			Console.WriteLine ($"  hid {line.Id} with its own style: {map.Polylines.Count (l => !l.Visible)} polyline hidden");
			features [0].SetProperty ("name", "Old harbour");
			Console.WriteLine ($"  set {features [0].Id}'s name to {features [0].GetProperty ("name")}");

			// The handler is attached before the click so that it sees it; map.Markers [0] throws
			// when the layer drew no marker.
			layer.FeatureClick += (s, e) => Console.WriteLine ($"  clicked feature: {e.P0.Id}");
			map.ClickMarker (map.Markers [0]);

			layer.RemoveLayerFromMap ();
			Console.WriteLine ("  removed; on the map: " + layer.IsLayerOnMap);
			Drawn (map);
		}

		static void Kml (GoogleMap map, Context context, string text)
		{
			Console.WriteLine ("KML");
			// The KML layer reads a stream, so the text is re-encoded as UTF-8 bytes held in
			// memory.
			var layer = new KmlLayer (map, new MemoryStream (System.Text.Encoding.UTF8.GetBytes (text)), context);
			foreach (var p in layer.Placemarks.ToEnumerable<KmlPlacemark> ())
				Console.WriteLine ($"  placemark {p.GetProperty ("name")}: {p.Geometry?.GeometryType}, style {p.StyleId ?? "(default)"}, line width {p.PolylineOptions.Width}, fill 0x{p.PolygonOptions.FillColor:x8}");
			foreach (var c in layer.Containers.ToEnumerable<KmlRenderer> ())
				Container (c, "  ");
			Console.WriteLine ($"  {layer.GroundOverlays.ToEnumerable<Java.Lang.Object> ().Count ()} ground overlays outside containers");
			layer.AddLayerToMap ();
			Drawn (map);
			Console.WriteLine ("  markers: " + string.Join (", ", map.Markers.Select (m => m.Title)));
			layer.RemoveLayerFromMap ();
			Console.WriteLine ("  removed");
			Drawn (map);
		}

		/// <summary>
		/// Walks nested containers depth first and adds two spaces of indent per level;
		/// NestedContainers is only read when HasNestedContainers is true.
		/// </summary>
		static void Container (KmlRenderer container, string indent)
		{
			Console.WriteLine ($"{indent}container with {container.GroundOverlays.ToEnumerable<Java.Lang.Object> ().Count ()} ground overlays, nested containers: {container.HasNestedContainers}");
			if (container.HasNestedContainers)
				foreach (var c in container.NestedContainers.ToEnumerable<KmlRenderer> ())
					Container (c, indent + "  ");
		}

		static void Clusters (GoogleMap map, Context context)
		{
			Console.WriteLine ("Clustering");
			var manager = new ClusterManager (context, map);
			// The manager gets the map's camera-idle and marker-click callbacks, which is how the
			// zoom changes and the final click below reach it.
			map.SetOnCameraIdleListener (manager);
			map.SetOnMarkerClickListener (manager);
			// Twelve items on a 3 by 4 grid: i % 3 picks the latitude row, i / 3 (integer
			// division) the longitude column, and odd i move 0.0005 east. For i = 5: -33.86 + 2 *
			// 0.002 = -33.856 and 151.20 + 1 * 0.02 + 0.0005 = 151.2205.
			for (int i = 0; i < 12; i++)
				manager.AddItem (new Place ("place " + i, -33.86 + (i % 3) * 0.002, 151.20 + (i / 3) * 0.02 + (i % 2) * 0.0005));
			foreach (var zoom in new [] { 13f, 17f }) {
				map.MoveCamera (CameraUpdateFactory.ZoomTo (zoom));
				Console.WriteLine ($"  zoom {zoom}: {map.Markers.Count} markers");
				foreach (var m in map.Markers)
					Console.WriteLine ($"    {(m.Title.StartsWith ("place") ? m.Title : "cluster of " + m.Title)} at {m.Position}");
			}
			// Back to zoom 13 before the click, so Markers [0] is one of the markers drawn at that
			// zoom.
			map.MoveCamera (CameraUpdateFactory.ZoomTo (13f));
			manager.ClusterClick += (s, e) => {
				Console.WriteLine ($"  clicked cluster of {e.P0.Size} at {e.P0.Position}");
				// Setting Handled marks the click as consumed by this handler.
				e.Handled = true;
			};
			map.ClickMarker (map.Markers [0]);
		}

		static void Views (Context context)
		{
			Console.WriteLine ("Views");
			var layout = new RotationLayout (context);
			layout.AddView (new TextView (context) { Text = "Hello" });
			layout.SetViewRotation (90);
			// A measure spec of 0 is unspecified mode with size 0, so each view takes the size it
			// asks for.
			layout.Measure (0, 0);
			Console.WriteLine ($"  rotation layout turned 90 degrees: {layout.MeasuredWidth} x {layout.MeasuredHeight}");
			var square = new SquareTextView (context) { Text = "12" };
			square.Measure (0, 0);
			Console.WriteLine ($"  square text view: {square.MeasuredWidth} x {square.MeasuredHeight}");
		}
	}
}
