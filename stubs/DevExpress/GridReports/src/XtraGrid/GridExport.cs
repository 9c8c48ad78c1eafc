// Part of the stand-in for the DevExpress grid: the list's export to an Excel 2007 workbook
// (through DocumentFormat.OpenXml) and to a PDF document (through PdfSharpCore).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;

namespace DevExpress.XtraGrid
{
	internal static class GridExport
	{
		#region Xlsx

		private const uint DateStyle = 1;
		private const uint HeaderStyle = 2;

		/// <summary>
		/// One sheet: the shown columns' captions, then a line per row. With TextExportMode.Value
		/// numbers, dates and flags stay values; with Text every cell is its display text.
		/// </summary>
		public static void ToXlsx(GridView view, string filePath, XlsxExportOptions options)
		{
			List<GridColumn> columns = view.VisibleColumnsList.ToList();
			using (SpreadsheetDocument document = SpreadsheetDocument.Create(filePath, SpreadsheetDocumentType.Workbook))
			{
				WorkbookPart workbookPart = document.AddWorkbookPart();
				workbookPart.Workbook = new Workbook();
				WorkbookStylesPart stylesPart = workbookPart.AddNewPart<WorkbookStylesPart>();
				stylesPart.Stylesheet = CreateStylesheet();

				SheetData sheetData = new SheetData();
				Row header = new Row();
				foreach (GridColumn column in columns) header.Append(TextCell(column.Caption, HeaderStyle));
				sheetData.Append(header);
				foreach (int rowHandle in view.GetDataRowsInOrder())
				{
					Row row = new Row();
					foreach (GridColumn column in columns)
					{
						row.Append(options.TextExportMode == TextExportMode.Value
							? ValueCell(view.GetRowCellValue(rowHandle, column), view.GetRowCellDisplayText(rowHandle, column))
							: TextCell(view.GetRowCellDisplayText(rowHandle, column), 0));
					}
					sheetData.Append(row);
				}

				DocumentFormat.OpenXml.Spreadsheet.Columns widths = new DocumentFormat.OpenXml.Spreadsheet.Columns();
				for (int i = 0; i < columns.Count; i++)
				{
					// Sheet widths count characters of about 7 pixels.
					widths.Append(new Column { Min = (uint)i + 1, Max = (uint)i + 1, Width = Math.Max(4, columns[i].Width / 7.0), CustomWidth = true });
				}

				WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
				Worksheet worksheet = new Worksheet(new SheetViews(new SheetView { ShowGridLines = options.ShowGridLines, WorkbookViewId = 0 }));
				if (columns.Count > 0) worksheet.Append(widths);
				worksheet.Append(sheetData);
				worksheetPart.Worksheet = worksheet;

				// The sheet is always named Sheet1 here; DevExpress's XlsxExportOptions also has a
				// SheetName, which this stub does not read.
				workbookPart.Workbook.Append(new Sheets(new Sheet { Id = workbookPart.GetIdOfPart(worksheetPart), SheetId = 1, Name = "Sheet1" }));
				workbookPart.Workbook.Save();
			}
		}

		private static Cell TextCell(string text, uint style)
		{
			return new Cell
			{
				DataType = CellValues.InlineString,
				InlineString = new InlineString(new Text(text ?? string.Empty) { Space = SpaceProcessingModeValues.Preserve }),
				StyleIndex = style
			};
		}

		private static Cell ValueCell(object value, string text)
		{
			if (value == null) return new Cell();
			if (value is bool) return new Cell { DataType = CellValues.Boolean, CellValue = new CellValue((bool)value ? "1" : "0") };
			if (value is DateTime)
			{
				return new Cell { CellValue = new CellValue(((DateTime)value).ToOADate().ToString(CultureInfo.InvariantCulture)), StyleIndex = DateStyle };
			}
			if (value is decimal || value is double || value is float || value is int || value is long || value is short || value is byte)
			{
				return new Cell { CellValue = new CellValue(Convert.ToString(value, CultureInfo.InvariantCulture)) };
			}
			return TextCell(text, 0);
		}

