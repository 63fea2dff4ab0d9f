// Stand-in for KmlRenderer, KmlContainer and the renderer's image downloads of the Java library
// (com/google/maps/android/data/kml): a renderer holds a part of a KML document (its placemarks, ground overlays
// and nested containers) and draws it on the map with its styles; a container (Document, Folder) is such a part
// with its own properties. Icons and ground-overlay images are read from an http: or file: URL.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.Runtime;
using com.google.maps.android.data;

namespace com.google.maps.android.data.kml {

	[JavaClass ("com/google/maps/android/data/kml/KmlRenderer")]
	public partial class KmlRenderer : Renderer {
		internal readonly List<KmlPlacemark> placemarks = new List<KmlPlacemark> ();
		internal readonly List<KmlContainer> containers = new List<KmlContainer> ();
		internal readonly List<KmlGroundOverlay> groundOverlays = new List<KmlGroundOverlay> ();
		readonly Dictionary<KmlGroundOverlay, GroundOverlay> overlaysDrawn = new Dictionary<KmlGroundOverlay, GroundOverlay> ();
		readonly Dictionary<string, List<Marker>> markersByIcon = new Dictionary<string, List<Marker>> ();
		readonly Dictionary<string, Bitmap> images = new Dictionary<string, Bitmap> ();
		readonly HashSet<string> downloads = new HashSet<string> ();

		internal KmlRenderer (GoogleMap map) : base (map) { }

		public IEnumerable<KmlGroundOverlay> getGroundOverlays () => groundOverlays;

		public bool hasNestedContainers () => containers.Count > 0;

		public IEnumerable<KmlContainer> getNestedContainers () => containers;

		/// <summary>Takes in, as its features, the placemarks of this part and of its visible containers (once the document is read).</summary>
		internal void Collect ()
		{
			foreach (var p in Placemarks (this))
				addFeature (p);
			foreach (var c in containers)
				c.Collect ();
		}

		static IEnumerable<KmlPlacemark> Placemarks (KmlRenderer node) => node.placemarks.Concat (VisibleContainers (node).SelectMany (Placemarks));

		static IEnumerable<KmlGroundOverlay> Overlays (KmlRenderer node) => node.groundOverlays.Concat (VisibleContainers (node).SelectMany (Overlays));

		static IEnumerable<KmlContainer> VisibleContainers (KmlRenderer node) =>
			node.containers.Where (c => Visible (c.properties.GetValueOrDefault ("visibility")));

		static bool Visible (string visibility) => visibility == null || KmlBoolean.parseBoolean (visibility);

		/// <summary>Draws every placemark and ground overlay, its own and those of its containers.</summary>
		public override void addLayerToMap ()
		{
			base.addLayerToMap ();
			foreach (var o in Overlays (this).Where (o => o.visible && o.imageUrl != null))
				if (images.ContainsKey (o.imageUrl))
					DrawOverlay (o);
				else if (downloads.Add (o.imageUrl))
					new GroundOverlayImageDownload (this, o.imageUrl).execute (new object [] { o.imageUrl });
		}

		public override void removeLayerFromMap ()
		{
			base.removeLayerFromMap ();
			foreach (var o in overlaysDrawn.Values)
				o.Remove ();
			overlaysDrawn.Clear ();
			markersByIcon.Clear ();
		}

		protected override MarkerOptions markerOptionsOf (Feature feature) =>
			((KmlPlacemark) feature).getMarkerOptions ().SetTitle (feature.getProperty ("name")).SetSnippet (feature.getProperty ("description"));

		protected override PolylineOptions polylineOptionsOf (Feature feature) => ((KmlPlacemark) feature).getPolylineOptions ();

		protected override PolygonOptions polygonOptionsOf (Feature feature) => ((KmlPlacemark) feature).getPolygonOptions ();

		/// <summary>The placemark of a container, nested ones included, that drew the map object, or null.</summary>
		public override Feature getContainerFeature (object mapObject) =>
			containers.Select (c => c.getFeature (mapObject) ?? c.getContainerFeature (mapObject)).FirstOrDefault (f => f != null);

		/// <summary>Draws the geometry with the placemark's style; a marker with an icon URL gets its image.</summary>
		protected override object addToMap (Feature feature, Geometry geometry)
		{
			if (!Visible (feature.getProperty ("visibility")))
				return null;
			var drawn = base.addToMap (feature, geometry);
			var url = ((KmlPlacemark) feature).Style.getIconUrl ();
			if (drawn is Marker marker && url != null) {
				if (!markersByIcon.TryGetValue (url, out var list))
					markersByIcon [url] = list = new List<Marker> ();
				list.Add (marker);
				if (images.TryGetValue (url, out var image))
					marker.SetIcon (BitmapDescriptorFactory.FromBitmap (image));
				else if (downloads.Add (url))
					new MarkerIconImageDownload (this, url).execute (new object [] { url });
			}
			return drawn;
		}

