/*
 * Two kinds of bar over the engine's slots. ColumnChart splits each slot among all ColumnCharts in
 * Engine.Charts. StackedColumnChart fills the whole slot and starts each bar on the sum of earlier
 * stacked values at that index. Both read the scales the engine set in GetBitmap and draw through
 * Chart.RenderBar.
 */
using System;
using System.Drawing;

namespace WebChart
{
	/// <summary>
	/// Bars from the value 0, side by side with the engine's other ColumnCharts.
	/// </summary>
	public class ColumnChart : Chart
	{
		public ColumnChart() : base()
		{
		}

		public ColumnChart(ChartPointCollection data) : base(data)
		{
		}

		public ColumnChart(ChartPointCollection data, Color color) : base(data, color)
		{
		}

		public override void Render(Graphics graphics, int width, int height)
		{
			float scaleX = Engine.ScaleX;
			float scaleY = Engine.ScaleY;
			Pen pen = Line.GetPen(graphics);
			Brush brush = Fill.GetBrush(graphics);
			// share the slot with the other column charts
			int totalBars = 0;
			int myBar = 0;
			foreach(Chart chart in Engine.Charts)
			{
				// Checking before counting gives this chart's zero-based place among ColumnCharts;
				// with two of them and scaleX 50, bars are 24.5 wide, at offsets 1 and 25.5.
				if(chart == this)
					myBar = totalBars;
				if(chart is ColumnChart)
					totalBars++;
			}
			float columnWidth = (scaleX - 1) / totalBars;
			float offset = columnWidth * myBar + 1;
			for(int i = 0; i < Data.Count; i++)
				RenderBar(graphics, brush, pen, Data[i], i * scaleX + offset, columnWidth, 0, Data[i].YValue * scaleY);
		}
	}

	/// <summary>
	/// Bars that stand on the sums of the StackedColumnCharts drawn before them.
	/// </summary>
	public class StackedColumnChart : Chart
	{
		public StackedColumnChart() : base()
		{
		}

		public StackedColumnChart(ChartPointCollection data) : base(data)
		{
		}

		public StackedColumnChart(ChartPointCollection data, Color color) : base(data, color)
		{
		}

		public override void Render(Graphics graphics, int width, int height)
		{
			float scaleX = Engine.ScaleX;
			float scaleY = Engine.ScaleY;
			Pen pen = Line.GetPen(graphics);
			Brush brush = Fill.GetBrush(graphics);
			for(int i = 0; i < Data.Count; i++)
			{
				float sum = 0;
				// Only earlier stacked charts count, and shorter ones are skipped past their end;
				// stacks of 5 and 3 put a value of 4 from 8 to 12.
				foreach(Chart chart in Engine.Charts)
				{
					if(chart == this)
						break;
					if(chart is StackedColumnChart && i < chart.Data.Count)
						sum += chart.Data[i].YValue;
				}
				RenderBar(graphics, brush, pen, Data[i], i * scaleX + 1, scaleX - 2, sum * scaleY, (sum + Data[i].YValue) * scaleY);
			}
		}
	}
}
