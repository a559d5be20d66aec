/*
 * Builds two column series, calls RedrawChart, then writes an HTML image map from the first
 * series' recorded bar rectangles. Each area is titled with its point's label and value. The map
 * can only be built after the redraw, and the usemap attribute links the image to the map through
 * the name map1.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Text;

namespace WebChartCSharp.MapDemo
{
	/// <summary>
	/// A column chart with an image map: an area titled with its point on each bar of the first chart.
	/// </summary>
	public class WebForm1 : System.Web.UI.Page
	{
		protected WebChart.ChartControl Chart1;
		protected System.Web.UI.WebControls.Literal Map1;

		private void Page_Load(object sender, System.EventArgs e)
		{
			MapColumnChart ch = new MapColumnChart();
			ch.Data.Add(new WebChart.ChartPoint("Jan", 12));
			ch.Data.Add(new WebChart.ChartPoint("Feb", 32));
			ch.Data.Add(new WebChart.ChartPoint("Mar", -8));
			ch.Data.Add(new WebChart.ChartPoint("Apr", 20));
			// Only the first series gets a Rects list, so only its bars appear in the map.
			ch.Rects = new ArrayList();
			Chart1.Charts.Add(ch);
			MapColumnChart ch2 = new MapColumnChart();
			ch2.Data.Add(new WebChart.ChartPoint("Jan", 18));
			ch2.Data.Add(new WebChart.ChartPoint("Feb", -5));
			ch2.Data.Add(new WebChart.ChartPoint("Mar", 10));
			ch2.Data.Add(new WebChart.ChartPoint("Apr", 25));
			ch2.Fill.Color = Color.Orange;
			Chart1.Charts.Add(ch2);
			Chart1.RedrawChart();
			StringBuilder map = new StringBuilder("<map name=\"map1\">");
			for(int i = 0; i < ch.Rects.Count; i++)
			{
				// Rectangle i is paired with point i, so the list must hold one rectangle per
				// point, in data order.
				Rectangle rect = (Rectangle)ch.Rects[i];
				map.AppendFormat("<area shape=\"rect\" coords=\"{0},{1},{2},{3}\" title=\"{4}: {5}\" href=\"#\">", rect.Left, rect.Top, rect.Right, rect.Bottom, ch.Data[i].XValue, ch.Data[i].YValue);
			}
			Map1.Text = map.Append("</map>").ToString();
			Chart1.Attributes["usemap"] = "#map1";
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
