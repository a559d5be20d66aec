/*
 * Draws one line chart of twelve monthly values into chart1 on the first request only, after
 * setting how the X and Y axis titles are aligned, with the Y title laid out vertically. The whole
 * setup sits behind an IsPostBack check, so a postback adds no series and makes no RedrawChart
 * call.
 */
using System;

namespace WebDemo
{
	/// <summary>
	/// Vertical Y-axis title demo.
	/// </summary>
	public class WebForm13 : System.Web.UI.Page
	{
		protected WebChart.ChartControl chart1;

		private void Page_Load(object sender, System.EventArgs e)
		{
			if(!Page.IsPostBack)
			{
				// do this
				chart1.XTitle.StringFormat.Alignment = System.Drawing.StringAlignment.Far;
				// Far alignment puts the X title at the end of its line, and Near line alignment
				// puts it at the top of its layout box.
				chart1.XTitle.StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
				// DirectionVertical makes the Y title text run vertically, and Near on the next
				// line places it at the start of that vertical run.
				chart1.YTitle.StringFormat.FormatFlags = System.Drawing.StringFormatFlags.DirectionVertical;
				chart1.YTitle.StringFormat.Alignment = System.Drawing.StringAlignment.Near;
				// add chart
				WebChart.Chart ch = new WebChart.LineChart();
				ch.Line.Color = System.Drawing.Color.SpringGreen;
				ch.Line.Width = 3;
				ch.LineMarker = new WebChart.XLineMarker(10, System.Drawing.Color.Black, System.Drawing.Color.LightGray);
				ch.DataLabels.Visible = true;
				ch.DataLabels.ForeColor = System.Drawing.Color.LightGray;
				WebChart.ChartPointCollection points = ch.Data;
				points.Add(new WebChart.ChartPoint("Jan", 20));
				points.Add(new WebChart.ChartPoint("Feb", 25));
				points.Add(new WebChart.ChartPoint("Mar", 40));
				points.Add(new WebChart.ChartPoint("Apr", 10));
				points.Add(new WebChart.ChartPoint("May", 30));
				points.Add(new WebChart.ChartPoint("Jun", 10));
				points.Add(new WebChart.ChartPoint("Jul", 30));
				points.Add(new WebChart.ChartPoint("Aug", 20));
				points.Add(new WebChart.ChartPoint("Sep", 44));
				points.Add(new WebChart.ChartPoint("Oct", 33));
				points.Add(new WebChart.ChartPoint("Nov", 13));
				points.Add(new WebChart.ChartPoint("Dec", 26));
				// The series joins chart1 only after its style and all twelve points are set, and
				// RedrawChart follows as the last step.
				chart1.Charts.Add(ch);
				chart1.RedrawChart();
			}
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Load is wired inside InitializeComponent, before base.OnInit, so Page_Load is in
			// place before the page reaches Load.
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