		void DrawOverlay (KmlGroundOverlay o)
		{
			if (!overlaysDrawn.ContainsKey (o))
				overlaysDrawn [o] = map.AddGroundOverlay (new GroundOverlayOptions ().InvokeImage (BitmapDescriptorFactory.FromBitmap (images [o.imageUrl]))
					.PositionFromBounds (o.bounds).InvokeBearing (o.rotation).InvokeZIndex (o.drawOrder));
		}

		/// <summary>The image at an http: or file: URL, or null when it cannot be read.</summary>
		static Bitmap Download (string url)
		{
			try {
				var uri = new Uri (url);
				if (uri.Scheme == "http" || uri.Scheme == "https") {
					using var http = new HttpClient ();
					using var s = http.GetStreamAsync (uri).GetAwaiter ().GetResult ();
					return BitmapFactory.DecodeStream (s);
				}
				if (uri.IsFile) {
					using var s = File.OpenRead (uri.LocalPath);
					return BitmapFactory.DecodeStream (s);
				}
			} catch (Exception e) when (e is IOException || e is HttpRequestException || e is TaskCanceledException || e is UriFormatException || e is UnauthorizedAccessException) {
				Console.Error.WriteLine ("KmlRenderer: image download failed: " + url + ": " + e.Message);
			}
			return null;
		}

		[JavaClass ("com/google/maps/android/data/kml/KmlRenderer$MarkerIconImageDownload")]
		public class MarkerIconImageDownload : global::android.os.AsyncTask {
			readonly KmlRenderer renderer;
			readonly string iconUrl;

			public MarkerIconImageDownload (KmlRenderer renderer, string iconUrl)
			{
				this.renderer = renderer;
				this.iconUrl = iconUrl;
			}

			protected override object doInBackground (object[] @params) => doInBackground (@params.Cast<string> ().ToArray ());

			protected Bitmap doInBackground (string[] @params) => Download (@params [0]);

			protected override void onPostExecute (object result)
			{
				if (!Vm.TryCallOverride (this, "onPostExecute", "(Landroid/graphics/Bitmap;)V", out _, result))
					onPostExecute ((Bitmap) result);
			}

			/// <summary>Gives every marker drawn with this icon the image; without one they keep the default marker.</summary>
			protected void onPostExecute (Bitmap bitmap)
			{
				if (bitmap == null)
					return;
				renderer.images [iconUrl] = bitmap;
				if (renderer.markersByIcon.TryGetValue (iconUrl, out var markers))
					foreach (var m in markers)
						m.SetIcon (BitmapDescriptorFactory.FromBitmap (bitmap));
			}
		}

		[JavaClass ("com/google/maps/android/data/kml/KmlRenderer$GroundOverlayImageDownload")]
		public class GroundOverlayImageDownload : global::android.os.AsyncTask {
			readonly KmlRenderer renderer;
			readonly string groundOverlayUrl;

			public GroundOverlayImageDownload (KmlRenderer renderer, string groundOverlayUrl)
			{
				this.renderer = renderer;
				this.groundOverlayUrl = groundOverlayUrl;
			}

			protected override object doInBackground (object[] @params) => doInBackground (@params.Cast<string> ().ToArray ());

			protected Bitmap doInBackground (string[] @params) => Download (@params [0]);

			protected override void onPostExecute (object result)
			{
				if (!Vm.TryCallOverride (this, "onPostExecute", "(Landroid/graphics/Bitmap;)V", out _, result))
					onPostExecute ((Bitmap) result);
			}

			/// <summary>Draws the ground overlays of this image; without one none is drawn.</summary>
			protected void onPostExecute (Bitmap bitmap)
			{
				if (bitmap == null || !renderer.isLayerOnMap ())
					return;
				renderer.images [groundOverlayUrl] = bitmap;
				foreach (var o in Overlays (renderer).Where (o => o.visible && o.imageUrl == groundOverlayUrl))
					renderer.DrawOverlay (o);
			}
		}
	}

	/// <summary>A Document or Folder: its properties and what it holds.</summary>
	[JavaClass ("com/google/maps/android/data/kml/KmlContainer")]
	public class KmlContainer : KmlRenderer {
		internal readonly Dictionary<string, string> properties;

		internal KmlContainer (GoogleMap map, Dictionary<string, string> properties) : base (map)
		{
			this.properties = properties;
		}
	}
}
