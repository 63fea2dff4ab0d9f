// Stand-in for the map's marker and overlay images, BitmapDescriptor and BitmapDescriptorFactory
// (com/google/android/gms/maps/model): a descriptor holds either a bitmap or the hue of a default marker.
using System;

namespace Android.Gms.Maps.Model {

	/// <summary>An image for a marker or ground overlay: a bitmap, or a default marker of a hue.</summary>
	[global::Android.Runtime.JavaClass ("com/google/android/gms/maps/model/BitmapDescriptor")]
	public sealed class BitmapDescriptor : global::Java.Lang.Object {

		internal BitmapDescriptor (global::Android.Graphics.Bitmap bitmap, float? hue)
			: base ()
		{
			Bitmap = bitmap;
			Hue = hue;
		}

		/// <summary>The bitmap it was made from, or null for a default marker.</summary>
		public global::Android.Graphics.Bitmap Bitmap { get; }

		/// <summary>The hue of a default marker, or null when it was made from a bitmap.</summary>
		public float? Hue { get; }

		public override string ToString ()
		{
			return Bitmap != null ? "BitmapDescriptor{bitmap " + Bitmap.Width + "x" + Bitmap.Height + "}" : "BitmapDescriptor{hue " + Hue + "}";
		}
	}

	[global::Android.Runtime.JavaClass ("com/google/android/gms/maps/model/BitmapDescriptorFactory")]
	public static class BitmapDescriptorFactory {

		public const float HueRed = 0;
		public const float HueOrange = 30;
		public const float HueYellow = 60;
		public const float HueGreen = 120;
		public const float HueCyan = 180;
		public const float HueAzure = 210;
		public const float HueBlue = 240;
		public const float HueViolet = 270;
		public const float HueMagenta = 300;
		public const float HueRose = 330;

		/// <summary>The default (red) marker.</summary>
		public static BitmapDescriptor DefaultMarker ()
		{
			return new BitmapDescriptor (null, HueRed);
		}

		/// <summary>The default marker in a hue, 0 &lt;= hue &lt; 360.</summary>
		public static BitmapDescriptor DefaultMarker (float hue)
		{
			if (!(hue >= 0 && hue < 360))
				throw new global::Java.Lang.IllegalArgumentException ("hue must be in [0, 360): " + hue);
			return new BitmapDescriptor (null, hue);
		}

		public static BitmapDescriptor FromBitmap (global::Android.Graphics.Bitmap image)
		{
			if (image == null)
				throw new ArgumentNullException (nameof (image));
			return new BitmapDescriptor (image, null);
		}
	}
}
