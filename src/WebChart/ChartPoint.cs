using System;
using System.Collections;

namespace WebChart
{
	/// <summary>
	/// A point of a chart: a label on the x axis and a value.
	/// </summary>
	public class ChartPoint
	{
		private string xValue;
		private float yValue;

		public ChartPoint(string xValue, float yValue)
		{
			this.xValue = xValue;
			this.yValue = yValue;
		}

		public string XValue { get { return xValue; } }
		public float YValue { get { return yValue; } }
	}

	/// <summary>
	/// The points of a chart.
	/// </summary>
	public class ChartPointCollection : CollectionBase
	{
		public ChartPointCollection()
		{
		}

		public ChartPointCollection(ChartPoint[] points)
		{
			InnerList.AddRange(points);
		}

		public ChartPoint this[int index] { get { return (ChartPoint)List[index]; } }

		public int Add(ChartPoint point)
		{
			return List.Add(point);
		}
	}
}
