// Stand-in for android.graphics.Bitmap and android.graphics.BitmapFactory: a bitmap is only its size, and
// DecodeStream reads that size from a PNG, GIF or JPEG header (no pixels are decoded).
using System;
using System.IO;

namespace Android.Graphics {

	[global::Android.Runtime.JavaClass ("android/graphics/Bitmap")]
	public sealed class Bitmap : global::Java.Lang.Object {

		internal Bitmap (int width, int height)
			: base ()
		{
			Width = width;
			Height = height;
		}

		public int Width { get; }

		public int Height { get; }

		public static Bitmap CreateBitmap (int width, int height)
		{
			if (width <= 0 || height <= 0)
				throw new global::Java.Lang.IllegalArgumentException ("width and height must be > 0");
			return new Bitmap (width, height);
		}

		public override string ToString ()
		{
			return "Bitmap{" + Width + "x" + Height + "}";
		}
	}

	[global::Android.Runtime.JavaClass ("android/graphics/BitmapFactory")]
	public static class BitmapFactory {

		/// <summary>A bitmap of the size in the stream's PNG, GIF or JPEG header; null for anything else.</summary>
		public static Bitmap DecodeStream (Stream stream)
		{
			if (stream == null)
				return null;
			try {
				var head = new byte [6];
				if (ReadFully (stream, head, 0, 2) < 2)
					return null;
				if (head [0] == 0xFF && head [1] == 0xD8)
					return Jpeg (stream);
				if (ReadFully (stream, head, 2, 4) < 4)
					return null;
				if (head [0] == 0x89 && head [1] == (byte) 'P' && head [2] == (byte) 'N' && head [3] == (byte) 'G' && head [4] == 0x0D && head [5] == 0x0A)
					return Png (stream);
				if (head [0] == (byte) 'G' && head [1] == (byte) 'I' && head [2] == (byte) 'F' && head [3] == (byte) '8'
				    && (head [4] == (byte) '7' || head [4] == (byte) '9') && head [5] == (byte) 'a')
					return Gif (stream);
				return null;
			} catch (IOException) {
				return null;
			}
		}

		// After the 8-byte signature (6 read): 0x1A 0x0A, chunk length (4), "IHDR", width (4, big-endian), height (4).
		static Bitmap Png (Stream s)
		{
			var b = new byte [18];
			if (ReadFully (s, b, 0, b.Length) < b.Length)
				return null;
			if (b [0] != 0x1A || b [1] != 0x0A || b [6] != (byte) 'I' || b [7] != (byte) 'H' || b [8] != (byte) 'D' || b [9] != (byte) 'R')
				return null;
			long w = ((long) b [10] << 24) | ((long) b [11] << 16) | ((long) b [12] << 8) | b [13];
			long h = ((long) b [14] << 24) | ((long) b [15] << 16) | ((long) b [16] << 8) | b [17];
			return Make (w, h);
		}

		// After "GIF87a"/"GIF89a": logical screen width and height (2 bytes each, little-endian).
		static Bitmap Gif (Stream s)
		{
			var b = new byte [4];
			if (ReadFully (s, b, 0, b.Length) < b.Length)
				return null;
			return Make (b [0] | (b [1] << 8), b [2] | (b [3] << 8));
		}

		// Walks the segments after SOI up to a baseline (SOF0) or progressive (SOF2) frame header.
		static Bitmap Jpeg (Stream s)
		{
			var b = new byte [7];
			while (true) {
				int c = s.ReadByte ();
				if (c != 0xFF)
					return null;
				int marker;
				do {
					marker = s.ReadByte ();
				} while (marker == 0xFF);
				if (marker < 0)
					return null;
				if (marker == 0x01 || (marker >= 0xD0 && marker <= 0xD7))
					continue;               // stand-alone markers carry no length
				if (marker == 0xD9 || marker == 0xDA)
					return null;            // end of image or start of scan before any frame header
				if (ReadFully (s, b, 0, 2) < 2)
					return null;
				int length = (b [0] << 8) | b [1];
				if (length < 2)
					return null;
				if (marker == 0xC0 || marker == 0xC2) {
					// precision (1), height (2), width (2)
					if (ReadFully (s, b, 2, 5) < 5)
						return null;
					return Make ((b [5] << 8) | b [6], (b [3] << 8) | b [4]);
				}
				if (!Skip (s, length - 2))
					return null;
			}
		}

		static Bitmap Make (long width, long height)
		{
			if (width <= 0 || height <= 0 || width > int.MaxValue || height > int.MaxValue)
				return null;
			return new Bitmap ((int) width, (int) height);
		}

		static int ReadFully (Stream s, byte[] buffer, int offset, int count)
		{
			int total = 0;
			while (total < count) {
				int n = s.Read (buffer, offset + total, count - total);
				if (n <= 0)
					break;
				total += n;
			}
			return total;
		}

		static bool Skip (Stream s, int count)
		{
			var buffer = new byte [Math.Min (count, 4096)];
			while (count > 0) {
				int n = s.Read (buffer, 0, Math.Min (count, buffer.Length));
				if (n <= 0)
					return false;
				count -= n;
			}
			return true;
		}
	}
}
