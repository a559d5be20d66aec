/*
 * Draws a marker at a point. Render asks the subclass for an outline through AddShape, centred on
 * (x, y) with half the size as a float, so size 7 gives 3.5. It then fills the outline with color
 * and draws its edge with borderColor. Each subclass supplies only the geometry, and every shape
 * fits a size-by-size box around the centre. Chart.RenderPoint calls Render at each point when
 * markers are shown.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace WebChart
{
	/// <summary>
	/// A shape drawn at a point, size pixels wide, filled with a color and outlined with another.
	/// </summary>
	public abstract class LineMarker
	{
		private int size;
		private Color color;
		private Color borderColor;

		public LineMarker(int size, Color color, Color borderColor)
		{
			this.size = size;
			this.color = color;
			this.borderColor = borderColor;
		}

		public void Render(Graphics graphics, float x, float y)
		{
			GraphicsPath path = new GraphicsPath();
			AddShape(path, x, y, size / 2f);
			graphics.FillPath(new SolidBrush(color), path);
			graphics.DrawPath(new Pen(borderColor), path);
		}

		/// <summary>
		/// Adds the shape centred on (x, y), half wide each way.
		/// </summary>
		protected abstract void AddShape(GraphicsPath path, float x, float y, float half);
	}

	/// <summary>
	/// An X.
	/// </summary>
	public class XLineMarker : LineMarker
	{
		public XLineMarker(int size, Color color, Color borderColor) : base(size, color, borderColor)
		{
		}

		protected override void AddShape(GraphicsPath path, float x, float y, float half)
		{
			// A twelve-corner outline whose corners are cut by t and whose middle notches sit t
			// from the centre, giving arms about t times root two thick; half 6 gives t 2 and arms
			// about 2.8 wide.
			float t = half / 3;
			path.AddPolygon(new PointF[] {new PointF(x - half, y - half + t), new PointF(x - half + t, y - half), new PointF(x, y - t),
				new PointF(x + half - t, y - half), new PointF(x + half, y - half + t), new PointF(x + t, y),
				new PointF(x + half, y + half - t), new PointF(x + half - t, y + half), new PointF(x, y + t),
				new PointF(x - half + t, y + half), new PointF(x - half, y + half - t), new PointF(x - t, y)});
		}
	}

	/// <summary>
	/// A circle.
	/// </summary>
	public class CircleLineMarker : LineMarker
	{
		public CircleLineMarker(int size, Color color, Color borderColor) : base(size, color, borderColor)
		{
		}

		protected override void AddShape(GraphicsPath path, float x, float y, float half)
		{
			path.AddEllipse(x - half, y - half, 2 * half, 2 * half);
		}
	}

	/// <summary>
	/// A square.
	/// </summary>
	public class SquareLineMarker : LineMarker
	{
		public SquareLineMarker(int size, Color color, Color borderColor) : base(size, color, borderColor)
		{
		}

		protected override void AddShape(GraphicsPath path, float x, float y, float half)
		{
			path.AddRectangle(new RectangleF(x - half, y - half, 2 * half, 2 * half));
		}
	}

	/// <summary>
	/// A diamond.
	/// </summary>
	public class DiamondLineMarker : LineMarker
	{
		public DiamondLineMarker(int size, Color color, Color borderColor) : base(size, color, borderColor)
		{
		}

		protected override void AddShape(GraphicsPath path, float x, float y, float half)
		{
			// The corners go top, right, bottom, left, so the diamond is as wide and as tall as
			// the size.
			path.AddPolygon(new PointF[] {new PointF(x, y - half), new PointF(x + half, y), new PointF(x, y + half), new PointF(x - half, y)});
		}
	}

	/// <summary>
	/// A triangle, point up.
	/// </summary>
	public class TriangleLineMarker : LineMarker
	{
		public TriangleLineMarker(int size, Color color, Color borderColor) : base(size, color, borderColor)
		{
		}

		protected override void AddShape(GraphicsPath path, float x, float y, float half)
		{
			// The apex at y - half points up because screen y grows downward; the centre is the
			// box centre, so the triangle's centroid lies half / 3 below it.
			path.AddPolygon(new PointF[] {new PointF(x, y - half), new PointF(x + half, y + half), new PointF(x - half, y + half)});
		}
	}
}
