// Stand-in for KmlStyle and KmlBoolean of the Java library (com/google/maps/android/data/kml): a KML <Style>
// (IconStyle, LineStyle, PolyStyle, BalloonStyle) kept as the values it sets, turned into marker, line and
// polygon options; and KML's boolean values.
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace com.google.maps.android.data.kml {

	[JavaClass ("com/google/maps/android/data/kml/KmlBoolean")]
	public class KmlBoolean {
		public KmlBoolean () { }

		/// <summary>KML writes true as "1" or "true".</summary>
		public static bool parseBoolean (string text) => text != null && (text.Trim () == "1" || text.Trim () == "true");
	}

	/// <summary>
	/// The values a style sets, by name: iconUrl, heading, markerColor, iconColorMode, outlineColor, width,
	/// lineColorMode, fillColor, fill, outline, polyColorMode; plus its balloon options.
	/// </summary>
	[JavaClass ("com/google/maps/android/data/kml/KmlStyle")]
	public class KmlStyle : Style {
		internal readonly Dictionary<string, string> values = new Dictionary<string, string> ();
		internal readonly Dictionary<string, string> balloon = new Dictionary<string, string> ();
		internal string styleId;
		static readonly Random random = new Random ();

		public KmlStyle () { }

		/// <summary>This style with the values the other one sets laid over it (an inline style over a shared one).</summary>
		internal KmlStyle Merge (KmlStyle over)
		{
			var s = new KmlStyle { styleId = styleId };
			foreach (var src in new [] { this, over })
				if (src != null) {
					foreach (var e in src.values)
						s.values [e.Key] = e.Value;
					foreach (var e in src.balloon)
						s.balloon [e.Key] = e.Value;
				}
			return s;
		}

		public Dictionary<string, string> getBalloonOptions () => balloon;

		public bool hasBalloonStyle () => balloon.Count > 0;

		public bool hasFill () => !values.TryGetValue ("fill", out var v) || KmlBoolean.parseBoolean (v);

		public bool hasOutline () => !values.TryGetValue ("outline", out var v) || KmlBoolean.parseBoolean (v);

		public void setFill (bool fill)
		{
			values ["fill"] = fill ? "1" : "0";
			styleChanged ();
		}

		public string getIconUrl () => values.TryGetValue ("iconUrl", out var v) ? v : null;

		public bool isLineRandomColorMode () => values.TryGetValue ("lineColorMode", out var v) && v == "random";

		public bool isPolyRandomColorMode () => values.TryGetValue ("polyColorMode", out var v) && v == "random";

		public bool isStyleSet (string name) => values.ContainsKey (name);

		public MarkerOptions getMarkerOptions ()
		{
			var o = new MarkerOptions ();
			if (values.TryGetValue ("heading", out var h))
				o.SetRotation (float.Parse (h, CultureInfo.InvariantCulture));
			if (values.TryGetValue ("markerColor", out var c)) {
				int argb = values.TryGetValue ("iconColorMode", out var m) && m == "random" ? computeRandomColor (Color (c)) : Color (c);
				o.SetIcon (BitmapDescriptorFactory.DefaultMarker (Hue (argb)));
			}
			return o;
		}

		public PolylineOptions getPolylineOptions ()
		{
			var o = new PolylineOptions ();
			if (values.TryGetValue ("outlineColor", out var c))
				o.InvokeColor (isLineRandomColorMode () ? computeRandomColor (Color (c)) : Color (c));
			if (values.TryGetValue ("width", out var w))
				o.InvokeWidth (float.Parse (w, CultureInfo.InvariantCulture));
			return o;
		}

		public PolygonOptions getPolygonOptions ()
		{
			var o = new PolygonOptions ();
			if (!hasFill ())
				o.InvokeFillColor (0);
			else if (values.TryGetValue ("fillColor", out var f))
				o.InvokeFillColor (isPolyRandomColorMode () ? computeRandomColor (Color (f)) : Color (f));
			if (values.TryGetValue ("outlineColor", out var c))
				o.InvokeStrokeColor (Color (c));
			if (!hasOutline ())
				o.InvokeStrokeWidth (0);
			else if (values.TryGetValue ("width", out var w))
				o.InvokeStrokeWidth (float.Parse (w, CultureInfo.InvariantCulture));
			return o;
		}

		/// <summary>A random colour whose channels lie between 0 and the given colour's (KML's colorMode random).</summary>
		public static int computeRandomColor (int color)
		{
			int Ch (int shift) => random.Next (((color >> shift) & 0xFF) + 1) << shift;
			return (color & unchecked ((int) 0xFF000000)) | Ch (16) | Ch (8) | Ch (0);
		}

		/// <summary>KML's aabbggrr hex colour as an Android ARGB int.</summary>
		internal static int Color (string kml)
		{
			var s = kml.Trim ().TrimStart ('#');
			if (s.Length == 6)
				s = "ff" + s;
			uint abgr = uint.Parse (s, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
			uint a = abgr >> 24, b = (abgr >> 16) & 0xFF, g = (abgr >> 8) & 0xFF, r = abgr & 0xFF;
			return unchecked ((int) (a << 24 | r << 16 | g << 8 | b));
		}

		static float Hue (int argb)
		{
			float r = ((argb >> 16) & 0xFF) / 255f, g = ((argb >> 8) & 0xFF) / 255f, b = (argb & 0xFF) / 255f;
			float max = Math.Max (r, Math.Max (g, b)), d = max - Math.Min (r, Math.Min (g, b));
			if (d == 0)
				return 0;
			float h = max == r ? (g - b) / d % 6 : max == g ? (b - r) / d + 2 : (r - g) / d + 4;
			return (h * 60 + 360) % 360;
		}
	}
}
