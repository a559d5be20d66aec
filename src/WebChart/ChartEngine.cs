/*
 * Lays out and draws a set of charts into a white bitmap. GetBitmap finds the slot count and a
 * value range that always includes 0, and Step rounds that range to grid steps. The plot is then
 * sized from the measured titles, labels and legend. It stores ScaleX and ScaleY, which each chart
 * reads back through its Engine, so they only hold once the chart loop is reached. Charts are
 * drawn last, in collection order, with the origin at the plot's left edge at value 0.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace WebChart
{
	/// <summary>
	/// Draws charts into a bitmap: the plot, its axes, titles and legend, then each chart.
	/// </summary>
	public class ChartEngine
	{
		private ChartCollection charts = new ChartCollection();
		private float scaleX;
		private float scaleY;
		private ChartInterior plotBackground = new ChartInterior();
		private ChartText xTitle = new ChartText();
		private ChartText yTitle = new ChartText();
		private ChartText xAxisFont = new ChartText();

		public ChartCollection Charts { get { return charts; } }
		/// <summary>Pixels a point slot.</summary>
		public float ScaleX { get { return scaleX; } }
		/// <summary>Pixels a unit of value; negative, since screen y grows downward.</summary>
		public float ScaleY { get { return scaleY; } }
		public ChartInterior PlotBackground { get { return plotBackground; } }
		public ChartText XTitle { get { return xTitle; } }
		public ChartText YTitle { get { return yTitle; } }
		public ChartText XAxisFont { get { return xAxisFont; } }

		public Bitmap GetBitmap(int width, int height)
		{
			Bitmap bitmap = new Bitmap(width, height);
			Graphics graphics = Graphics.FromImage(bitmap);
			graphics.SmoothingMode = SmoothingMode.AntiAlias;
			graphics.Clear(Color.White);
			int points = 1;
			Chart longest = null;
			foreach(Chart chart in charts)
			{
				// With >= a later chart of equal length wins; if every chart is empty, longest
				// stays null and points stays 1, so the slot width never divides by zero.
				if(chart.Data.Count >= points)
				{
					points = chart.Data.Count;
					longest = chart;
				}
			}
			// the value range covers every value, the stacked sums and 0
			float min = 0;
			float max = 0;
			float[] sums = new float[points];
			foreach(Chart chart in charts)
			{
				for(int i = 0; i < chart.Data.Count; i++)
				{
					float value = chart.Data[i].YValue;
					// Stacked values enter the range as running sums per index in chart order, the
					// same sums StackedColumnChart stacks on; stacks of 5 then 7 feed 5 and 12.
					if(chart is StackedColumnChart)
						value = sums[i] += value;
					min = Math.Min(min, value);
					max = Math.Max(max, value);
				}
			}
			// The demo data spans -8 to 32, so a range of 40 gives step 10, first -1 and last 4:
			// grid lines from -10 to 40.
			float step = Step(max > min ? max - min : 1);
			int first = (int)Math.Floor(min / step);
			int last = (int)Math.Ceiling(max / step);
			// If all values are 0, the step is 0.2 and first equals last at 0; raising last keeps
			// the span nonzero for scaleY.
			if(last == first)
				last++;
			Font font = xAxisFont.Font;
			float lineHeight = font.GetHeight(graphics);
			float labelHeight = 2 * lineHeight;
			if(longest != null)
				foreach(ChartPoint point in longest.Data)
					labelHeight = Math.Max(labelHeight, xAxisFont.Measure(graphics, point.XValue).Height);
			float legendWidth = 0;
			foreach(Chart chart in charts)
				if(chart.Legend != null)
					legendWidth = Math.Max(legendWidth, graphics.MeasureString(chart.Legend, font).Width + 26);
			float yTitleWidth = yTitle.Measure(graphics, yTitle.Text).Width;
			float xTitleHeight = xTitle.Measure(graphics, xTitle.Text).Height;
			float valueWidth = Math.Max(graphics.MeasureString((first * step).ToString(), font).Width, graphics.MeasureString((last * step).ToString(), font).Width);
			RectangleF plot = RectangleF.FromLTRB(yTitleWidth + valueWidth + 8, lineHeight + 4, width - legendWidth - 10, height - labelHeight - xTitleHeight - 6);
			scaleX = plot.Width / points;
			scaleY = -plot.Height / ((last - first) * step);
			// Pixel y of the value 0: a 200-pixel plot over a span of 50 makes scaleY -4, and last
			// 4 puts zero 160 pixels below the plot top.
			float zero = plot.Top + last * step * -scaleY;

			graphics.FillRectangle(plotBackground.GetBrush(graphics), plot);
			graphics.DrawRectangle(Pens.Gray, plot.X, plot.Y, plot.Width, plot.Height);
			// the value axis
			StringFormat right = new StringFormat();
			right.Alignment = StringAlignment.Far;
			right.LineAlignment = StringAlignment.Center;
			for(int i = first; i <= last; i++)
			{
				float y = zero + i * step * scaleY;
				graphics.DrawLine(i == 0 ? Pens.Black : Pens.LightGray, plot.Left, y, plot.Right, y);
				graphics.DrawString((i * step).ToString(), font, Brushes.Black, plot.Left - 4, y, right);
			}
			// the x labels, as many as have room
			if(longest != null)
			{
				// Slots are skipped so labels stand at least a line height apart: 12-pixel lines
				// over 5-pixel slots give every 3, with each label boxed three slots wide.
				int every = (int)Math.Ceiling(lineHeight / scaleX);
				for(int i = 0; i < points; i += every)
					xAxisFont.Render(graphics, longest.Data[i].XValue, new RectangleF(plot.Left + i * scaleX, plot.Bottom + 2, every * scaleX, labelHeight));
			}
			xTitle.Render(graphics, xTitle.Text, new RectangleF(plot.Left, height - xTitleHeight - 2, plot.Width, xTitleHeight));
			yTitle.Render(graphics, yTitle.Text, new RectangleF(2, plot.Top, yTitleWidth, plot.Height));
			// the legend
			float top = plot.Top;
			foreach(Chart chart in charts)
			{
				if(chart.Legend != null)
				{
					graphics.FillRectangle(chart.Fill.GetBrush(graphics), plot.Right + 8, top, 12, 12);
					graphics.DrawRectangle(chart.Line.GetPen(graphics), plot.Right + 8, top, 12, 12);
					graphics.DrawString(chart.Legend, font, Brushes.Black, plot.Right + 24, top);
					top += lineHeight + 4;
				}
			}
			foreach(Chart chart in charts)
			{
				chart.Engine = this;
				// Saving and restoring the state keeps one chart's translation from shifting the
				// next.
				GraphicsState state = graphics.Save();
				graphics.TranslateTransform(plot.Left, zero);
				chart.Render(graphics, (int)plot.Width, (int)plot.Height);
				graphics.Restore(state);
			}
			graphics.Dispose();
			return bitmap;
		}

		/// <summary>
		/// A round step of about a fifth of the range: 1, 2 or 5 times a power of ten.
		/// </summary>
		private static float Step(float range)
		{
			// For a range of 12, a fifth is 2.4, the power is 1 and the fraction 2.4 rounds up to
			// 5, so the step is 5.
			float power = (float)Math.Pow(10, Math.Floor(Math.Log10(range / 5)));
			float fraction = range / 5 / power;
			return power * (fraction <= 1 ? 1 : fraction <= 2 ? 2 : fraction <= 5 ? 5 : 10);
		}
	}
}
