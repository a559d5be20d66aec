/*
 * Plots three scatter series against dates on each page load. Each series walks the same 100-day
 * span from the parsed start date with a different step, giving 100, 50 and 34 points whose Y
 * values are the day offset times 1, 2 and 3. The X labels are date strings, and XDataType marks
 * them as date values. The variable ch is reused, and each new series is created only after the
 * previous one has been added to Chart1.
 */
namespace WebDemo
{
	using System;
	using System.Drawing;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	/// <summary>
	/// Summary description for WebForm17.
	/// </summary>
	public class WebForm17 : System.Web.UI.Page
	{
		protected WebChart.ChartControl Chart1;
		private void Page_Load(object sender, System.EventArgs e)
		{
			// X axis labels are drawn vertically and without wrapping, so each date string stays
			// on one line.
			Chart1.XAxisFont.StringFormat.FormatFlags = StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
			// DateTime.Parse reads the string with the server's current culture, and
			// ToShortDateString below also formats by that culture, so the label text varies with
			// it.
			DateTime date = DateTime.Parse("2-Jan-03");
			WebChart.ScatterChart ch = new WebChart.ScatterChart();
			for(int i = 0; i < 100; i += 1)
			{
				ch.Data.Add(new WebChart.ChartPoint((date.AddDays(i)).ToShortDateString(),i));
			}
			ch.ScatterLines = WebChart.ScatterChart.ScatterLinesOption.LinesNoPoints;
			ch.XDataType = WebChart.ScatterChart.XValueDataType.DateTimeValues;
			Chart1.Charts.Add(ch);
			ch = new WebChart.ScatterChart();
			for(int i = 0; i < 100; i += 2)
			{
				ch.Data.Add(new WebChart.ChartPoint((date.AddDays(i)).ToShortDateString(),i*2));
			}
			ch.ScatterLines = WebChart.ScatterChart.ScatterLinesOption.PointsNoLines;
			ch.XDataType = WebChart.ScatterChart.XValueDataType.DateTimeValues;
			Chart1.Charts.Add(ch);
			ch = new WebChart.ScatterChart();
			for(int i = 0; i < 100; i += 3)
			{
				// Step 3 yields i = 0, 3, ..., 99, so this third series has 34 points with Y from
				// 0 to 297.
				ch.Data.Add(new WebChart.ChartPoint((date.AddDays(i)).ToShortDateString(),i*3));
			}
			ch.ScatterLines = WebChart.ScatterChart.ScatterLinesOption.LinesNoPoints;
			ch.XDataType = WebChart.ScatterChart.XValueDataType.DateTimeValues;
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
