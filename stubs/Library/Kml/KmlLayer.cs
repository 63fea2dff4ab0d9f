// Stand-in for KmlLayer of the Java library (com/google/maps/android/data/kml): reads a KML document from a
// stream or a raw resource into its renderer, and answers for the document's top level.
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Gms.Maps;
using Android.Runtime;
using com.google.maps.android.data;

namespace com.google.maps.android.data.kml {

	[JavaClass ("com/google/maps/android/data/kml/KmlLayer")]
	public class KmlLayer : Layer {
		readonly KmlRenderer renderer;

		public KmlLayer (GoogleMap map, int resourceId, Context context) : this (map, context.OpenRawResource (resourceId), context) { }

		public KmlLayer (GoogleMap map, Stream stream, Context context)
		{
			if (stream == null)
				throw new Java.Lang.IllegalArgumentException ("KML InputStream cannot be null");
			renderer = new KmlRenderer (map);
			using (stream)
				KmlParser.Parse (stream, renderer);
			storeRenderer (renderer);
		}

		public override void addLayerToMap () => addKMLToMap ();

		public bool hasPlacemarks () => renderer.placemarks.Count > 0;

		public IEnumerable<KmlPlacemark> getPlacemarks () => renderer.placemarks;

		public bool hasContainers () => renderer.containers.Count > 0;

		public IEnumerable<KmlContainer> getContainers () => renderer.containers;

		public IEnumerable<KmlGroundOverlay> getGroundOverlays () => renderer.groundOverlays;
	}
}
