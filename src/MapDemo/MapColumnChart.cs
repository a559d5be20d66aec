using System;
using System.Collections;
using System.Drawing;

namespace WebChartCSharp.MapDemo
{
	/// <summary>
	/// Summary description for MapColumnChart.
	/// </summary>
	public class MapColumnChart : WebChart.Chart
	{
		#region private properties
		/// <summary>
		/// Null unless a caller assigns a list; then each drawn column's rectangle is appended to
		/// it.
		/// </summary>
		private ArrayList rects;
		#endregion

		#region public properties
		public ArrayList Rects
		{
			get
			{
				return rects;
			}
			set
			{
				rects = value;
			}
		}
		#endregion

		#region constructors
		public MapColumnChart(WebChart.ChartPointCollection data):base(data)
		{
			
		}

		public MapColumnChart():base()
		{

		}

		public MapColumnChart(WebChart.ChartPointCollection data, Color color):base(data, color)
		{
			
		}
		#endregion


		/// <summary>
		/// Renders the chart on the graphics object.
		/// </summary>
		public override void Render(Graphics graphics, int width, int height)
		{
			WebChart.ChartEngine engine = Engine;

			float scaleX = engine.ScaleX;
			float scaleY = engine.ScaleY;

			// Get drawing objects
			Pen pen = Line.GetPen(graphics);
			Brush brush = Fill.GetBrush(graphics);


			float offset = 0;
			float columnWidth;
			// see if we are sharing
			if(Engine.Charts.Count > 1)
			{
				int totalBars = 0;
				int myBar = 0;
				// get the number of charts with bars
				foreach(WebChart.Chart chart in Engine.Charts)
				{
					// Checked before counting this chart, so myBar is its zero-based position
					// among the column charts.
					if(chart.Equals(this))
						myBar = totalBars;
					if(chart is MapColumnChart)
						totalBars++;
				}
                // One pixel per slot is left as a gap: scaleX 31 with three column charts gives
                // width 10, and the second starts at 11.
                columnWidth = (scaleX - 1) / totalBars;
				// set the offset
                offset = columnWidth * myBar + 1;
				
			}
			else
			{
				offset = 1;
				columnWidth = scaleX;
			}

			// Plot all points
			float y2, height2;
			float x = 0;
			foreach(WebChart.ChartPoint point in Data)
			{
				// Negative values get a positive height from a negative top, e.g. YValue -5 with
				// scaleY 2 gives y2 -10 and height 10.
				if(point.YValue * scaleY < 0)
				{
					y2 = (point.YValue * scaleY);
					height2 = -(point.YValue * scaleY);
				}
				else
				{
					y2 = 0;
					height2 = (point.YValue * scaleY);
				}
					// Draw bar
				Rectangle rect = new Rectangle((int)(x * scaleX + offset), (int)y2, (int)(columnWidth), (int)height2);
				Point [] points = {rect.Location};
				
				// Page from World through the world transform: libgdiplus does not implement Graphics.TransformPoints
				graphics.Transform.TransformPoints(points);

				
				// add the rect
				if(rects != null)
					rects.Add(new Rectangle(points[0], new Size((int)columnWidth, (int)height2)));

				graphics.FillRectangle(brush, rect);
				graphics.DrawRectangle(pen, rect);
				x++;
			}		
		}
	}
}
