// Part of the stand-in for DevExpress reports: computes a report's pages from its bands and rows
// and draws them with System.Drawing, for the preview and for printing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
	/// <summary>
	/// The pages of one run of a report. Page 1 starts with the report header; every page has the
	/// page header at the top and the page footer at the bottom; the detail band prints once per
	/// row (once without a data source) and the report footer follows the last row.
	/// </summary>
	internal class ReportDocument
	{
		#region Nested types

		private class PlacedBand
		{
			public Band Band;
			public float Top;
			public object Row;
		}

		#endregion

		#region Fields

		private readonly XtraReport report;
		private readonly IList<object> rows;
		private readonly List<List<PlacedBand>> pages = new List<List<PlacedBand>>();
		private readonly DateTime printDate = DateTime.Now;
		private readonly Dictionary<Font, Font> fonts = new Dictionary<Font, Font>();
		private float scale;

		#endregion

		public ReportDocument(XtraReport report, IList<object> rows)
		{
			this.report = report;
			this.rows = rows;
			BuildPages();
		}

		public int PageCount
		{
			get { return pages.Count; }
		}

		#region Paging

		private void BuildPages()
		{
			BandCollection bands = report.Bands;
			ReportHeaderBand reportHeader = bands.Find<ReportHeaderBand>();
			PageHeaderBand pageHeader = bands.Find<PageHeaderBand>();
			DetailBand detail = bands.Find<DetailBand>();
			ReportFooterBand reportFooter = bands.Find<ReportFooterBand>();
			PageFooterBand pageFooter = bands.Find<PageFooterBand>();

			float top = report.Margins.Top;
			float bottom = report.PageHeight - report.Margins.Bottom;
			float limit = bottom - (pageFooter != null ? pageFooter.Height : 0);

			List<PlacedBand> page = new List<PlacedBand>();
			pages.Add(page);
			float y = top;
			y = Place(page, reportHeader, y, null);
			y = Place(page, pageHeader, y, null);

			if (detail != null)
			{
				IList<object> detailRows = rows ?? new object[] { null };
				foreach (object row in detailRows)
				{
					// A band taller than an empty page still goes on that page.
					if (y + detail.Height > limit && page.Count > 0 && page[page.Count - 1].Band != pageHeader)
					{
						page = NewPage(pageHeader, top, out y);
					}
					y = Place(page, detail, y, row);
				}
			}

			if (reportFooter != null && y + reportFooter.Height > limit)
			{
				page = NewPage(pageHeader, top, out y);
			}
			Place(page, reportFooter, y, null);

			if (pageFooter != null)
			{
				foreach (List<PlacedBand> p in pages) Place(p, pageFooter, bottom - pageFooter.Height, null);
			}
		}

		private List<PlacedBand> NewPage(PageHeaderBand pageHeader, float top, out float y)
		{
			List<PlacedBand> page = new List<PlacedBand>();
			pages.Add(page);
			y = Place(page, pageHeader, top, null);
			return page;
		}

		private static float Place(List<PlacedBand> page, Band band, float y, object row)
		{
			if (band == null) return y;
			page.Add(new PlacedBand { Band = band, Top = y, Row = row });
			return y + band.Height;
		}

		#endregion

		#region Drawing

		/// <summary>
		/// Draws page <paramref name="pageIndex"/> (from 0) in pixels at <paramref name="dpi"/>,
		/// the page's top left corner at the graphics' origin. Fonts are sized in pixels too, so
		/// the drawing does not depend on the resolution the graphics reports.
		/// </summary>
		public void DrawPage(Graphics g, int pageIndex, float dpi)
		{
			g.PageUnit = GraphicsUnit.Pixel;
			scale = dpi / report.Dpi;
			fonts.Clear();
			foreach (PlacedBand placed in pages[pageIndex])
			{
				DrawChildren(g, placed.Band, report.Margins.Left, placed.Top, placed.Row, pageIndex);
			}
			foreach (Font font in fonts.Values) font.Dispose();
			fonts.Clear();
		}

		/// <summary>
		/// The page as a white bitmap at <paramref name="dpi"/>.
		/// </summary>
		public Bitmap RenderPage(int pageIndex, float dpi)
		{
			Bitmap bitmap = new Bitmap((int)(report.PageWidth * dpi / report.Dpi), (int)(report.PageHeight * dpi / report.Dpi));
			bitmap.SetResolution(dpi, dpi);
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				g.Clear(Color.White);
				DrawPage(g, pageIndex, dpi);
			}
			return bitmap;
		}

		private void DrawChildren(Graphics g, XRControl parent, float x, float y, object row, int pageIndex)
		{
			foreach (XRControl control in parent.Controls)
			{
				if (!control.Visible) continue;
				DrawControl(g, control, new RectangleF(x + control.Location.X, y + control.Location.Y, control.Size.Width, control.Size.Height), row, pageIndex);
			}
		}

		private void DrawControl(Graphics g, XRControl control, RectangleF bounds, object row, int pageIndex)
		{
			RectangleF rect = new RectangleF(bounds.X * scale, bounds.Y * scale, bounds.Width * scale, bounds.Height * scale);
			if (!control.BackColor.IsEmpty && control.BackColor.A > 0)
			{
				using (Brush brush = new SolidBrush(control.BackColor)) g.FillRectangle(brush, rect);
			}

			if (control is XRTable)
			{
				float rowY = bounds.Y;
				foreach (XRControl tableRow in control.Controls)
				{
					if (!tableRow.Visible) continue;
					RectangleF rowBounds = new RectangleF(bounds.X, rowY, bounds.Width, tableRow.Size.Height);
					DrawControl(g, tableRow, rowBounds, row, pageIndex);
					rowY += tableRow.Size.Height;
				}
			}
			else if (control is XRTableRow)
			{
				float cellX = bounds.X;
				foreach (XRControl cell in control.Controls)
				{
					if (!cell.Visible) continue;
					DrawControl(g, cell, new RectangleF(cellX, bounds.Y, cell.Size.Width, bounds.Height), row, pageIndex);
					cellX += cell.Size.Width;
				}
			}
			else if (control is XRLine)
			{
				// Line widths are screen pixels (1/96 inch).
				float width = Math.Max(1F, ((XRLine)control).LineWidth * scale * report.Dpi / 96F);
				using (Pen pen = new Pen(ForeColorOf(control), width))
				{
					float middle = rect.Top + rect.Height / 2;
					g.DrawLine(pen, rect.Left, middle, rect.Right, middle);
				}
			}
			else
			{
				DrawText(g, control, rect, GetText(control, row, pageIndex));
				DrawChildren(g, control, bounds.X, bounds.Y, row, pageIndex);
			}

			if (control.Borders != BorderSide.None)
			{
				using (Pen pen = new Pen(Color.Black, Math.Max(1F, scale * report.Dpi / 96F)))
				{
					if ((control.Borders & BorderSide.Left) != 0) g.DrawLine(pen, rect.Left, rect.Top, rect.Left, rect.Bottom);
					if ((control.Borders & BorderSide.Top) != 0) g.DrawLine(pen, rect.Left, rect.Top, rect.Right, rect.Top);
					if ((control.Borders & BorderSide.Right) != 0) g.DrawLine(pen, rect.Right, rect.Top, rect.Right, rect.Bottom);
					if ((control.Borders & BorderSide.Bottom) != 0) g.DrawLine(pen, rect.Left, rect.Bottom, rect.Right, rect.Bottom);
				}
			}
		}

		private void DrawText(Graphics g, XRControl control, RectangleF rect, string text)
		{
			if (string.IsNullOrEmpty(text)) return;
			PaddingInfo padding = control.Padding;
			RectangleF inner = new RectangleF(
				rect.X + padding.Left * scale, rect.Y + padding.Top * scale,
				rect.Width - (padding.Left + padding.Right) * scale, rect.Height - (padding.Top + padding.Bottom) * scale);
			using (StringFormat format = new StringFormat())
			using (Brush brush = new SolidBrush(ForeColorOf(control)))
			{
				int alignment = (int)control.TextAlignment;
				format.LineAlignment = (StringAlignment)(alignment / 3);
				format.Alignment = (StringAlignment)(alignment % 3);
				format.Trimming = StringTrimming.EllipsisCharacter;
				g.DrawString(text, PixelFont(control.EffectiveFont), brush, inner, format);
			}
		}

		private Font PixelFont(Font font)
		{
			Font pixelFont;
			if (!fonts.TryGetValue(font, out pixelFont))
			{
				pixelFont = new Font(font.FontFamily, font.SizeInPoints * scale * report.Dpi / 72F, font.Style, GraphicsUnit.Pixel);
				fonts.Add(font, pixelFont);
			}
			return pixelFont;
		}

		private static Color ForeColorOf(XRControl control)
		{
			for (XRControl c = control; c != null; c = c.Parent)
			{
				if (!c.ForeColor.IsEmpty) return c.ForeColor;
			}
			return Color.Black;
		}

		#endregion

		#region Texts

		/// <summary>
		/// The printed text of a control: page info, a summary over all rows, the bound value of
		/// the band's row (the first row outside the detail band), or the control's own text.
		/// </summary>
		internal string GetText(XRControl control, object row, int pageIndex)
		{
			XRPageInfo pageInfo = control as XRPageInfo;
			if (pageInfo != null)
			{
				switch (pageInfo.PageInfo)
				{
					case PageInfo.Number:
						return string.Format(CultureInfo.CurrentCulture, pageInfo.Format ?? "{0}", pageIndex + 1, pages.Count);
					case PageInfo.NumberOfTotal:
						return string.Format(CultureInfo.CurrentCulture, pageInfo.Format ?? "{0} / {1}", pageIndex + 1, pages.Count);
					case PageInfo.DateTime:
						return string.Format(CultureInfo.CurrentCulture, pageInfo.Format ?? "{0}", printDate);
				}
				return control.Text;
			}

			if (string.IsNullOrEmpty(control.DataField)) return control.Text;

			if (control.Summary != SummaryFunc.None)
			{
				decimal sum = 0;
				int count = 0;
				foreach (object r in rows ?? new object[0])
				{
					object value = GetValue(r, control.DataField);
					if (value == null || value == DBNull.Value) continue;
					count++;
					if (control.Summary == SummaryFunc.Sum) sum += Convert.ToDecimal(value, CultureInfo.CurrentCulture);
				}
				return FormatValue(control.Summary == SummaryFunc.Sum ? (object)sum : count, control.FormatString);
			}

			if (row == null && rows != null && rows.Count > 0) row = rows[0];
			return FormatValue(GetValue(row, control.DataField), control.FormatString);
		}

		/// <summary>
		/// Reads a property path such as "Contact.Name" from a row; null where a step is missing.
		/// </summary>
		internal static object GetValue(object row, string path)
		{
			object value = row;
			foreach (string part in path.Split('.'))
			{
				if (value == null) return null;
				PropertyDescriptor property = TypeDescriptor.GetProperties(value).Find(part, true);
				if (property == null) return null;
				value = property.GetValue(value);
			}
			return value;
		}

		internal static string FormatValue(object value, string format)
		{
			if (value == null || value == DBNull.Value) return string.Empty;
			if (string.IsNullOrEmpty(format)) return Convert.ToString(value, CultureInfo.CurrentCulture);
			if (format.Contains("{")) return string.Format(CultureInfo.CurrentCulture, format, value);
			IFormattable formattable = value as IFormattable;
			return formattable != null ? formattable.ToString(format, CultureInfo.CurrentCulture) : value.ToString();
		}

		#endregion

		#region Printing

		/// <summary>
		/// A print document of the pages on paper of the report's size; honours a page range chosen
		/// in the print dialog.
		/// </summary>
		public PrintDocument CreatePrintDocument()
		{
			PrintDocument document = new PrintDocument();
			document.DocumentName = report.Name;
			document.OriginAtMargins = false;
			int next = 0;
			int last = 0;
			document.BeginPrint += delegate
			{
				PrinterSettings settings = document.PrinterSettings;
				bool range = settings.PrintRange == PrintRange.SomePages;
				next = range ? Math.Max(0, settings.FromPage - 1) : 0;
				last = range ? Math.Min(pages.Count - 1, settings.ToPage - 1) : pages.Count - 1;
			};
			document.QueryPageSettings += delegate(object sender, QueryPageSettingsEventArgs e)
			{
				e.PageSettings.PaperSize = new PaperSize("Report",
					(int)Math.Round(report.PageWidth * 100 / report.Dpi), (int)Math.Round(report.PageHeight * 100 / report.Dpi));
			};
			document.PrintPage += delegate(object sender, PrintPageEventArgs e)
			{
				// Drawn as a 200 dpi picture; the graphics' origin is the printable area's
				// corner, so the page is moved back by the hard margins (1/100 inch).
				e.Graphics.PageUnit = GraphicsUnit.Display;
				using (Bitmap page = RenderPage(next, 200F))
				{
					e.Graphics.DrawImage(page, -e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY,
						report.PageWidth * 100F / report.Dpi, report.PageHeight * 100F / report.Dpi);
				}
				next++;
				e.HasMorePages = next <= last;
			};
			return document;
		}

		#endregion
	}
}
