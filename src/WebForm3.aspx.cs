using System;

namespace WebDemo
{
	/// <summary>
	/// Summary description for WebForm3.
	/// </summary>
	public class WebForm3 : System.Web.UI.Page
	{
		protected WebChart.ChartControl Chart1;

		/// <summary>
		/// Adds to page load.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			WebChart.Chart ch = new WebChart.AreaChart();
			ch.Data.Add(new WebChart.ChartPoint("Ene", 123));
			ch.Data.Add(new WebChart.ChartPoint("Ene", 33));
			ch.Data.Add(new WebChart.ChartPoint("Ene", 23));
			ch.Line.Color = System.Drawing.Color.Blue;
			Chart1.Charts.Add(ch);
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
