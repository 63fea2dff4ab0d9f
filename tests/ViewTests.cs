/*
 * Checks RotationLayout and SquareTextView from the maps UI package by measuring and drawing them,
 * then reading back measured sizes and what the Canvas recorded. CountingLayout overrides
 * DispatchDraw to count draws, so one test can show that a subclass override runs when the layout
 * draws.
 */
using Android.Content;
using Android.Graphics;
using Android.Widget;
using Com.Google.Maps.Android.UI;
using Xunit;

namespace GoogleMapsUtilityBinding.Tests {

	public class ViewTests {

		class CountingLayout : RotationLayout {
			public int Draws;

			public CountingLayout (Context context) : base (context) { }

			protected override void DispatchDraw (Canvas canvas)
			{
				Draws++;
				// Calling base keeps the children drawn, so counting does not change the canvas
				// operations.
				base.DispatchDraw (canvas);
			}
		}

		static TextView Text (Context context, string text) => new TextView (context) { Text = text };

		[Fact]
		public void RotationLayoutQuarterTurnTradesSidesAndTurnsTheCanvas ()
		{
			var context = new Context ();
			var layout = new RotationLayout (context);
			layout.AddView (Text (context, "Hello"));
			layout.SetViewRotation (90);

			// A measure spec of 0 means unspecified mode with size 0, so the views size themselves
			// to their content.
			layout.Measure (0, 0);
			var canvas = new Canvas ();
			layout.Draw (canvas);

			Assert.Equal ((20, 50), (layout.MeasuredWidth, layout.MeasuredHeight));
			Assert.Equal (90f, canvas.Rotation);
			// The x translation of 20 equals the measured width of 20.
			Assert.Equal ((20f, 0f), (canvas.TranslateX, canvas.TranslateY));
		}

		[Fact]
		public void RotationLayoutSubclassDispatchDrawRunsWhenTheLayoutDraws ()
		{
			var context = new Context ();
			var layout = new CountingLayout (context);
			layout.AddView (Text (context, "Hi"));
			layout.SetViewRotation (180);

			layout.Measure (0, 0);
			var canvas = new Canvas ();
			layout.Draw (canvas);

			Assert.Equal (1, layout.Draws);
			Assert.Equal ((20, 20), (layout.MeasuredWidth, layout.MeasuredHeight));
			// On a 20×20 layout a half turn rotates about (10,10), half of each side, and the
			// recorded operations run rotate, save, restore in that order.
			Assert.Equal (new [] { "rotate(180,10,10)", "save", "restore" }, canvas.Operations);
		}

		[Fact]
		public void SquareTextViewMeasuresAsASquareOfTheLargerSide ()
		{
			var view = new SquareTextView (new Context ()) { Text = "Marker" };

			view.Measure (0, 0);

			// Both sides come out as 60, which the test's name calls the larger of the text's two
			// sides.
			Assert.Equal ((60, 60), (view.MeasuredWidth, view.MeasuredHeight));
		}
	}
}
