/*
 * Builds one column chart of twelve monthly values on each page load, styles its hatch fill, data
 * labels and line markers, and hands it to Chart1 to draw. It then binds the same point collection
 * to DataGrid1, so the grid lists the values behind the chart. OnInit attaches Page_Load to the
 * Load event through InitializeComponent. There is no postback check, so the chart objects are
 * created anew on every request.
 */
namespace ChartTest
{
	using System;
	using System.Drawing.Drawing2D;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	/// <summary>
	/// Summary description for WebForm6.
	/// </summary>
	public class WebForm6 : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.DataGrid DataGrid1;
		protected WebChart.ChartControl Chart1;
	
		private void Page_Load(object sender, System.EventArgs e)
		{
			WebChart.Chart ch = new WebChart.ColumnChart();
			ch.Data.Add(new WebChart.ChartPoint("Jan", 12));
			ch.Data.Add(new WebChart.ChartPoint("Feb", 32));
			ch.Data.Add(new WebChart.ChartPoint("Mar", 11));
			ch.Data.Add(new WebChart.ChartPoint("Apr", 15));
			ch.Data.Add(new WebChart.ChartPoint("May", 34));
			ch.Data.Add(new WebChart.ChartPoint("Jun", 23));
			ch.Data.Add(new WebChart.ChartPoint("Jul", 22));
			ch.Data.Add(new WebChart.ChartPoint("Aug", 17));
			ch.Data.Add(new WebChart.ChartPoint("Sep", 20));
			// October is the only negative value among the twelve, so the data runs from -3 up to
			// 34.
			ch.Data.Add(new WebChart.ChartPoint("Oct", -3));
			ch.Data.Add(new WebChart.ChartPoint("Nov", 16));
			ch.Data.Add(new WebChart.ChartPoint("Dec", 20));
			ch.Fill.Color = System.Drawing.Color.Transparent;
			ch.Fill.Type = WebChart.InteriorType.Hatch;
			ch.Fill.HatchStyle = System.Drawing.Drawing2D.HatchStyle.DottedDiamond;
			ch.Fill.ForeColor = System.Drawing.Color.LightBlue;
			ch.Line.Color = System.Drawing.Color.White;
			ch.Legend = "Salary";
			// Server.MapPath turns the app-relative ~/background.jpg into a physical file path on
			// the server before it is assigned to the plot background.
			Chart1.PlotBackground.ImageUrl = Server.MapPath("~/background.jpg");
			ch.DataLabels.ForeColor = System.Drawing.Color.White;
			ch.DataLabels.NumberFormat = "$0.00";
			ch.DataLabels.Position = WebChart.DataLabelPosition.Center;
			ch.DataLabels.Background.Color = System.Drawing.Color.SteelBlue;
			ch.DataLabels.ShowXTitle = true;
			ch.DataLabels.Border.Color = System.Drawing.Color.Red;
			ch.DataLabels.Separator = " ";
			ch.DataLabels.ShowLegend = true;
			ch.DataLabels.MaxPointsWidth = 1;
			ch.DataLabels.Visible = true;
			ch.ShowLineMarkers = true;
			ch.LineMarker = new WebChart.XLineMarker(6, System.Drawing.Color.Red, System.Drawing.Color.Green);
			Chart1.Charts.Add(ch);
			// RedrawChart is called only after the series is fully styled and added to
			// Chart1.Charts.
			Chart1.RedrawChart();
			// The grid is given the chart's own Data collection, and DataBind must follow the
			// DataSource assignment for the grid to read it.
			DataGrid1.DataSource = ch.Data;
			DataGrid1.DataBind();
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs first, so the Load handler is attached before base.OnInit
			// raises Init and the page moves on to Load.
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
