// Stand-in for the map's model types LatLng and LatLngBounds (com/google/android/gms/maps/model): each is at
// once the managed type and its own Java object of the miniature VM.
using System;
using System.Globalization;

namespace Android.Gms.Maps.Model {

	/// <summary>A point on the earth, in degrees.</summary>
	[global::Android.Runtime.JavaClass ("com/google/android/gms/maps/model/LatLng")]
	public sealed class LatLng : global::Java.Lang.Object {

		public LatLng (double latitude, double longitude)
			: base ()
		{
			Latitude = latitude;
			Longitude = longitude;
		}

		public double Latitude { get; }

		public double Longitude { get; }

		public override bool Equals (object obj)
		{
			var other = obj as LatLng;
			return other != null && Latitude.Equals (other.Latitude) && Longitude.Equals (other.Longitude);
		}

		public override int GetHashCode ()
		{
			return HashCode.Combine (Latitude, Longitude);
		}

		public override string ToString ()
		{
			return "lat/lng: (" + Latitude.ToString ("R", CultureInfo.InvariantCulture) + "," + Longitude.ToString ("R", CultureInfo.InvariantCulture) + ")";
		}
	}

	/// <summary>A rectangle of latitude and longitude, from its south-west to its north-east corner.</summary>
	[global::Android.Runtime.JavaClass ("com/google/android/gms/maps/model/LatLngBounds")]
	public sealed class LatLngBounds : global::Java.Lang.Object {

		public LatLngBounds (LatLng southwest, LatLng northeast)
			: base ()
		{
			if (southwest == null)
				throw new ArgumentNullException (nameof (southwest));
			if (northeast == null)
				throw new ArgumentNullException (nameof (northeast));
			if (northeast.Latitude < southwest.Latitude)
				throw new global::Java.Lang.IllegalArgumentException ("southern latitude exceeds northern latitude (" + southwest.Latitude.ToString (CultureInfo.InvariantCulture) + " > " + northeast.Latitude.ToString (CultureInfo.InvariantCulture) + ")");
			Southwest = southwest;
			Northeast = northeast;
		}

		public LatLng Southwest { get; }

		public LatLng Northeast { get; }

		/// <summary>The middle of the bounds; a box that crosses the 180th meridian has its centre across it too.</summary>
		public LatLng Center {
			get {
				double lat = (Southwest.Latitude + Northeast.Latitude) / 2;
				double west = Southwest.Longitude;
				double east = Northeast.Longitude;
				double lng = west <= east ? (west + east) / 2 : (west + east + 360) / 2;
				if (lng > 180)
					lng -= 360;
				return new LatLng (lat, lng);
			}
		}

		public bool Contains (LatLng point)
		{
			if (point == null)
				return false;
			if (point.Latitude < Southwest.Latitude || point.Latitude > Northeast.Latitude)
				return false;
			double west = Southwest.Longitude;
			double east = Northeast.Longitude;
			double lng = point.Longitude;
			return west <= east ? (west <= lng && lng <= east) : (west <= lng || lng <= east);
		}

		public override string ToString ()
		{
			return "LatLngBounds{southwest=" + Southwest + ", northeast=" + Northeast + "}";
		}

		/// <summary>Grows a bounds around the points included into it.</summary>
		[global::Android.Runtime.JavaClass ("com/google/android/gms/maps/model/LatLngBounds$Builder")]
		public sealed class Builder : global::Java.Lang.Object {

			double south = double.PositiveInfinity;
			double north = double.NegativeInfinity;
			double west = double.PositiveInfinity;
			double east = double.NegativeInfinity;

			public Builder ()
				: base ()
			{
			}

			public Builder Include (LatLng point)
			{
				if (point == null)
					throw new ArgumentNullException (nameof (point));
				south = Math.Min (south, point.Latitude);
				north = Math.Max (north, point.Latitude);
				west = Math.Min (west, point.Longitude);
				east = Math.Max (east, point.Longitude);
				return this;
			}

			public LatLngBounds Build ()
			{
				if (double.IsInfinity (south))
					throw new global::Java.Lang.IllegalStateException ("no included points");
				return new LatLngBounds (new LatLng (south, west), new LatLng (north, east));
			}
		}
	}
}
