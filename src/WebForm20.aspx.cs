/*
 * Draws two straight-line series on each page load: twelve monthly values, and the same twelve
 * values negated, so the second line mirrors the first across zero. Both series share the blue
 * line color, the legend text and the data-label NumberFormat. A single variable, LineChart1, is
 * reused and points to the second series once the first has been added to Chart1.
 */
using System;

namespace WebDemo
{
	/// <summary>
	/// Summary description for WebForm20.
	/// </summary>
	public class WebForm20 : System.Web.UI.Page
	{
		protected WebChart.ChartControl Chart1;

		/// <summary>
		/// Adds to page load.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			// positive line
			WebChart.Chart LineChart1 = new WebChart.LineChart();
			LineChart1.Data.Add(new WebChart.ChartPoint("January 2003", 5600));
			LineChart1.Data.Add(new WebChart.ChartPoint("February 2003", 4360));
			LineChart1.Data.Add(new WebChart.ChartPoint("March 2003", 3450));
			LineChart1.Data.Add(new WebChart.ChartPoint("April 2003", 4940));
			LineChart1.Data.Add(new WebChart.ChartPoint("May 2003", 5430));
			LineChart1.Data.Add(new WebChart.ChartPoint("June 2003", 3420));
			LineChart1.Data.Add(new WebChart.ChartPoint("July 2003", 5610));
			LineChart1.Data.Add(new WebChart.ChartPoint("August 2003", 4230));
			LineChart1.Data.Add(new WebChart.ChartPoint("September 2003", 3360));
			LineChart1.Data.Add(new WebChart.ChartPoint("October 2003", 4150));
			LineChart1.Data.Add(new WebChart.ChartPoint("Nomember 2003", 3130));
			LineChart1.Data.Add(new WebChart.ChartPoint("December 2003", 3620));
			LineChart1.Line.Color = System.Drawing.Color.Blue;
			LineChart1.Legend = "Salary";
			LineChart1.DataLabels.Visible = true;
			LineChart1.DataLabels.NumberFormat = "C";
			Chart1.Charts.Add(LineChart1);

			// negative line
			LineChart1 = new WebChart.LineChart();
			// Each value is the negative of the matching month above, for example 5600 in January
			// becomes -5600, so the plotted values span -5610 to 5610.
			LineChart1.Data.Add(new WebChart.ChartPoint("January 2003", -5600));
			LineChart1.Data.Add(new WebChart.ChartPoint("February 2003", -4360));
			LineChart1.Data.Add(new WebChart.ChartPoint("March 2003", -3450));
			LineChart1.Data.Add(new WebChart.ChartPoint("April 2003", -4940));
			LineChart1.Data.Add(new WebChart.ChartPoint("May 2003", -5430));
			LineChart1.Data.Add(new WebChart.ChartPoint("June 2003", -3420));
			LineChart1.Data.Add(new WebChart.ChartPoint("July 2003", -5610));
			LineChart1.Data.Add(new WebChart.ChartPoint("August 2003", -4230));
			LineChart1.Data.Add(new WebChart.ChartPoint("September 2003", -3360));
			LineChart1.Data.Add(new WebChart.ChartPoint("October 2003", -4150));
			LineChart1.Data.Add(new WebChart.ChartPoint("Nomember 2003", -3130));
			LineChart1.Data.Add(new WebChart.ChartPoint("December 2003", -3620));
			LineChart1.Line.Color = System.Drawing.Color.Blue;
			// Both series carry the same legend text, "Salary".
			LineChart1.Legend = "Salary";
			LineChart1.DataLabels.Visible = true;
			LineChart1.DataLabels.NumberFormat = "C";
			Chart1.Charts.Add(LineChart1);
			// Near places each X axis label at the start of its layout area, which is the left
			// side for left-to-right text.
			Chart1.XAxisFont.StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			// RedrawChart is called once, after both series are in Charts.
			Chart1.RedrawChart();
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Page_Load is subscribed to Load in InitializeComponent, ahead of base.OnInit.
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
