using System;

namespace WebDemo
{
	/// <summary>
	/// Demo of smooth line charts.
	/// </summary>
	public class WebForm12 : System.Web.UI.Page
	{
		protected WebChart.ChartControl Chart1;

		private void Page_Load(object sender, System.EventArgs e)
		{
			WebChart.Chart ch = new WebChart.SmoothLineChart();
			WebChart.ChartPointCollection points = ch.Data;
			points.Add(new WebChart.ChartPoint("2002.05.05",1));
			points.Add(new WebChart.ChartPoint("2002.05.07",2));
			points.Add(new WebChart.ChartPoint("2002.05.08",2));
			points.Add(new WebChart.ChartPoint("2002.05.09",4));
			points.Add(new WebChart.ChartPoint("2002.05.10",10));
			points.Add(new WebChart.ChartPoint("2002.05.11",7));
			ch.Legend = "Stuff";
			Chart1.Charts.Add(ch);
			ch.DataLabels.Visible = true;
			Chart1.YTitle.StringFormat.FormatFlags = System.Drawing.StringFormatFlags.DirectionVertical;
			Chart1.YTitle.StringFormat.Alignment = System.Drawing.StringAlignment.Near;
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
