// Stand-in for the Java library's KML parser (com/google/maps/android/data/kml): reads a KML document into
// the renderer's placemarks, containers (Document, Folder), styles, style maps and ground overlays. A stream
// that is not KML fails with org.xmlpull.v1.XmlPullParserException, as the Java XML parser reports it.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Android.Gms.Maps.Model;
using com.google.maps.android.data;

namespace Org.XmlPull.V1 {

	[Android.Runtime.JavaClass ("org/xmlpull/v1/XmlPullParserException")]
	public class XmlPullParserException : Java.Lang.Exception {
		public XmlPullParserException (string message) : base (message) { }
	}
}

namespace com.google.maps.android.data.kml {

	static class KmlParser {

		public static void Parse (Stream stream, KmlRenderer root)
		{
			XDocument doc;
			try {
				doc = XDocument.Load (stream);
			} catch (XmlException e) {
				throw new Org.XmlPull.V1.XmlPullParserException (e.Message);
			}
			if (doc.Root.Name.LocalName != "kml")
				throw new Org.XmlPull.V1.XmlPullParserException ("Not a KML document: its root element is <" + doc.Root.Name.LocalName + ">");
			var styles = new Dictionary<string, KmlStyle> ();   // by "#id"
			var styleMaps = new Dictionary<string, string> ();
			Read (doc.Root, root, styles, styleMaps);
			foreach (var p in AllPlacemarks (root)) {
				var url = p.getStyleId ();
				if (url != null && styleMaps.TryGetValue (url, out var normal))
					url = normal;
				if (url != null && styles.TryGetValue (url, out var s))
					p.sharedStyle = s;
			}
			root.Collect ();
		}

		static IEnumerable<KmlPlacemark> AllPlacemarks (KmlRenderer node) =>
			node.placemarks.Concat (node.containers.SelectMany (AllPlacemarks));

		static void Read (XElement parent, KmlRenderer node, Dictionary<string, KmlStyle> styles, Dictionary<string, string> styleMaps)
		{
			foreach (var e in parent.Elements ()) {
				switch (e.Name.LocalName) {
				case "Document":
				case "Folder":
					var c = new KmlContainer (node.getMap (), Properties (e));
					Read (e, c, styles, styleMaps);
					node.containers.Add (c);
					break;
				case "Placemark":
					var g = e.Elements ().Select (Geometry).FirstOrDefault (x => x != null);
					var inline = Child (e, "Style");
					node.placemarks.Add (new KmlPlacemark (g, Child (e, "styleUrl")?.Value.Trim (), inline == null ? null : Style (inline), Properties (e)));
					break;
				case "Style":
					var s = Style (e);
					if (s.styleId != null)
						styles ["#" + s.styleId] = s;
					break;
				case "StyleMap":
					var pair = e.Elements ().FirstOrDefault (p => Child (p, "key")?.Value.Trim () == "normal");
					if (Id (e) != null && Child (pair, "styleUrl") != null)
						styleMaps ["#" + Id (e)] = Child (pair, "styleUrl").Value.Trim ();
					break;
				case "GroundOverlay":
					var box = Child (e, "LatLonBox");
					var visibility = Child (e, "visibility");
					node.groundOverlays.Add (new KmlGroundOverlay (Child (Child (e, "Icon"), "href")?.Value.Trim (),
						new LatLngBounds (new LatLng (Number (box, "south"), Number (box, "west")), new LatLng (Number (box, "north"), Number (box, "east"))),
						(float) Number (e, "drawOrder"), visibility == null || KmlBoolean.parseBoolean (visibility.Value), (float) Number (box, "rotation")));
					break;
				}
			}
		}

		static XElement Child (XElement e, string name) => e?.Elements ().FirstOrDefault (x => x.Name.LocalName == name);

		static string Id (XElement e) => (string) e.Attribute ("id");

		static double Number (XElement e, string name)
		{
			var c = Child (e, name);
			return c == null ? 0 : double.Parse (c.Value.Trim (), CultureInfo.InvariantCulture);
		}

		/// <summary>The element's simple children (name, description, visibility…) and its ExtendedData values.</summary>
		static Dictionary<string, string> Properties (XElement e)
		{
			var props = new Dictionary<string, string> ();
			foreach (var c in e.Elements ().Where (c => !c.HasElements && c.Name.LocalName != "styleUrl"))
				props [c.Name.LocalName] = c.Value.Trim ();
			foreach (var d in e.Elements ().Where (c => c.Name.LocalName == "ExtendedData").SelectMany (x => x.Descendants ()))
				if (d.Name.LocalName == "Data" && d.Attribute ("name") != null)
					props [(string) d.Attribute ("name")] = Child (d, "value")?.Value.Trim ();
				else if (d.Name.LocalName == "SimpleData" && d.Attribute ("name") != null)
					props [(string) d.Attribute ("name")] = d.Value.Trim ();
			return props;
		}

		static Geometry Geometry (XElement g)
		{
			switch (g.Name.LocalName) {
			case "Point":
				return new KmlPoint (Coordinates (g).First ());
			case "LineString":
				return new KmlLineString (Coordinates (g));
			case "Polygon":
				var holes = g.Elements ().Where (b => b.Name.LocalName == "innerBoundaryIs").SelectMany (b => b.Elements ());
				return new KmlPolygon (Coordinates (Child (g, "outerBoundaryIs")), holes.Select (r => (IList<LatLng>) Coordinates (r)).ToList ());
			case "MultiGeometry":
				return new KmlMultiGeometry (g.Elements ().Select (Geometry).Where (x => x != null).ToList ());
			}
			// Any other element, such as a gx:Track or gx:MultiTrack, gives no geometry in this
			// stub; the library reads those two as KmlTrack and KmlMultiTrack.
			return null;
		}

		/// <summary>The "lon,lat[,alt]" tuples of the element's coordinates.</summary>
		static List<LatLng> Coordinates (XElement e)
		{
			var text = e.DescendantsAndSelf ().First (x => x.Name.LocalName == "coordinates").Value;
			return text.Split ((char[]) null, System.StringSplitOptions.RemoveEmptyEntries).Select (t => {
				var p = t.Split (',');
				return new LatLng (double.Parse (p [1], CultureInfo.InvariantCulture), double.Parse (p [0], CultureInfo.InvariantCulture));
			}).ToList ();
		}

		static readonly Dictionary<string, string> styleKeys = new Dictionary<string, string> {
			{ "IconStyle/Icon", "iconUrl" }, { "IconStyle/heading", "heading" }, { "IconStyle/color", "markerColor" }, { "IconStyle/colorMode", "iconColorMode" },
			{ "LineStyle/color", "outlineColor" }, { "LineStyle/width", "width" }, { "LineStyle/colorMode", "lineColorMode" },
			{ "PolyStyle/color", "fillColor" }, { "PolyStyle/fill", "fill" }, { "PolyStyle/outline", "outline" }, { "PolyStyle/colorMode", "polyColorMode" },
		};

		static KmlStyle Style (XElement e)
		{
			var s = new KmlStyle { styleId = Id (e) };
			foreach (var sub in e.Elements ())
				foreach (var v in sub.Elements ()) {
					if (sub.Name.LocalName == "BalloonStyle")
						s.balloon [v.Name.LocalName] = v.Value.Trim ();
					else if (styleKeys.TryGetValue (sub.Name.LocalName + "/" + v.Name.LocalName, out var key))
						s.values [key] = (key == "iconUrl" ? Child (v, "href")?.Value ?? "" : v.Value).Trim ();
				}
			return s;
		}
	}
}
