// Stand-in for KmlPlacemark and KmlGroundOverlay of the Java library (com/google/maps/android/data/kml): a
// placemark is a feature with a style id (its styleUrl) and an inline style; a ground overlay is an image
// laid over a box.
using System.Collections.Generic;
using Android.Gms.Maps.Model;
using Android.Runtime;
using com.google.maps.android.data;

namespace com.google.maps.android.data.kml {

	[JavaClass ("com/google/maps/android/data/kml/KmlPlacemark")]
	public class KmlPlacemark : Feature {
		readonly string styleId;
		readonly KmlStyle inlineStyle;
		internal KmlStyle sharedStyle;   // the <Style> that its styleUrl names (through a <StyleMap>), once the document is read

		public KmlPlacemark (Geometry geometry, string style, KmlStyle inlineStyle, Dictionary<string, string> properties)
			: base (geometry, null, properties)
		{
			styleId = style;
			this.inlineStyle = inlineStyle;
		}

		public string getStyleId () => styleId;

		public KmlStyle getInlineStyle () => inlineStyle;

		/// <summary>The shared style with the inline one laid over it.</summary>
		internal KmlStyle Style => (sharedStyle ?? new KmlStyle ()).Merge (inlineStyle);

		public MarkerOptions getMarkerOptions () => Style.getMarkerOptions ();

		public PolylineOptions getPolylineOptions () => Style.getPolylineOptions ();

		public PolygonOptions getPolygonOptions () => Style.getPolygonOptions ();
	}

	[JavaClass ("com/google/maps/android/data/kml/KmlGroundOverlay")]
	public class KmlGroundOverlay {
		internal readonly string imageUrl;
		internal readonly LatLngBounds bounds;
		internal readonly float drawOrder, rotation;
		internal readonly bool visible;

		internal KmlGroundOverlay (string imageUrl, LatLngBounds bounds, float drawOrder, bool visible, float rotation)
		{
			this.imageUrl = imageUrl;
			this.bounds = bounds;
			this.drawOrder = drawOrder;
			this.visible = visible;
			this.rotation = rotation;
		}
	}
}
