using System;
using System.Drawing;

namespace WebChart
{
	/// <summary>
	/// Straight lines through the points, each at the middle of its slot.
	/// </summary>
	public class LineChart : Chart
	{
		public LineChart() : base()
		{
		}

		public LineChart(ChartPointCollection data) : base(data)
		{
		}

		public LineChart(ChartPointCollection data, Color color) : base(data, color)
		{
		}

		public override void Render(Graphics graphics, int width, int height)
		{
			PointF[] points = GetPoints(width);
			if(points.Length > 1)
				RenderLine(graphics, points);
			for(int i = 0; i < points.Length; i++)
				RenderPoint(graphics, Data[i], points[i].X, points[i].Y, points[i].Y);
		}

		/// <summary>
		/// Where the points stand in the plot.
		/// </summary>
		protected virtual PointF[] GetPoints(int width)
		{
			PointF[] points = new PointF[Data.Count];
			for(int i = 0; i < points.Length; i++)
				points[i] = new PointF((i + 0.5f) * Engine.ScaleX, Data[i].YValue * Engine.ScaleY);
			return points;
		}

		protected virtual void RenderLine(Graphics graphics, PointF[] points)
		{
			graphics.DrawLines(Line.GetPen(graphics), points);
		}
	}

	/// <summary>
	/// A smooth curve through the points.
	/// </summary>
	public class SmoothLineChart : LineChart
	{
		public SmoothLineChart() : base()
		{
		}

		public SmoothLineChart(ChartPointCollection data) : base(data)
		{
		}

		public SmoothLineChart(ChartPointCollection data, Color color) : base(data, color)
		{
		}

		protected override void RenderLine(Graphics graphics, PointF[] points)
		{
			graphics.DrawCurve(Line.GetPen(graphics), points);
		}
	}

	/// <summary>
	/// The area between the line and 0, filled with Fill and outlined with Line.
	/// </summary>
	public class AreaChart : LineChart
	{
		public AreaChart() : base()
		{
		}

		public AreaChart(ChartPointCollection data) : base(data)
		{
		}

		public AreaChart(ChartPointCollection data, Color color) : base(data, color)
		{
		}

		protected override void RenderLine(Graphics graphics, PointF[] points)
		{
			PointF[] area = new PointF[points.Length + 2];
			points.CopyTo(area, 0);
			area[points.Length] = new PointF(points[points.Length - 1].X, 0);
			area[points.Length + 1] = new PointF(points[0].X, 0);
			graphics.FillPolygon(Fill.GetBrush(graphics), area);
			graphics.DrawPolygon(Line.GetPen(graphics), area);
		}
	}

	/// <summary>
	/// Points placed on x in proportion between the smallest and the largest x value, numbers or dates.
	/// </summary>
	public class ScatterChart : LineChart
	{
		/// <summary>
		/// What the x values are.
		/// </summary>
		public enum XValueDataType
		{
			Numbers,
			DateTimeValues
		}

		/// <summary>
		/// Whether the points are joined by lines or shown as dots.
		/// </summary>
		public enum ScatterLinesOption
		{
			LinesNoPoints,
			PointsNoLines
		}

		private XValueDataType xDataType = XValueDataType.Numbers;
		private ScatterLinesOption scatterLines = ScatterLinesOption.LinesNoPoints;

		public ScatterChart() : base()
		{
		}

		public XValueDataType XDataType { get { return xDataType; } set { xDataType = value; } }
		public ScatterLinesOption ScatterLines { get { return scatterLines; } set { scatterLines = value; } }

		protected override PointF[] GetPoints(int width)
		{
			double[] x = new double[Data.Count];
			double min = double.MaxValue;
			double max = double.MinValue;
			for(int i = 0; i < x.Length; i++)
			{
				if(xDataType == XValueDataType.DateTimeValues)
					x[i] = DateTime.Parse(Data[i].XValue).Ticks;
				else
					x[i] = double.Parse(Data[i].XValue);
				min = Math.Min(min, x[i]);
				max = Math.Max(max, x[i]);
			}
			double range = max > min ? max - min : 1;
			PointF[] points = new PointF[x.Length];
			for(int i = 0; i < x.Length; i++)
				points[i] = new PointF((float)((x[i] - min) / range * width), Data[i].YValue * Engine.ScaleY);
			return points;
		}

		protected override void RenderLine(Graphics graphics, PointF[] points)
		{
			if(scatterLines == ScatterLinesOption.LinesNoPoints)
				base.RenderLine(graphics, points);
			else
				foreach(PointF point in points)
					graphics.FillEllipse(new SolidBrush(Line.Color), point.X - 2, point.Y - 2, 4, 4);
		}
	}
}
