namespace WebChart
{
	using System;
	using System.Data;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	/// <summary>
	/// Summary description for WebForm7.
	/// </summary>
	public class WebForm7 : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Button Button1;
		protected System.Web.UI.WebControls.Label Label1;
		protected ChartControl Chart1;
	
		private void Page_Load(object sender, System.EventArgs e)
		{
			DataSet dst = new DataSet("Test");
			dst.Tables.Add("SomeData");
			DataTable dt = dst.Tables["SomeData"];
			dt.Columns.Add("ColumnX");
			dt.Columns.Add("Column1");
			dt.Columns.Add("Column2");
			dt.Columns.Add("Column3");
			dt.Columns.Add("Column4");
			dt.Columns.Add("Column5");
			DataRow nr = dt.NewRow();
			nr["ColumnX"] = "Jan";
			nr["Column1"] = 123;
			nr["Column2"] = 23;
			nr["Column3"] = 55;
			nr["Column4"] = 43;
			nr["Column5"] = 37;
			dt.Rows.Add(nr);
			nr = dt.NewRow();
			nr["ColumnX"] = "Jan";
			nr["Column1"] = 123;
			nr["Column2"] = 23;
			nr["Column3"] = 55;
			nr["Column4"] = 43;
			nr["Column5"] = 37;
			dt.Rows.Add(nr);
			AddChartsToControl(Chart1,  typeof(SmoothLineChart), dst.Tables["SomeData"], "ColumnX", new string[] {"Column1", "Column2", "Column3", "Column4", "Column5"});
			Label1.Text = Chart1.ImageID;
			Chart1.RedrawChart();
		}

		/// <summary>
		/// Adds a Chart collection to the ChartControl from a data table.
		/// </summary>
		private void AddChartsToControl(ChartControl chart, System.Type chartType, DataTable dt, string xValueColumnName, params string[] yColumnNames)
		{
			// create a ChartPointCollection for each possible chart
			ChartPointCollection [] chartPoints = new ChartPointCollection[yColumnNames.Length];
			for(int i = 0; i < yColumnNames.Length; i++)
			{
				// create the chart
				Chart ch = (Chart)Activator.CreateInstance(chartType);
				chartPoints[i] = ch.Data;
				// set properties for chart
				ch.Legend = yColumnNames[i];
				// add chart to control
				chart.Charts.Add(ch);
			}
			foreach(DataRow row in dt.Rows)
			{
				string label = row[xValueColumnName].ToString();
				// get the values for each chart
				for(int i = 0; i < yColumnNames.Length; i++)
				{
					float val = 0;
					if(!(row[yColumnNames[i]] is DBNull))
						val = Convert.ToSingle(row[yColumnNames[i]]);
					else
						val = 0;
					chartPoints[i].Add(new ChartPoint(label, val));
				}
			}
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
