using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace WebChart
{
	/// <summary>
	/// How an interior is filled.
	/// </summary>
	public enum InteriorType
	{
		Solid,
		Hatch
	}

	/// <summary>
	/// The fill of an area: a color, a hatch, a gradient through CenterColor, or an image.
	/// </summary>
	public class ChartInterior
	{
		private Color color = Color.White;
		private Color foreColor = Color.Black;
		private Color centerColor = Color.Empty;
		private InteriorType type = InteriorType.Solid;
		private HatchStyle hatchStyle = HatchStyle.BackwardDiagonal;
		private string imageUrl;

		public Color Color { get { return color; } set { color = value; } }
		public Color ForeColor { get { return foreColor; } set { foreColor = value; } }
		public Color CenterColor { get { return centerColor; } set { centerColor = value; } }
		public InteriorType Type { get { return type; } set { type = value; } }
		public HatchStyle HatchStyle { get { return hatchStyle; } set { hatchStyle = value; } }
		/// <summary>The path of an image file that fills the area.</summary>
		public string ImageUrl { get { return imageUrl; } set { imageUrl = value; } }

		public Brush GetBrush(Graphics graphics)
		{
			if(imageUrl != null && imageUrl.Length > 0)
				return new TextureBrush(Image.FromFile(imageUrl));
			if(type == InteriorType.Hatch)
				return new HatchBrush(hatchStyle, foreColor, color);
			if(!centerColor.IsEmpty)
			{
				// Color to CenterColor to Color across the drawing
				LinearGradientBrush brush = new LinearGradientBrush(graphics.VisibleClipBounds, color, color, LinearGradientMode.Horizontal);
				ColorBlend blend = new ColorBlend();
				blend.Colors = new Color[] {color, centerColor, color};
				blend.Positions = new float[] {0, 0.5f, 1};
				brush.InterpolationColors = blend;
				return brush;
			}
			return new SolidBrush(color);
		}
	}

	/// <summary>
	/// The color and width of a line.
	/// </summary>
	public class ChartLine
	{
		private Color color = Color.Black;
		private float width = 1;

		public Color Color { get { return color; } set { color = value; } }
		public float Width { get { return width; } set { width = value; } }

		public Pen GetPen(Graphics graphics)
		{
			return new Pen(color, width);
		}
	}

	/// <summary>
	/// A text with its font, color and format: a title, or the font of the x-axis labels.
	/// </summary>
	public class ChartText
	{
		private string text;
		private Font font = new Font(FontFamily.GenericSansSerif, 8);
		private Color foreColor = Color.Black;
		private StringFormat stringFormat = new StringFormat();

		public ChartText()
		{
			stringFormat.Alignment = StringAlignment.Center;
		}

		public string Text { get { return text; } set { text = value; } }
		public Font Font { get { return font; } set { font = value; } }
		public Color ForeColor { get { return foreColor; } set { foreColor = value; } }
		public StringFormat StringFormat { get { return stringFormat; } set { stringFormat = value; } }

		/// <summary>
		/// The size that a string takes in this font, turned when the format is vertical.
		/// </summary>
		internal SizeF Measure(Graphics graphics, string s)
		{
			if(s == null || s.Length == 0)
				return SizeF.Empty;
			SizeF size = graphics.MeasureString(s, font);
			if((stringFormat.FormatFlags & StringFormatFlags.DirectionVertical) != 0)
				return new SizeF(size.Height, size.Width);
			return size;
		}

		/// <summary>
		/// Draws a string in this font and format; vertical text is drawn turned a quarter clockwise.
		/// </summary>
		internal void Render(Graphics graphics, string s, RectangleF rect)
		{
			if(s == null)
				return;
			if((stringFormat.FormatFlags & StringFormatFlags.DirectionVertical) == 0)
			{
				graphics.DrawString(s, font, new SolidBrush(foreColor), rect, stringFormat);
				return;
			}
			StringFormat format = (StringFormat)stringFormat.Clone();
			format.FormatFlags &= ~StringFormatFlags.DirectionVertical;
			GraphicsState state = graphics.Save();
			graphics.TranslateTransform(rect.Right, rect.Top);
			graphics.RotateTransform(90);
			graphics.DrawString(s, font, new SolidBrush(foreColor), new RectangleF(0, 0, rect.Height, rect.Width), format);
			graphics.Restore(state);
		}
	}
}
