// Stand-in for the map's ground overlays, GroundOverlayOptions and GroundOverlay
// (com/google/android/gms/maps/model): an image laid over a bounds, held by the map until it is removed.
using System;

namespace Android.Gms.Maps.Model {

	/// <summary>
	/// The options hold only image, bounds, bearing, z-index and visibility here; the Maps SDK also
	/// offers position with width, anchor, transparency and clickability.
	/// </summary>
	[global::Android.Runtime.JavaClass ("com/google/android/gms/maps/model/GroundOverlayOptions")]
	public sealed class GroundOverlayOptions : global::Java.Lang.Object {

		public GroundOverlayOptions ()
			: base ()
		{
		}

		public BitmapDescriptor Image { get; private set; }
		public LatLngBounds Bounds { get; private set; }
		public float Bearing { get; private set; }
		public float ZIndex { get; private set; }
		public bool IsVisible { get; private set; } = true;

		public GroundOverlayOptions InvokeImage (BitmapDescriptor image)
		{
			Image = image;
			return this;
		}

		public GroundOverlayOptions PositionFromBounds (LatLngBounds bounds)
		{
			Bounds = bounds;
			return this;
		}

		public GroundOverlayOptions InvokeBearing (float bearing)
		{
			Bearing = bearing;
			return this;
		}

		public GroundOverlayOptions InvokeZIndex (float zIndex)
		{
			ZIndex = zIndex;
			return this;
		}

		public GroundOverlayOptions Visible (bool visible)
		{
			IsVisible = visible;
			return this;
		}
	}

	/// <summary>A ground overlay on a map; only GoogleMap.AddGroundOverlay makes one.</summary>
	[global::Android.Runtime.JavaClass ("com/google/android/gms/maps/model/GroundOverlay")]
	public sealed class GroundOverlay : global::Java.Lang.Object {

		internal global::Android.Gms.Maps.GoogleMap map;

		internal GroundOverlay (global::Android.Gms.Maps.GoogleMap map, string id, GroundOverlayOptions options)
			: base ()
		{
			this.map = map;
			Id = id;
			Bounds = options.Bounds;
			Image = options.Image;
			Bearing = options.Bearing;
			ZIndex = options.ZIndex;
			Visible = options.IsVisible;
		}

		public string Id { get; }
		/// <summary>
		/// Fixed at creation here; the Maps SDK's GroundOverlay can move through
		/// setPositionFromBounds.
		/// </summary>
		public LatLngBounds Bounds { get; }

		/// <summary>The image last given.</summary>
		public BitmapDescriptor Image { get; private set; }

		public float Bearing { get; set; }
		public float ZIndex { get; set; }
		public bool Visible { get; set; }
		public object Tag { get; set; }

		public void SetImage (BitmapDescriptor image)
		{
			Image = image ?? throw new ArgumentNullException (nameof (image));
		}

		public void Remove ()
		{
			map?.RemoveShape (this);
		}

		public override string ToString ()
		{
			return "GroundOverlay{" + Id + ", " + Bounds + "}";
		}
	}
}
