// Stand-in for android.graphics.Canvas: draws nothing; it records the rotations, translations, saves and restores
// it was given so a caller can read them back.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Android.Graphics {

	[global::Android.Runtime.JavaClass ("android/graphics/Canvas")]
	public class Canvas : global::Java.Lang.Object {

		readonly List<string> operations = new List<string> ();
		readonly Bitmap bitmap;
		int saveCount = 1;

		public Canvas ()
			: base ()
		{
		}

		public Canvas (Bitmap bitmap)
			: base ()
		{
			this.bitmap = bitmap ?? throw new ArgumentNullException (nameof (bitmap));
		}

		/// <summary>The sum of all rotations, in degrees.</summary>
		public float Rotation { get; private set; }

		/// <summary>The sum of all translations.</summary>
		public float TranslateX { get; private set; }
		public float TranslateY { get; private set; }

		/// <summary>What the canvas was told, in order: "rotate(90)", "rotate(90,5,5)", "translate(10,20)", "save", "restore".</summary>
		public IReadOnlyList<string> Operations => operations.AsReadOnly ();

		public void Rotate (float degrees)
		{
			Rotation += degrees;
			operations.Add ("rotate(" + F (degrees) + ")");
		}

		/// <summary>A rotation about a pivot point; the pivot's translations cancel, so only Rotation changes.</summary>
		public void Rotate (float degrees, float px, float py)
		{
			Rotation += degrees;
			operations.Add ("rotate(" + F (degrees) + "," + F (px) + "," + F (py) + ")");
		}

		public void Translate (float dx, float dy)
		{
			TranslateX += dx;
			TranslateY += dy;
			operations.Add ("translate(" + F (dx) + "," + F (dy) + ")");
		}

		/// <summary>Returns the save depth before this save (1 on a new canvas), as Android's Canvas.save does.</summary>
		public int Save ()
		{
			operations.Add ("save");
			return saveCount++;
		}

		public void Restore ()
		{
			if (saveCount <= 1)
				throw new global::Java.Lang.IllegalStateException ("Underflow in restore - more restores than saves");
			saveCount--;
			operations.Add ("restore");
		}

		static string F (float value)
		{
			return value.ToString (CultureInfo.InvariantCulture);
		}
	}
}
