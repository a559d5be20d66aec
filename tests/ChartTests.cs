/*
 * The tests draw charts through a ChartEngine into a 300 by 200 bitmap and check pixel colors at
 * chosen world positions, along with data label text and the brushes a fill hands out. SetUp gives
 * each test a fresh engine and Probe. Draw adds the probe to every drawing, and its Render records
 * the transform offset and the plot width it was given. AssertPixel and the scatter test use those
 * values to turn a slot and a value into a bitmap pixel.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using NUnit.Framework;
using WebChartCSharp.MapDemo;

namespace WebChart.Tests
{
	/// <summary>
	/// A chart that draws nothing and records where the engine puts world (0, 0) and how wide the plot is.
	/// </summary>
	public class Probe : Chart
	{
		/// <summary>
		/// Both fields stay at their defaults until Draw has rendered the probe.
		/// </summary>
		public PointF Origin;
		public int Width;

		public override void Render(Graphics graphics, int width, int height)
		{
			Origin = new PointF(graphics.Transform.OffsetX, graphics.Transform.OffsetY);
			Width = width;
		}
	}

	/// <summary>
	/// The rules that the chart pages rest on.
	/// </summary>
	[TestFixture]
	public class ChartTests
	{
		private ChartEngine engine;
		private Probe probe;

		[SetUp]
		public void SetUp()
		{
			engine = new ChartEngine();
			probe = new Probe();
		}

		/// <summary>
		/// Every point gets the same x label, so only the values differ, and their order is the
		/// slot order.
		/// </summary>
		private static ChartPointCollection Points(params float[] values)
		{
			ChartPointCollection points = new ChartPointCollection();
			foreach(float value in values)
				points.Add(new ChartPoint("x", value));
			return points;
		}

		/// <summary>
		/// Only Fill is set, so the colors checked must lie inside a shape, not on its outline.
		/// </summary>
		private static Chart Colored(Chart chart, Color color)
		{
			chart.Fill.Color = color;
			return chart;
		}

		private Bitmap Draw(params Chart[] charts)
		{
			foreach(Chart chart in charts)
				engine.Charts.Add(chart);
			// Adding the probe here sets Origin and Width before any assertion reads them.
			engine.Charts.Add(probe);
			return engine.GetBitmap(300, 200);
		}

		/// <summary>
		/// Asserts the color of the pixel at slot's middle x and at a value's y.
		/// </summary>
		private void AssertPixel(Color expected, Bitmap bitmap, float slot, float value)
		{
			// For example, with Origin (40, 150), ScaleX 100 and ScaleY -5, slot 0.5 and value 7
			// give pixel (90, 115).
			Assert.AreEqual(expected.ToArgb(), bitmap.GetPixel((int)(probe.Origin.X + slot * engine.ScaleX), (int)(probe.Origin.Y + value * engine.ScaleY)).ToArgb(), "slot " + slot + ", value " + value);
		}

		[Test]
		public void ColumnsStandOnZero()
		{
			Bitmap bitmap = Draw(Colored(new ColumnChart(Points(10, -10)), Color.Red));
			// A negative ScaleY puts larger values higher in the bitmap. Value 7 is inside the
			// first bar (0 to 10), -7 is outside it, and the second bar is the other way round.
			Assert.Less(engine.ScaleY, 0);
			AssertPixel(Color.Red, bitmap, 0.5f, 7);
			AssertPixel(Color.White, bitmap, 0.5f, -7);
			AssertPixel(Color.Red, bitmap, 1.5f, -7);
			AssertPixel(Color.White, bitmap, 1.5f, 7);
		}

		[Test]
		public void StackedColumnsStandOnTheSumsBefore()
		{
			// Red covers 0 to 10 and blue is expected from 10 to 40, so 13 and 38 fall inside
			// blue.
			Bitmap bitmap = Draw(Colored(new StackedColumnChart(Points(10)), Color.Red), Colored(new StackedColumnChart(Points(30)), Color.Blue));
			AssertPixel(Color.Red, bitmap, 0.5f, 7);
			AssertPixel(Color.Blue, bitmap, 0.5f, 13);
			AssertPixel(Color.Blue, bitmap, 0.5f, 38);
		}

		[Test]
		public void MapRectsCoverTheirBars()
		{
			// Only this chart gets a Rects list. The second chart has none, so two rects means one
			// per point of this chart.
			MapColumnChart chart = new MapColumnChart(Points(10, -10));
			chart.Rects = new ArrayList();
			Bitmap bitmap = Draw(Colored(chart, Color.Red), new MapColumnChart(Points(5, 5)));
			Assert.AreEqual(2, chart.Rects.Count);
			foreach(Rectangle rect in chart.Rects)
			{
				Assert.AreEqual(Color.Red.ToArgb(), bitmap.GetPixel(rect.Left + 2, rect.Top + 2).ToArgb());
				Assert.AreEqual(Color.Red.ToArgb(), bitmap.GetPixel(rect.Right - 2, rect.Bottom - 2).ToArgb());
			}
			// the positive bar ends where the negative one starts, at 0
			Assert.AreEqual(((Rectangle)chart.Rects[0]).Bottom, ((Rectangle)chart.Rects[1]).Top, 1);
		}

		[Test]
		public void ScatterPlacesDatesInProportion()
		{
			ScatterChart chart = new ScatterChart();
			// The x values are days 1, 11 and 41. GetPoints places day 11 at (11 - 1) / (41 - 1) =
			// 0.25 of the width, and the 3 pixel nudge stays inside the 10 pixel marker.
			foreach(int day in new int[] {1, 11, 41})
				chart.Data.Add(new ChartPoint(new DateTime(2003, 1, 1).AddDays(day).ToShortDateString(), 10));
			chart.XDataType = ScatterChart.XValueDataType.DateTimeValues;
			chart.ScatterLines = ScatterChart.ScatterLinesOption.PointsNoLines;
			chart.LineMarker = new SquareLineMarker(10, Color.Red, Color.Red);
			Bitmap bitmap = Draw(chart);
			// day 11 is a quarter of the way from day 1 to day 41
			Assert.AreEqual(Color.Red.ToArgb(), bitmap.GetPixel((int)(probe.Origin.X + probe.Width / 4 + 3), (int)(probe.Origin.Y + 10 * engine.ScaleY)).ToArgb());
		}

		[Test]
		public void DataLabelText()
		{
			DataLabels labels = new DataLabels();
			ChartPoint point = new ChartPoint("Jan", 12.5f);
			labels.NumberFormat = "0.00";
			// The format turns 12.5 into "12.50". Once both flags are on, the legend comes before
			// the x value, and a null legend is left out.
			Assert.AreEqual("12.50", labels.GetText("Salary", point));
			labels.ShowLegend = true;
			labels.ShowXTitle = true;
			labels.Separator = " ";
			Assert.AreEqual("Salary Jan 12.50", labels.GetText("Salary", point));
			Assert.AreEqual("Jan 12.50", labels.GetText(null, point));
		}

		[Test]
		public void InteriorBrushes()
		{
			Graphics graphics = Graphics.FromImage(new Bitmap(10, 10));
			ChartInterior fill = new ChartInterior();
			fill.Color = Color.Red;
			// Each later step sets a property that GetBrush checks earlier, so it overrides the
			// step before: the image, then the hatch, then the gradient.
			Assert.AreEqual(Color.Red.ToArgb(), ((SolidBrush)fill.GetBrush(graphics)).Color.ToArgb());
			fill.CenterColor = Color.Black;
			Color[] colors = ((LinearGradientBrush)fill.GetBrush(graphics)).InterpolationColors.Colors;
			Assert.AreEqual(new int[] {Color.Red.ToArgb(), Color.Black.ToArgb(), Color.Red.ToArgb()}, new int[] {colors[0].ToArgb(), colors[1].ToArgb(), colors[2].ToArgb()});
			fill.Type = InteriorType.Hatch;
			fill.HatchStyle = HatchStyle.DottedDiamond;
			fill.ForeColor = Color.Blue;
			HatchBrush hatch = (HatchBrush)fill.GetBrush(graphics);
			Assert.AreEqual(HatchStyle.DottedDiamond, hatch.HatchStyle);
			Assert.AreEqual(Color.Blue.ToArgb(), hatch.ForegroundColor.ToArgb());
			Assert.AreEqual(Color.Red.ToArgb(), hatch.BackgroundColor.ToArgb());
			// The path is relative to the test run's base directory, and GetBrush loads that file.
			fill.ImageUrl = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../src/background.jpg");
			Assert.IsInstanceOf(typeof(TextureBrush), fill.GetBrush(graphics));
		}
	}
}
