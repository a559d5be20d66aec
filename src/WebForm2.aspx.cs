using System;

namespace WebDemo
{
	/// <summary>
	/// Summary description for WebForm2.
	/// </summary>
	public class WebForm2 : System.Web.UI.Page
	{
		protected WebChart.ChartControl Chart1;

		private void Page_Load(object sender, System.EventArgs e)
		{
			WebChart.Chart ch = new WebChart.SmoothLineChart();
			ch.Data.Add(new WebChart.ChartPoint("January 2003", 5600));
			ch.Data.Add(new WebChart.ChartPoint("February 2003", 4360));
			ch.Data.Add(new WebChart.ChartPoint("March 2003", 3450));
			ch.Data.Add(new WebChart.ChartPoint("April 2003", 4940));
			ch.Data.Add(new WebChart.ChartPoint("May 2003", 5430));
			ch.Data.Add(new WebChart.ChartPoint("June 2003", 3420));
			ch.Data.Add(new WebChart.ChartPoint("July 2003", 5610));
			ch.Data.Add(new WebChart.ChartPoint("August 2003", 4230));
			ch.Data.Add(new WebChart.ChartPoint("September 2003", 3360));
			ch.Data.Add(new WebChart.ChartPoint("October 2003", 4150));
			ch.Data.Add(new WebChart.ChartPoint("Nomember 2003", 3130));
			ch.Data.Add(new WebChart.ChartPoint("December 2003", 3620));
			ch.Line.Color = System.Drawing.Color.Blue;
			ch.Legend = "Salary";
			ch.DataLabels.Visible = true;
			ch.DataLabels.NumberFormat = "C";
			Chart1.Charts.Add(ch);
			Chart1.XAxisFont.StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			Chart1.RedrawChart();
			
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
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
