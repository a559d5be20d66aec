using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebChart
{
	/// <summary>
	/// A web control that draws its charts to a PNG file under the site and shows it as an image.
	/// </summary>
	public class ChartControl : WebControl
	{
		/// <summary>
		/// Images are saved under this folder, and the src written for the img tag is resolved from
		/// the same path.
		/// </summary>
		private const string Folder = "~/WebCharts/";
		private ChartEngine engine = new ChartEngine();

		public ChartControl() : base(HtmlTextWriterTag.Img)
		{
		}

		public ChartCollection Charts { get { return engine.Charts; } }
		public ChartInterior PlotBackground { get { return engine.PlotBackground; } }
		public ChartText XTitle { get { return engine.XTitle; } }
		public ChartText YTitle { get { return engine.YTitle; } }
		public ChartText XAxisFont { get { return engine.XAxisFont; } }
		/// <summary>The name of this image, from its page's path and its own id, so that each request draws over the last.</summary>
		public string ImageID { get { return Page.AppRelativeVirtualPath.Substring(2).Replace('/', '_') + "_" + ClientID; } }

		/// <summary>
		/// Draws the charts at the control's size and saves them as the image.
		/// </summary>
		public void RedrawChart()
		{
			string folder = MapPathSecure(Folder);
			Directory.CreateDirectory(folder);
			// Falls back to 400 by 300 when no size is set. Otherwise the unit's number is taken
			// as pixels, whatever its type.
			Bitmap bitmap = engine.GetBitmap(Width.IsEmpty ? 400 : (int)Width.Value, Height.IsEmpty ? 300 : (int)Height.Value);
			// The file name depends only on page and control, so each redraw overwrites the
			// previous image.
			bitmap.Save(Path.Combine(folder, ImageID + ".png"), ImageFormat.Png);
			bitmap.Dispose();
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			base.AddAttributesToRender(writer);
			writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveUrl(Folder + ImageID + ".png"));
			writer.AddAttribute(HtmlTextWriterAttribute.Alt, "");
		}
	}
}
