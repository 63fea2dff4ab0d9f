// Stand-in for the Java side of com/google/maps/android/data/Style: the base of the GeoJSON and KML styles. It
// holds the options that features drawn with it get, and is an Observable, so the features that use it hear
// when it changes.
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace com.google.maps.android.data {

	[JavaClass ("com/google/maps/android/data/Style")]
	public partial class Style : java.util.Observable {
		protected readonly MarkerOptions markerOptions = new MarkerOptions ();
		protected readonly PolylineOptions polylineOptions = new PolylineOptions ();
		protected readonly PolygonOptions polygonOptions = new PolygonOptions ();

		/// <summary>Tells the observers (the features using this style) that it changed.</summary>
		protected void styleChanged ()
		{
			setChanged ();
			notifyObservers ();
		}

		// Fresh copies of options, so what one drawing is given does not change another.

		public static MarkerOptions Copy (MarkerOptions o) =>
			new MarkerOptions ().SetPosition (o.Position).SetTitle (o.Title).SetSnippet (o.Snippet).SetIcon (o.Icon)
				.SetAlpha (o.Alpha).SetRotation (o.Rotation).Visible (o.IsVisible).Anchor (o.AnchorU, o.AnchorV);

		public static PolylineOptions Copy (PolylineOptions o) =>
			new PolylineOptions ().AddAll (o.Points).InvokeColor (o.Color).InvokeWidth (o.Width).Visible (o.IsVisible)
				.Clickable (o.IsClickable).InvokeZIndex (o.ZIndex).Geodesic (o.IsGeodesic);

		public static PolygonOptions Copy (PolygonOptions o)
		{
			var c = new PolygonOptions ().AddAll (o.Points).InvokeFillColor (o.FillColor).InvokeStrokeColor (o.StrokeColor)
				.InvokeStrokeWidth (o.StrokeWidth).Visible (o.IsVisible).Clickable (o.IsClickable).InvokeZIndex (o.ZIndex).Geodesic (o.IsGeodesic);
			foreach (var h in o.Holes)
				c.AddHole (h);
			return c;
		}
	}
}
