/*
 * Checks the KML binding against one document whose ICON and OVERLAY placeholders are replaced per
 * test. The document is parsed into a KmlLayer from a stream or a raw resource, and the tests read
 * back placemarks, nested containers, resolved styles, what AddLayerToMap draws and which feature
 * a click reports. Two helpers support image loading: one builds a minimal PNG header of a chosen
 * size, the other picks a free loopback port, so images can come from files or a local
 * HttpListener. Each test loads a fresh layer, then draws, clicks or runs download tasks, and
 * inspects the map afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Android.Content;
using Android.Gms.Maps;
using Android.Graphics;
using Com.Google.Maps.Android.Data;
using Com.Google.Maps.Android.Data.Kml;
using Xunit;

namespace GoogleMapsUtilityBinding.Tests {

	public class KmlTests {

		/// <summary>
		/// Three placemarks sit directly under kml. Document "doc" holds the shared styles, the
		/// placemark "inDoc" and Folder "f" with a MultiGeometry placemark and a GroundOverlay. KML
		/// coordinates are longitude,latitude[,altitude], so "10,20,0" puts top at latitude 20, and
		/// top reaches #red through the StyleMap's normal pair.
		/// </summary>
		const string Doc = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<kml xmlns=""http://www.opengis.net/kml/2.2"">
 <Placemark><name>top</name><styleUrl>#map</styleUrl><Point><coordinates>10,20,0</coordinates></Point></Placemark>
 <Placemark><name>line</name><styleUrl>#red</styleUrl>
  <Style><IconStyle><Icon><href>pin.png</href></Icon></IconStyle><PolyStyle><fill>0</fill><colorMode>random</colorMode></PolyStyle><BalloonStyle><text>$[name]</text></BalloonStyle></Style>
  <LineString><coordinates>0,0 1,1 2,2</coordinates></LineString></Placemark>
 <Placemark><name>poly</name><ExtendedData><Data name=""kind""><value>park</value></Data></ExtendedData>
  <Polygon><outerBoundaryIs><LinearRing><coordinates>0,0 0,4 4,4 4,0 0,0</coordinates></LinearRing></outerBoundaryIs>
  <innerBoundaryIs><LinearRing><coordinates>1,1 1,2 2,2 2,1 1,1</coordinates></LinearRing></innerBoundaryIs></Polygon></Placemark>
 <Document id=""doc""><name>Doc</name>
  <Style id=""red""><IconStyle><color>ff0000ff</color><heading>45</heading><Icon><href>ICON</href></Icon></IconStyle>
   <LineStyle><color>ff00ff00</color><width>3</width><colorMode>random</colorMode></LineStyle><PolyStyle><color>80ff0000</color><outline>0</outline></PolyStyle></Style>
  <StyleMap id=""map""><Pair><key>normal</key><styleUrl>#red</styleUrl></Pair><Pair><key>highlight</key><styleUrl>#none</styleUrl></Pair></StyleMap>
  <Placemark><name>inDoc</name><styleUrl>#red</styleUrl><Point><coordinates>3,4</coordinates></Point></Placemark>
  <Folder id=""f""><name>Folder</name>
   <Placemark><name>multi</name><MultiGeometry><Point><coordinates>5,5</coordinates></Point><LineString><coordinates>5,5 6,6</coordinates></LineString></MultiGeometry></Placemark>
   <GroundOverlay><name>overlay</name><Icon><href>OVERLAY</href></Icon><LatLonBox><north>2</north><south>1</south><east>4</east><west>3</west><rotation>15</rotation></LatLonBox></GroundOverlay>
  </Folder>
 </Document>
</kml>";

		/// <summary>
		/// Each call parses a fresh layer. With the default empty arguments, both image hrefs
		/// become empty.
		/// </summary>
		static KmlLayer Load (GoogleMap map, string icon = "", string overlay = "") =>
			new KmlLayer (map, new MemoryStream (Encoding.UTF8.GetBytes (Doc.Replace ("ICON", icon).Replace ("OVERLAY", overlay))), new Context ());

		/// <summary>
		/// Looks only at the layer's top-level placemarks, so "inDoc" and "multi" inside containers
		/// are not found. Single throws if no name, or more than one, matches.
		/// </summary>
		static KmlPlacemark Placemark (KmlLayer layer, string name) =>
			layer.Placemarks.ToEnumerable<KmlPlacemark> ().Single (p => p.GetProperty ("name") == name);

		/// <summary>A PNG header of the given size (the Bitmap stand-in reads only that).</summary>
		static byte[] Png (int w, int h)
		{
			var b = new byte [] { 0x89, (byte) 'P', (byte) 'N', (byte) 'G', 0x0D, 0x0A, 0x1A, 0x0A, 0, 0, 0, 13, (byte) 'I', (byte) 'H', (byte) 'D', (byte) 'R', 0, 0, 0, 0, 0, 0, 0, 0, 8, 6, 0, 0, 0 };
			// Writes width into bytes 18 and 19 and height into bytes 22 and 23, high byte first.
			// Png(16, 8) gives b[19]=16 and b[23]=8. Bytes 16, 17, 20 and 21 stay zero, so only
			// the low 16 bits of each size are kept.
			b [18] = (byte) (w >> 8); b [19] = (byte) w; b [22] = (byte) (h >> 8); b [23] = (byte) h;
			return b;
		}

		static int FreePort ()
		{
			// Port 0 lets the system choose a free port, which is read back and then released for
			// the caller to use.
			var l = new TcpListener (IPAddress.Loopback, 0);
			l.Start ();
			int port = ((IPEndPoint) l.LocalEndpoint).Port;
			l.Stop ();
			return port;
		}

		[Fact]
		public void LoadsPlacemarksContainersAndOverlaysFromStreamAndResource ()
		{
			var path = Path.GetTempFileName ();
			File.WriteAllText (path, Doc);
			var context = new Context ();
			// Raw resource 7 resolves to the temp file, so the loop checks a stream load and a
			// resource load with the same assertions.
			context.SetRawResource (7, path);
			foreach (var layer in new [] { Load (new GoogleMap ()), new KmlLayer (new GoogleMap (), 7, context) }) {
				Assert.True (layer.HasPlacemarks);
				Assert.Equal (new [] { "top", "line", "poly" }, layer.Placemarks.ToEnumerable<KmlPlacemark> ().Select (p => p.GetProperty ("name")));
				Assert.Equal ("#map", Placemark (layer, "top").StyleId);
				// The second coordinate is latitude, so "10,20,0" gives 20.
				Assert.Equal (20, ((KmlPoint) Placemark (layer, "top").Geometry).GeometryObject.Latitude);
				Assert.Equal (3, ((KmlLineString) Placemark (layer, "line").Geometry).GeometryObject.Count);
				var poly = Placemark (layer, "poly");
				Assert.Equal ("park", poly.GetProperty ("kind"));
				var polygon = (KmlPolygon) poly.Geometry;
				Assert.Equal (5, polygon.OuterBoundaryCoordinates.Count);
				Assert.Equal (5, polygon.InnerBoundaryCoordinates.Single ().Count);
				Assert.True (layer.HasContainers);
				// The layer's own overlay list is empty, because the GroundOverlay belongs to the
				// Folder.
				Assert.Empty (layer.GroundOverlays.ToEnumerable<Java.Lang.Object> ());
				// The one top-level container is the Document, and its one nested container is the
				// Folder.
				var doc = layer.Containers.ToEnumerable<KmlRenderer> ().Single ();
				Assert.True (doc.HasNestedContainers);
				var folder = doc.NestedContainers.ToEnumerable<KmlRenderer> ().Single ();
				Assert.False (folder.HasNestedContainers);
				Assert.Single (folder.GroundOverlays.ToEnumerable<Java.Lang.Object> ());
			}
		}

		[Fact]
		public void StylesByIdStyleMapAndInlineGiveOptions ()
		{
			var layer = Load (new GoogleMap ());
			var top = Placemark (layer, "top").MarkerOptions;      // through the style map to #red
			// Rotation 45 comes from #red's IconStyle heading, reached through the StyleMap.
			Assert.Equal (45f, top.Rotation);
			Assert.Equal (0f, top.Icon.Hue);
			var line = Placemark (layer, "line");
			// Width 3 is taken from #red's LineStyle.
			Assert.Equal (3f, line.PolylineOptions.Width);
			Assert.Equal (0, line.PolygonOptions.FillColor);       // inline fill 0 over #red's fill colour
			Assert.Equal (0f, line.PolygonOptions.StrokeWidth);    // #red's outline 0
			var inline = line.InlineStyle;
			// The inline fill of 0 turns fill off. With no outline element inline, HasOutline
			// stays true.
			Assert.False (inline.HasFill);
			Assert.True (inline.HasOutline);
			Assert.Equal ("pin.png", inline.IconUrl);
			Assert.True (inline.HasBalloonStyle);
			Assert.Equal ("$[name]", inline.BalloonOptions ["text"]);
			// Only the inline PolyStyle sets random colour mode. The random LineStyle belongs to
			// #red, not to the inline style.
			Assert.True (inline.IsPolyRandomColorMode);
			Assert.False (inline.IsLineRandomColorMode);
			// "poly" has no inline style and no styleUrl, so its polyline keeps the default opaque
			// black 0xFF000000.
			Assert.Null (Placemark (layer, "poly").InlineStyle);
			Assert.Equal (unchecked ((int) 0xFF000000), Placemark (layer, "poly").PolylineOptions.Color);
			// ParseBoolean accepts both "1" and "true" as true.
			Assert.True (KmlBoolean.ParseBoolean ("1"));
			Assert.True (KmlBoolean.ParseBoolean ("true"));
			Assert.False (KmlBoolean.ParseBoolean ("0"));
		}

		[Fact]
		public void DrawsAndRemovesTheDocumentAndReportsClicks ()
		{
			var map = new GoogleMap ();
			var layer = Load (map);
			Feature clicked = null;
			layer.FeatureClick += (s, e) => clicked = e.P0;
			Assert.False (layer.IsLayerOnMap);
			layer.AddLayerToMap ();
			Assert.True (layer.IsLayerOnMap);
			// Markers follow document order: top, then inDoc inside the Document, then the point
			// of multi's MultiGeometry.
			Assert.Equal (new [] { "top", "inDoc", "multi" }, map.Markers.Select (m => m.Title));
			Assert.Equal (45f, map.Markers [0].Rotation);
			// One polyline is "line"; the other is multi's LineString, which has no style and
			// keeps default black.
			Assert.Equal (2, map.Polylines.Count);
			Assert.Equal (unchecked ((int) 0xFF000000), map.Polylines [1].Color);
			var polygon = map.Polygons.Single ();
			// The outer ring's third coordinate "4,4" gives latitude 4.
			Assert.Equal (4, polygon.Points [2].Latitude);
			Assert.Single (polygon.Holes);
			// Clicks on drawn shapes are mapped back to the placemark that produced them.
			map.ClickMarker (map.Markers [0]);
			Assert.Equal ("top", clicked.GetProperty ("name"));
			map.ClickPolygon (polygon);
			Assert.Equal ("poly", clicked.GetProperty ("name"));
			layer.RemoveLayerFromMap ();
			Assert.False (layer.IsLayerOnMap);
			Assert.Empty (map.Markers);
			Assert.Empty (map.Polylines);
			Assert.Empty (map.Polygons);
		}

		[Fact]
		public void ContainerDrawnOnItsOwnGivesItsPlacemarkOnClick ()
		{
			var map = new GoogleMap ();
			var layer = Load (map);
			Feature clicked = null;
			layer.FeatureClick += (s, e) => clicked = e.P0;
			// Walks from the layer to the Document and then to its only nested container, the
			// Folder.
			var folder = layer.Containers.ToEnumerable<KmlRenderer> ().Single ().NestedContainers.ToEnumerable<KmlRenderer> ().Single ();
			// Drawing only the folder puts just multi's point and line on the map. Both a polyline
			// click and GetContainerFeature on the marker lead back to "multi".
			folder.AddLayerToMap ();
			map.ClickPolyline (map.Polylines.Single ());
			Assert.Equal ("multi", clicked.GetProperty ("name"));
			Assert.Equal ("multi", layer.GetContainerFeature (map.Markers.Single ()).GetProperty ("name"));
		}

		[Fact]
		public void ClickListenerFollowsTheLayerToItsMap ()
		{
			// The layer starts with no map and draws nothing until one is set.
			var layer = Load (null);
			Feature clicked = null;
			layer.FeatureClick += (s, e) => clicked = e.P0;
			var first = new GoogleMap ();
			layer.Map = first;
			layer.AddLayerToMap ();
			var other = new GoogleMap ();
			// Moving the layer to another map clears the first map. The next asserts show the
			// shapes redrawn on the new map and clicks there still raising FeatureClick.
			layer.Map = other;
			Assert.Empty (first.Markers);
			other.ClickMarker (other.Markers [0]);
			Assert.Equal ("top", clicked.GetProperty ("name"));
		}

		class IconDownload : KmlRenderer.MarkerIconImageDownload {
			public Bitmap Seen;
			public IconDownload (KmlRenderer renderer, string url) : base (renderer, url) { }
			/// <summary>
			/// Records the decoded bitmap, then calls the base method so the container still
			/// applies it.
			/// </summary>
			protected override void OnPostExecute (Bitmap p0)
			{
				Seen = p0;
				base.OnPostExecute (p0);
			}
		}

		[Fact]
		public void CallersDownloadTasksPutImagesOnTheContainer ()
		{
			var dir = Directory.CreateTempSubdirectory ().FullName;
			// File URIs for images not yet written, used as the icon and overlay hrefs.
			string icon = new Uri (Path.Combine (dir, "icon.png")).AbsoluteUri, overlay = new Uri (Path.Combine (dir, "overlay.png")).AbsoluteUri;
			var map = new GoogleMap ();
			var doc = Load (map, icon, overlay).Containers.ToEnumerable<KmlRenderer> ().Single ();
			doc.AddLayerToMap ();   // the files are not there yet: default markers, no overlay
			Assert.Null (map.Markers [0].Icon.Bitmap);
			Assert.Empty (map.GroundOverlays);
			// The images are written only after drawing, so the tasks below are what bring them
			// in.
			File.WriteAllBytes (Path.Combine (dir, "icon.png"), Png (16, 8));
			File.WriteAllBytes (Path.Combine (dir, "overlay.png"), Png (32, 24));
			var task = new IconDownload (doc, icon);
			task.Execute (icon);
			// Width 16 shows the task decoded the header written by Png.
			Assert.Equal (16, task.Seen.Width);
			// inDoc uses #red, whose icon href is this file, so its marker now carries the
			// 16-pixel bitmap.
			Assert.Equal (16, map.Markers.Single (m => m.Title == "inDoc").Icon.Bitmap.Width);
			// The overlay task adds the ground overlay with the 32-pixel image, where drawing
			// alone added none.
			new KmlRenderer.GroundOverlayImageDownload (doc, overlay).Execute (overlay);
			Assert.Equal (32, map.GroundOverlays.Single ().Image.Bitmap.Width);
		}

		[Fact]
		public async Task DownloadsIconOverHttpAndOverlayImageFromFile ()
		{
			int port = FreePort ();
			using var http = new HttpListener ();
			http.Prefixes.Add ($"http://127.0.0.1:{port}/");
			http.Start ();
			// The server answers exactly one request with a 16×8 PNG and then closes the response.
			var serve = Task.Run (() => {
				var ctx = http.GetContext ();
				var png = Png (16, 8);
				ctx.Response.OutputStream.Write (png, 0, png.Length);
				ctx.Response.Close ();
			});
			var file = Path.GetTempFileName ();
			File.WriteAllBytes (file, Png (32, 24));
			var map = new GoogleMap ();
			var layer = Load (map, $"http://127.0.0.1:{port}/icon.png", new Uri (file).AbsoluteUri);
			layer.AddLayerToMap ();
			// Awaiting the server makes sure the icon request was answered before its bitmap is
			// read.
			await serve;
			Assert.Equal (16, map.Markers [0].Icon.Bitmap.Width);
			Assert.Equal (8, map.Markers [0].Icon.Bitmap.Height);
			var overlay = map.GroundOverlays.Single ();
			Assert.Equal (32, overlay.Image.Bitmap.Width);
			// LatLonBox north 2 sets the overlay's northeast latitude, and rotation 15 becomes its
			// bearing.
			Assert.Equal (2, overlay.Bounds.Northeast.Latitude);
			Assert.Equal (15f, overlay.Bearing);
			// Removing the layer also removes the ground overlay.
			layer.RemoveLayerFromMap ();
			Assert.Empty (map.GroundOverlays);
		}

		[Fact]
		public void StreamThatIsNotKmlFails ()
		{
			// JSON text fed to the KML parser fails inside the XML pull parser.
			var json = new MemoryStream (Encoding.UTF8.GetBytes ("{\"type\": \"FeatureCollection\", \"features\": []}"));
			Assert.Throws<Org.XmlPull.V1.XmlPullParserException> (() => new KmlLayer (new GoogleMap (), json, new Context ()));
		}

		[Fact]
		public void UnreadableImageUrlLeavesDefaultMarkerAndNoOverlay ()
		{
			var map = new GoogleMap ();
			// The port is released with nothing listening, so both the icon and the overlay
			// requests fail.
			var url = $"http://127.0.0.1:{FreePort ()}/missing.png";
			Load (map, url, url).AddLayerToMap ();
			Assert.Equal (0f, map.Markers [0].Icon.Hue);   // the style's default marker, no bitmap
			Assert.Null (map.Markers [0].Icon.Bitmap);
			Assert.Empty (map.GroundOverlays);
		}
	}
}
