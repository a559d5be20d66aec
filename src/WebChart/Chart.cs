using System;
using System.Collections;
using System.Drawing;

namespace WebChart
{
	/// <summary>
	/// A series of points that a ChartEngine draws; each kind of chart draws them its own way.
	/// </summary>
	public abstract class Chart
	{
		private ChartPointCollection data;
		private ChartInterior fill = new ChartInterior();
		private ChartLine line = new ChartLine();
		private string legend;
		private DataLabels dataLabels = new DataLabels();
		private bool showLineMarkers = true;
		private LineMarker lineMarker;
		private ChartEngine engine;

		public Chart() : this(new ChartPointCollection())
		{
		}

		public Chart(ChartPointCollection data)
		{
			this.data = data;
			fill.Color = Color.SteelBlue;
		}

		public Chart(ChartPointCollection data, Color color) : this(data)
		{
			line.Color = color;
		}

		public ChartPointCollection Data { get { return data; } }
		public ChartInterior Fill { get { return fill; } }
		public ChartLine Line { get { return line; } }
		public string Legend { get { return legend; } set { legend = value; } }
		public DataLabels DataLabels { get { return dataLabels; } }
		public bool ShowLineMarkers { get { return showLineMarkers; } set { showLineMarkers = value; } }
		public LineMarker LineMarker { get { return lineMarker; } set { lineMarker = value; } }
		/// <summary>The engine that draws this chart, set before Render.</summary>
		public ChartEngine Engine { get { return engine; } set { engine = value; } }

		/// <summary>
		/// Draws the chart; world (0, 0) is the plot's left at the value 0.
		/// </summary>
		public abstract void Render(Graphics graphics, int width, int height);

		/// <summary>
		/// Draws a bar of a point from y0 to y, with its marker and label.
		/// </summary>
		protected void RenderBar(Graphics graphics, Brush brush, Pen pen, ChartPoint point, float x, float width, float y0, float y)
		{
			RectangleF rect = new RectangleF(x, Math.Min(y0, y), width, Math.Abs(y - y0));
			graphics.FillRectangle(brush, rect);
			graphics.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
			RenderPoint(graphics, point, x + width / 2, y, (y0 + y) / 2);
		}

		/// <summary>
		/// Draws the marker of a point at (x, y) and its label above y, or centred on middle.
		/// </summary>
		protected void RenderPoint(Graphics graphics, ChartPoint point, float x, float y, float middle)
		{
			if(showLineMarkers && lineMarker != null)
				lineMarker.Render(graphics, x, y);
			if(dataLabels.Visible)
				dataLabels.Render(graphics, dataLabels.GetText(legend, point), x, dataLabels.Position == DataLabelPosition.Center ? middle : y, engine.ScaleX);
		}
	}

	/// <summary>
	/// The charts that an engine draws.
	/// </summary>
	public class ChartCollection : CollectionBase
	{
		public int Add(Chart chart)
		{
			return List.Add(chart);
		}
	}
}