		/// <summary>Style 0 plain, 1 a date (built-in format 14), 2 a bold header.</summary>
		private static Stylesheet CreateStylesheet()
		{
			return new Stylesheet(
				new Fonts(new Font(), new Font(new Bold())),
				new Fills(new Fill(new PatternFill { PatternType = PatternValues.None }), new Fill(new PatternFill { PatternType = PatternValues.Gray125 })),
				new Borders(new Border()),
				new CellFormats(
					new CellFormat(),
					new CellFormat { NumberFormatId = 14, ApplyNumberFormat = true },
					new CellFormat { FontId = 1, ApplyFont = true }));
		}

		#endregion

		#region Pdf

		/// <summary>
		/// A table of the shown columns on A4 pages (landscape when the columns are wide), the
		/// captions repeated on every page; column widths keep the grid's proportions.
		/// </summary>
		public static void ToPdf(GridView view, string filePath)
		{
			const double margin = 30;
			const double rowHeight = 14;
			List<GridColumn> columns = view.VisibleColumnsList.ToList();
			double gridWidth = Math.Max(1, columns.Sum(c => c.Width));
			bool landscape = gridWidth > 800;
			string fontName = view.GridControl != null ? view.GridControl.Font.Name : "Arial";
			XFont font = new XFont(fontName, 8);
			XFont bold = new XFont(fontName, 8, XFontStyle.Bold);

			using (PdfDocument document = new PdfDocument())
			{
				PdfPage page = null;
				XGraphics graphics = null;
				double y = 0;
				double scale = 1;
				List<int> rows = view.GetDataRowsInOrder();
				int index = 0;
				do
				{
					if (page == null || y + rowHeight > page.Height.Point - margin)
					{
						if (graphics != null) graphics.Dispose();
						page = document.AddPage();
						page.Size = PdfSharpCore.PageSize.A4;
						page.Orientation = landscape ? PdfSharpCore.PageOrientation.Landscape : PdfSharpCore.PageOrientation.Portrait;
						graphics = XGraphics.FromPdfPage(page);
						scale = Math.Min(1, (page.Width.Point - 2 * margin) / gridWidth);
						y = margin;
						DrawPdfRow(graphics, columns, c => c.Caption, bold, margin, y, rowHeight, scale);
						y += rowHeight;
						graphics.DrawLine(XPens.Gray, margin, y, margin + gridWidth * scale, y);
					}
					if (index < rows.Count)
					{
						int rowHandle = rows[index];
						DrawPdfRow(graphics, columns, c => view.GetRowCellDisplayText(rowHandle, c), font, margin, y, rowHeight, scale);
						y += rowHeight;
					}
					index++;
				}
				while (index < rows.Count);
				if (graphics != null) graphics.Dispose();
				document.Save(filePath);
			}
		}

		private static void DrawPdfRow(XGraphics graphics, List<GridColumn> columns, Func<GridColumn, string> text, XFont font, double x, double y, double height, double scale)
		{
			foreach (GridColumn column in columns)
			{
				double width = column.Width * scale;
				XRect cell = new XRect(x + 2, y, Math.Max(1, width - 4), height);
				XStringFormat format = column.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Far ? XStringFormats.CenterRight : XStringFormats.CenterLeft;
				graphics.DrawString(Fit(graphics, text(column) ?? string.Empty, font, cell.Width), font, XBrushes.Black, cell, format);
				x += width;
			}
		}

		/// <summary>The text cut with "..." to the cell's width.</summary>
		private static string Fit(XGraphics graphics, string text, XFont font, double width)
		{
			if (graphics.MeasureString(text, font).Width <= width) return text;
			while (text.Length > 0 && graphics.MeasureString(text + "...", font).Width > width) text = text.Substring(0, text.Length - 1);
			return text + "...";
		}

		#endregion
	}
}
