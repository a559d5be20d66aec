using System;
using System.Drawing;

namespace WebChart
{
	/// <summary>
	/// Where a data label stands against its point.
	/// </summary>
	public enum DataLabelPosition
	{
		Top,
		Center
	}

	/// <summary>
	/// The labels that show the value of each point of a chart.
	/// </summary>
	public class DataLabels
	{
		private bool visible;
		private string numberFormat;
		private Color foreColor = Color.Black;
		private ChartInterior background = new ChartInterior();
		private ChartLine border = new ChartLine();
		private DataLabelPosition position = DataLabelPosition.Top;
		private bool showLegend;
		private bool showXTitle;
		private string separator = ", ";
		private int maxPointsWidth;
		private Font font = new Font(FontFamily.GenericSansSerif, 7);

		public DataLabels()
		{
			background.Color = Color.Transparent;
			border.Color = Color.Transparent;
		}

		public bool Visible { get { return visible; } set { visible = value; } }
		public string NumberFormat { get { return numberFormat; } set { numberFormat = value; } }
		public Color ForeColor { get { return foreColor; } set { foreColor = value; } }
		public ChartInterior Background { get { return background; } }
		public ChartLine Border { get { return border; } }
		public DataLabelPosition Position { get { return position; } set { position = value; } }
		public bool ShowLegend { get { return showLegend; } set { showLegend = value; } }
		public bool ShowXTitle { get { return showXTitle; } set { showXTitle = value; } }
		public string Separator { get { return separator; } set { separator = value; } }
		/// <summary>How many point slots a label may be wide before it wraps; 0 is no limit.</summary>
		public int MaxPointsWidth { get { return maxPointsWidth; } set { maxPointsWidth = value; } }

		/// <summary>
		/// The label of a point: the legend, the x value and the formatted value, as they are shown.
		/// </summary>
		public string GetText(string legend, ChartPoint point)
		{
			string text = point.YValue.ToString(numberFormat);
			if(showXTitle)
				text = point.XValue + separator + text;
			if(showLegend && legend != null)
				text = legend + separator + text;
			return text;
		}

		/// <summary>
		/// Draws a label centred on x, above y or centred on it.
		/// </summary>
		public void Render(Graphics graphics, string text, float x, float y, float scaleX)
		{
			SizeF size = maxPointsWidth > 0 ? graphics.MeasureString(text, font, (int)(maxPointsWidth * scaleX)) : graphics.MeasureString(text, font);
			RectangleF rect = new RectangleF(x - size.Width / 2, position == DataLabelPosition.Center ? y - size.Height / 2 : y - size.Height - 4, size.Width, size.Height);
			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			graphics.FillRectangle(background.GetBrush(graphics), rect);
			graphics.DrawRectangle(border.GetPen(graphics), rect.X, rect.Y, rect.Width, rect.Height);
			graphics.DrawString(text, font, new SolidBrush(foreColor), rect, format);
		}
	}
}
