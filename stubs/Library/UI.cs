// Stand-in for the wrapped library's two views (com/google/maps/android/ui), Java side: RotationLayout turns its
// contents by quarter turns when it measures and draws, SquareTextView measures as a square.
using System;
using Android.Runtime;
using Android.Content;
using Android.Graphics;
using global::android.util;

namespace com.google.maps.android.ui {

	[JavaClass ("com/google/maps/android/ui/RotationLayout")]
	public class RotationLayout : global::android.widget.FrameLayout {
		int rotation;   // quarter turns, clockwise

		public RotationLayout (Context context) { }

		public RotationLayout (Context context, AttributeSet attrs) { }

		public RotationLayout (Context context, AttributeSet attrs, int defStyle) { }

		/// <summary>A quarter turn measures the contents with width and height traded, and trades them back.</summary>
		protected override void onMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			if (rotation == 1 || rotation == 3) {
				base.onMeasure (heightMeasureSpec, widthMeasureSpec);
				setMeasuredDimension (getMeasuredHeight (), getMeasuredWidth ());
			} else {
				base.onMeasure (widthMeasureSpec, heightMeasureSpec);
			}
		}

		/// <summary>Takes the rotation in degrees, a multiple of 90.</summary>
		public void setViewRotation (int degrees)
		{
			rotation = (degrees % 360 + 360) % 360 / 90;
		}

		/// <summary>Turns the canvas about the layout's box so the turned contents fill it, then draws them.</summary>
		protected override void dispatchDraw (Canvas canvas)
		{
			int width = getMeasuredWidth (), height = getMeasuredHeight ();
			if (rotation == 1) {
				canvas.Translate (width, 0);
				canvas.Rotate (90);
			} else if (rotation == 2) {
				canvas.Rotate (180, width / 2f, height / 2f);
			} else if (rotation == 3) {
				canvas.Translate (0, height);
				canvas.Rotate (270);
			}
			base.dispatchDraw (canvas);
		}
	}

	[JavaClass ("com/google/maps/android/ui/SquareTextView")]
	public class SquareTextView : global::android.widget.TextView {

		public SquareTextView (Context context) { }

		public SquareTextView (Context context, AttributeSet attrs) { }

		public SquareTextView (Context context, AttributeSet attrs, int defStyle) { }

		/// <summary>Both sides take the larger of the two that the text measures.</summary>
		protected override void onMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			base.onMeasure (widthMeasureSpec, heightMeasureSpec);
			int side = Math.Max (getMeasuredWidth (), getMeasuredHeight ());
			setMeasuredDimension (side, side);
		}
	}
}
