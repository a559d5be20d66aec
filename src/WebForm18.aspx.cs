/*
 * Stacks five column series, each of twelve monthly values, onto Chart1 on the first request only,
 * each with its own legend text, fill colors and marker shape. The series are built in three ways:
 * by filling a ChartPointCollection and passing it to the constructor together with a color, by
 * passing a collection alone, or by passing a collection built from an array of points. Each
 * series is added to Chart1.Charts in turn, and RedrawChart is called once after the last.
 */
namespace ChartTest
{
	using System;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	/// <summary>
	/// A demo of stacked column charts.
	/// </summary>
	public class WebForm18 : System.Web.UI.Page
	{
		protected WebChart.ChartControl Chart1;
	
		/// <summary>
		/// Add charts here.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			if(!Page.IsPostBack)
			{
				// the first chart
				WebChart.ChartPointCollection points = new WebChart.ChartPointCollection();
				points.Add(new WebChart.ChartPoint("Jan", 20));
				points.Add(new WebChart.ChartPoint("Feb", 40));
				points.Add(new WebChart.ChartPoint("Mar", 20));
				points.Add(new WebChart.ChartPoint("Apr", 30));
				points.Add(new WebChart.ChartPoint("May", 30));
				// 00 is simply the integer 0, since C# has no octal literals; 07 and 01 further
				// down are likewise 7 and 1.
				points.Add(new WebChart.ChartPoint("Jun", 00));
				points.Add(new WebChart.ChartPoint("Jul", 50));
				points.Add(new WebChart.ChartPoint("Aug", 10));
				points.Add(new WebChart.ChartPoint("Sep", 90));
				points.Add(new WebChart.ChartPoint("Oct", 20));
				points.Add(new WebChart.ChartPoint("Nov", 50));
				points.Add(new WebChart.ChartPoint("Dec", 60));
				// The second argument is a color, Black here and for the second series. The
				// remaining series use the one-argument constructor.
				WebChart.Chart ch = new WebChart.StackedColumnChart(points, System.Drawing.Color.Black);
				ch.Legend = "User A";
				ch.Fill.Color = System.Drawing.Color.Maroon;
				// The marker reads ch.Fill.Color at this moment, and Color is a struct, so this
				// line must follow the Maroon assignment above or the marker would get the earlier
				// fill color.
				ch.LineMarker = new WebChart.CircleLineMarker(6, ch.Fill.Color, ch.Line.Color);
				// add the series to the chart control
				Chart1.Charts.Add(ch);
				// the second chart
				WebChart.ChartPointCollection points2 = new WebChart.ChartPointCollection();
				points2.Add(new WebChart.ChartPoint("Jan", 20));
				points2.Add(new WebChart.ChartPoint("Feb", 25));
				points2.Add(new WebChart.ChartPoint("Mar", 40));
				points2.Add(new WebChart.ChartPoint("Apr", 10));
				points2.Add(new WebChart.ChartPoint("May", 30));
				points2.Add(new WebChart.ChartPoint("Jun", 10));
				points2.Add(new WebChart.ChartPoint("Jul", 30));
				points2.Add(new WebChart.ChartPoint("Aug", 20));
				points2.Add(new WebChart.ChartPoint("Sep", 44));
				points2.Add(new WebChart.ChartPoint("Oct", 33));
				points2.Add(new WebChart.ChartPoint("Nov", 13));
				points2.Add(new WebChart.ChartPoint("Dec", 26));
				WebChart.Chart ch2 = new WebChart.StackedColumnChart(points2,System.Drawing.Color.Black);
				ch2.Legend = "User B";
				ch2.Fill.Color = System.Drawing.Color.Crimson;
				// Same pattern as the first series: the marker copies the Crimson fill set on the
				// line above, so the two assignments cannot swap places.
				ch2.LineMarker = new WebChart.SquareLineMarker(6, ch2.Fill.Color, ch2.Line.Color);
				Chart1.Charts.Add(ch2);
				// a third chart, a dynamic gradient is used
				WebChart.Chart ch3 = new WebChart.StackedColumnChart();
				// Assigning a new collection to points2 does not touch what was already passed to
				// ch2, so the points added next go only to the next series.
				points2 = new WebChart.ChartPointCollection();
				points2.Add(new WebChart.ChartPoint("Jan", 20));
				points2.Add(new WebChart.ChartPoint("Feb", 40));
				points2.Add(new WebChart.ChartPoint("Mar", 40));
				points2.Add(new WebChart.ChartPoint("Apr", 60));
				points2.Add(new WebChart.ChartPoint("May", 10));
				points2.Add(new WebChart.ChartPoint("Jun", 07));
				points2.Add(new WebChart.ChartPoint("Jul", 15));
				points2.Add(new WebChart.ChartPoint("Aug", 23));
				points2.Add(new WebChart.ChartPoint("Sep", 00));
				points2.Add(new WebChart.ChartPoint("Oct", 25));
				points2.Add(new WebChart.ChartPoint("Nov", 01));
				points2.Add(new WebChart.ChartPoint("Dec", 30));
				ch3 = new WebChart.StackedColumnChart(points2);
				ch3.Legend = "User D";
				ch3.Fill.Color = System.Drawing.Color.Red;
				ch3.Fill.ForeColor = System.Drawing.Color.Blue;
				// CenterColor is set alongside Color and ForeColor here and for User E, but not
				// for the SaddleBrown series.
				ch3.Fill.CenterColor = System.Drawing.Color.Black;
				ch3.LineMarker = new WebChart.XLineMarker(6, ch3.Fill.Color, ch3.Line.Color);
				Chart1.Charts.Add(ch3);

				points2 = new WebChart.ChartPointCollection();
				points2.Add(new WebChart.ChartPoint("Jan", 10));
				points2.Add(new WebChart.ChartPoint("Feb", 24));
				points2.Add(new WebChart.ChartPoint("Mar", 18));
				points2.Add(new WebChart.ChartPoint("Apr", 22));
				points2.Add(new WebChart.ChartPoint("May", 11));
				points2.Add(new WebChart.ChartPoint("Jun", 19));
				points2.Add(new WebChart.ChartPoint("Jul", 21));
				points2.Add(new WebChart.ChartPoint("Aug", 20));
				points2.Add(new WebChart.ChartPoint("Sep", 14));
				points2.Add(new WebChart.ChartPoint("Oct", 34));
				points2.Add(new WebChart.ChartPoint("Nov", 12));
				points2.Add(new WebChart.ChartPoint("Dec", 20));
				ch3 = new WebChart.StackedColumnChart(points2);
				ch3.Legend = "User D";
				ch3.Fill.Color = System.Drawing.Color.SaddleBrown;
				ch3.Fill.ForeColor = System.Drawing.Color.Blue;
				// Transparent is passed as the marker's first color, where the other series pass
				// their fill color.
				ch3.LineMarker = new WebChart.DiamondLineMarker(6, System.Drawing.Color.Transparent, ch3.Line.Color);
				Chart1.Charts.Add(ch3);
				points2 = new WebChart.ChartPointCollection();
				// Here the twelve points go in as an array wrapped by the ChartPointCollection
				// constructor, instead of one Add call per point.
				ch3 = new WebChart.StackedColumnChart(new WebChart.ChartPointCollection(new WebChart.ChartPoint[] {new WebChart.ChartPoint("Jan", 10),
															   new WebChart.ChartPoint("Feb", 00), 
															   new WebChart.ChartPoint("Mar", 20),
															   new WebChart.ChartPoint("Apr", 70), 
															   new WebChart.ChartPoint("May", 20),
															   new WebChart.ChartPoint("Jun", 32), 
															   new WebChart.ChartPoint("Jul", 25),
															   new WebChart.ChartPoint("Aug", 29), 
															   new WebChart.ChartPoint("Sep", 12),
															   new WebChart.ChartPoint("Oct", 17), 
															   new WebChart.ChartPoint("Nov", 18),
															   new WebChart.ChartPoint("Dec", 01)}));
				ch3.Legend = "User E";
				ch3.Fill.Color = System.Drawing.Color.Brown;
				ch3.Fill.ForeColor = System.Drawing.Color.Blue;
				ch3.Fill.CenterColor = System.Drawing.Color.Black;
				ch3.LineMarker = new WebChart.TriangleLineMarker(6, ch3.Fill.Color, ch3.Line.Color);
				Chart1.Charts.Add(ch3);
				// RedrawChart runs once, after the fifth series has been added.
				Chart1.RedrawChart();
			}
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent attaches Page_Load before base.OnInit continues the page's init
			// phase.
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
