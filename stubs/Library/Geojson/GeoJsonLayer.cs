// Stand-in for the Java side of com/google/maps/android/data/geojson/GeoJsonLayer (with its
// GeoJsonOnFeatureClickListener) and of GeoJsonParser: reads a GeoJSON document (RFC 7946) — a FeatureCollection,
// a Feature or a bare geometry — into GeoJsonFeatures, and draws them through a GeoJsonRenderer. Also the
// Layer's default-style getters, which read the GeoJSON renderer's defaults.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Runtime;
using com.google.maps.android.data;
using org.json;

namespace com.google.maps.android.data {

	public abstract partial class Layer {
		public geojson.GeoJsonPointStyle getDefaultPointStyle () => (renderer as geojson.GeoJsonRenderer)?.getDefaultPointStyle ();
		public geojson.GeoJsonLineStringStyle getDefaultLineStringStyle () => (renderer as geojson.GeoJsonRenderer)?.getDefaultLineStringStyle ();
		public geojson.GeoJsonPolygonStyle getDefaultPolygonStyle () => (renderer as geojson.GeoJsonRenderer)?.getDefaultPolygonStyle ();
	}
}

namespace com.google.maps.android.data.geojson {

	[JavaClass ("com/google/maps/android/data/geojson/GeoJsonLayer")]
	public class GeoJsonLayer : Layer {
		readonly LatLngBounds boundingBox;

		[JavaClass ("com/google/maps/android/data/geojson/GeoJsonLayer$GeoJsonOnFeatureClickListener")]
		public interface GeoJsonOnFeatureClickListener : OnFeatureClickListener {
		}

		/// <summary>Reads the document; one that is not GeoJSON throws IllegalArgumentException.</summary>
		public GeoJsonLayer (GoogleMap map, JSONObject geoJsonFile)
		{
			var features = new Dictionary<GeoJsonFeature, object> ();
			foreach (var f in GeoJsonParser.Parse (geoJsonFile.Element, out boundingBox))
				features [f] = null;
			storeRenderer (new GeoJsonRenderer (map, features));
		}

		/// <summary>Reads the document from a raw resource of the context.</summary>
		public GeoJsonLayer (GoogleMap map, int resourceId, global::Android.Content.Context context)
			: this (map, new JSONObject (Read (context.OpenRawResource (resourceId))))
		{
		}

		static string Read (Stream stream)
		{
			using var reader = new StreamReader (stream);
			return reader.ReadToEnd ();
		}

		public override void addLayerToMap () => addGeoJsonToMap ();
		public LatLngBounds getBoundingBox () => boundingBox;
		public void addFeature (GeoJsonFeature feature) => base.addFeature (feature);
		public void removeFeature (GeoJsonFeature feature) => base.removeFeature (feature);
	}

	/// <summary>Reads GeoJSON objects into features and geometries.</summary>
	static class GeoJsonParser {
		const string NotGeoJson = "GeoJSON file could not be parsed.";

		public static List<GeoJsonFeature> Parse (JsonElement doc, out LatLngBounds boundingBox)
		{
			try {
				boundingBox = Bounds (doc);
				switch (doc.GetProperty ("type").GetString ()) {
				case "FeatureCollection":
					return doc.GetProperty ("features").EnumerateArray ().Select (Feature).ToList ();
				case "Feature":
					return new List<GeoJsonFeature> { Feature (doc) };
				default:
					return new List<GeoJsonFeature> { new GeoJsonFeature (Geometry (doc), null, new Dictionary<string, string> (), null) };
				}
			} catch (Exception e) when (!(e is Java.Lang.Throwable)) {
				throw new Java.Lang.IllegalArgumentException (NotGeoJson, e);
			}
		}

		static GeoJsonFeature Feature (JsonElement f)
		{
			if (f.GetProperty ("type").GetString () != "Feature")
				throw new Java.Lang.IllegalArgumentException (NotGeoJson);
			string id = f.TryGetProperty ("id", out var i) ? (i.ValueKind == JsonValueKind.String ? i.GetString () : i.GetRawText ()) : null;
			var properties = new Dictionary<string, string> ();
			// A JSON null property becomes the text "null" here, and any other non-string value
			// becomes its raw JSON text; the library's parser stores null for a null property.
			if (f.TryGetProperty ("properties", out var p) && p.ValueKind == JsonValueKind.Object)
				foreach (var kv in p.EnumerateObject ())
					properties [kv.Name] = kv.Value.ValueKind == JsonValueKind.String ? kv.Value.GetString () : kv.Value.GetRawText ();
			var g = f.TryGetProperty ("geometry", out var ge) && ge.ValueKind != JsonValueKind.Null ? Geometry (ge) : null;
			return new GeoJsonFeature (g, id, properties, Bounds (f));
		}

		static Geometry Geometry (JsonElement g)
		{
			var type = g.GetProperty ("type").GetString ();
			if (type == "GeometryCollection")
				return new GeoJsonGeometryCollection (g.GetProperty ("geometries").EnumerateArray ().Select (Geometry).ToList ());
			var c = g.GetProperty ("coordinates");
			switch (type) {
			case "Point": return new Point (Position (c));
			case "LineString": return Line (c);
			case "Polygon": return Polygon (c);
			case "MultiPoint": return Multi (type, c, x => new Point (Position (x)));
			case "MultiLineString": return Multi (type, c, Line);
			case "MultiPolygon": return Multi (type, c, Polygon);
			}
			throw new Java.Lang.IllegalArgumentException (NotGeoJson);
		}

		static LatLng Position (JsonElement c) => new LatLng (c [1].GetDouble (), c [0].GetDouble ());
		static List<LatLng> Positions (JsonElement c) => c.EnumerateArray ().Select (Position).ToList ();
		static Geometry Line (JsonElement c) => new GeoJsonLineString (Positions (c));
		static Geometry Polygon (JsonElement c) => new GeoJsonPolygon (c.EnumerateArray ().Select (r => (IList<LatLng>) Positions (r)).ToList ());

		static Geometry Multi (string type, JsonElement c, Func<JsonElement, Geometry> part)
		{
			var m = new MultiGeometry (c.EnumerateArray ().Select (part).ToList ());
			m.setGeometryType (type);
			return m;
		}

		/// <summary>The "bbox" member (west, south, [low,] east, north, [high]) as bounds, or null.</summary>
		static LatLngBounds Bounds (JsonElement e)
		{
			if (!e.TryGetProperty ("bbox", out var b))
				return null;
			// With a six-number bbox [west, south, low, east, north, high], n is 3, so east and
			// north come from indices 3 and 4; the library reads indices 2 and 3 whatever the
			// length, so the two agree only for a four-number bbox.
			int n = b.GetArrayLength () / 2;
			return new LatLngBounds (new LatLng (b [1].GetDouble (), b [0].GetDouble ()), new LatLng (b [n + 1].GetDouble (), b [n].GetDouble ()));
		}
	}
}
