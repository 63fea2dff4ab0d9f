// Stand-in for the map's camera types: CameraPosition (com/google/android/gms/maps/model) and CameraUpdate /
// CameraUpdateFactory (com/google/android/gms/maps), the moves that GoogleMap.MoveCamera applies.
using System;
using System.Globalization;

namespace Android.Gms.Maps.Model {

	/// <summary>Where the camera looks, how near (zoom), how tilted and turned (degrees).</summary>
	[global::Android.Runtime.JavaClass ("com/google/android/gms/maps/model/CameraPosition")]
	public sealed class CameraPosition : global::Java.Lang.Object {

		public CameraPosition (LatLng target, float zoom, float tilt, float bearing)
			: base ()
		{
			Target = target ?? throw new ArgumentNullException (nameof (target));
			Zoom = zoom;
			Tilt = tilt;
			Bearing = bearing;
		}

		public LatLng Target { get; }
		public float Zoom { get; }
		public float Tilt { get; }
		public float Bearing { get; }

		public override string ToString ()
		{
			return "CameraPosition{target=" + Target + ", zoom=" + Zoom.ToString (CultureInfo.InvariantCulture) + ", tilt=" + Tilt.ToString (CultureInfo.InvariantCulture) + ", bearing=" + Bearing.ToString (CultureInfo.InvariantCulture) + "}";
		}
	}
}

namespace Android.Gms.Maps {

	/// <summary>A camera move: a new target (or null to keep the current one) and a new zoom.</summary>
	[global::Android.Runtime.JavaClass ("com/google/android/gms/maps/CameraUpdate")]
	public sealed class CameraUpdate : global::Java.Lang.Object {

		internal CameraUpdate (global::Android.Gms.Maps.Model.LatLng target, float zoom)
			: base ()
		{
			Target = target;
			Zoom = zoom;
		}

		public global::Android.Gms.Maps.Model.LatLng Target { get; }
		public float Zoom { get; }
	}

	[global::Android.Runtime.JavaClass ("com/google/android/gms/maps/CameraUpdateFactory")]
	public static class CameraUpdateFactory {

		public static CameraUpdate ZoomTo (float zoom)
		{
			return new CameraUpdate (null, zoom);
		}

		public static CameraUpdate NewLatLngZoom (global::Android.Gms.Maps.Model.LatLng latLng, float zoom)
		{
			return new CameraUpdate (latLng ?? throw new ArgumentNullException (nameof (latLng)), zoom);
		}
	}
}
