// Part of the stand-in for DevExpress reports: reads and writes report layout files (.repx) in
// the stand-in's own plain XML format.
//
// Format: one root element <XtraReport> whose attributes are report settings, one child element
// per band, and inside each band one element per control, nested as the controls are. Element
// names are the class names (ReportHeaderBand, PageHeaderBand, DetailBand, ReportFooterBand,
// PageFooterBand; XRLabel, XRLine, XRPageInfo, XRTable, XRTableRow, XRTableCell). Attributes are
// property names with invariant texts; an omitted one keeps the class's default (on the root: the
// report's current value). Units are the report's (Dpi="254": tenths of a millimetre).
//   report:   Name, Dpi, PageWidth, PageHeight, Margins="left, right, top, bottom", Font="Tahoma, 9.75pt"
//   band:     Name, Height, Visible, BackColor
//   control:  Name, Text, Location="x, y", Size="width, height", Font, ForeColor, BackColor
//             (names such as "Gray" or "#RRGGBB"), Padding="left, right, top, bottom",
//             TextAlignment (TopLeft ... BottomRight), Borders (None, Left, Top, Right, Bottom,
//             All or a list such as "Left, Right"), Visible,
//             DataField (property path of the row, e.g. "PayDate" or "Contact.Name"),
//             FormatString ("{0:dd.MM.yyyy}" or "n2"), Summary (None, Sum, Count: over all rows)
//   XRLine:   LineWidth;  XRPageInfo: PageInfo (Number, NumberOfTotal, DateTime), Format ("{0} / {1}")
//   XRTable rows are stacked by their Size height, XRTableRow cells put side by side by their
//   Size width; only the table's own Location counts.
// Example:
//   <XtraReport Dpi="254" PageWidth="2100" PageHeight="2970" Margins="254, 254, 150, 150">
//     <DetailBand Name="Detail" Height="60">
//       <XRTable Name="table2" Size="1651, 60">
//         <XRTableRow Name="row2" Size="1651, 60">
//           <XRTableCell Name="cellDateValue" Size="300, 60" DataField="PayDate" FormatString="{0:d}" />
//           <XRTableCell Name="cellAmountValue" Size="300, 60" DataField="Amount" FormatString="n2" TextAlignment="TopRight" />
//         </XRTableRow>
//       </XRTable>
//     </DetailBand>
//     <ReportFooterBand Name="ReportFooter" Height="60">
//       <XRLabel Name="cellTotalSum" Location="0, 0" Size="1000, 60" Text="Total" />
//       <XRLabel Name="total" Location="1351, 0" Size="300, 60" DataField="Amount" Summary="Sum" FormatString="n2" />
//     </ReportFooterBand>
//   </XtraReport>
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
	internal static class ReportLayout
	{
		private static readonly string[] ReportProperties = { "Name", "Dpi", "PageWidth", "PageHeight", "Margins", "Font" };

		private static readonly string[] ControlProperties =
		{
			"Name", "Height", "Text", "Location", "Size", "Font", "ForeColor", "BackColor", "Padding", "TextAlignment",
			"Borders", "Visible", "DataField", "FormatString", "Summary", "LineWidth", "PageInfo", "Format"
		};

		#region Save

		public static void Save(XtraReport report, string fileName)
		{
			XElement root = new XElement("XtraReport");
			WriteProperties(root, report, new XtraReport(), ReportProperties);
			foreach (Band band in report.Bands) root.Add(WriteControl(band));
			new XDocument(root).Save(fileName);
		}

		private static XElement WriteControl(XRControl control)
		{
			XElement element = new XElement(control.GetType().Name);
			WriteProperties(element, control, Activator.CreateInstance(control.GetType()), ControlProperties);
			foreach (XRControl child in control.Controls) element.Add(WriteControl(child));
			return element;
		}

		private static void WriteProperties(XElement element, object component, object defaults, string[] names)
		{
			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(component);
			foreach (string name in names)
			{
				PropertyDescriptor property = properties[name];
				if (property == null) continue;
				object value = property.GetValue(component);
				object defaultValue = property.GetValue(defaults);
				if (value == null) continue;
				string text = ToText(property, value);
				if (defaultValue != null && text == ToText(property, defaultValue)) continue;
				element.SetAttributeValue(name, text);
			}
		}

		private static string ToText(PropertyDescriptor property, object value)
		{
			if (value is PaddingInfo)
			{
				PaddingInfo padding = (PaddingInfo)value;
				return string.Join(", ", padding.Left, padding.Right, padding.Top, padding.Bottom);
			}
			Margins margins = value as Margins;
			if (margins != null) return string.Join(", ", margins.Left, margins.Right, margins.Top, margins.Bottom);
			Font font = value as Font;
			if (font != null)
			{
				// The name asked for, not the one the system substituted.
				string text = (font.OriginalFontName ?? font.Name) + ", " + font.SizeInPoints.ToString(CultureInfo.InvariantCulture) + "pt";
				return font.Style == FontStyle.Regular ? text : text + ", style=" + font.Style;
			}
			return property.Converter.ConvertToInvariantString(value);
		}

		#endregion

		#region Load

		public static void Load(XtraReport report, string fileName)
		{
			XElement root = XDocument.Load(fileName).Root;
			if (root == null || root.Name.LocalName != "XtraReport")
			{
				throw new FormatException("Not a report layout: " + fileName);
			}

			// Controls found again by name are reused, so fields that point at them stay valid.
			Dictionary<string, XRControl> existing = new Dictionary<string, XRControl>();
			foreach (Band band in report.Bands) Collect(band, existing);

			ReadProperties(root, report);
			report.Bands.Clear();
			foreach (XElement element in root.Elements())
			{
				Band band = ReadControl(element, existing, report.Dpi) as Band;
				if (band == null) throw new FormatException("Not a band: " + element.Name);
				report.Bands.Add(band);
			}
		}

		private static void Collect(XRControl control, Dictionary<string, XRControl> existing)
		{
			if (!string.IsNullOrEmpty(control.Name)) existing[control.Name] = control;
			foreach (XRControl child in control.Controls) Collect(child, existing);
		}

		private static XRControl ReadControl(XElement element, Dictionary<string, XRControl> existing, float dpi)
		{
			Type type = typeof(XRControl).Assembly.GetType(typeof(XRControl).Namespace + "." + element.Name.LocalName);
			if (type == null || !typeof(XRControl).IsAssignableFrom(type) || type.IsAbstract)
			{
				throw new FormatException("Unknown report control: " + element.Name);
			}

			XRControl control;
			string name = (string)element.Attribute("Name");
			if (name != null && existing.TryGetValue(name, out control) && control.GetType() == type)
			{
				// Back to the defaults before the file's values are applied.
				XRControl defaults = (XRControl)Activator.CreateInstance(type);
				PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(control);
				foreach (string property in ControlProperties)
				{
					if (properties[property] != null) properties[property].SetValue(control, properties[property].GetValue(defaults));
				}
				control.Controls.Clear();
			}
			else
			{
				control = (XRControl)Activator.CreateInstance(type);
			}

			control.Dpi = dpi;
			ReadProperties(element, control);
			foreach (XElement child in element.Elements())
			{
				control.Controls.Add(ReadControl(child, existing, dpi));
			}
			return control;
		}

		private static void ReadProperties(XElement element, object component)
		{
			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(component);
			foreach (XAttribute attribute in element.Attributes())
			{
				PropertyDescriptor property = properties[attribute.Name.LocalName];
				if (property == null || property.IsReadOnly)
				{
					throw new FormatException("Unknown property " + attribute.Name + " of " + element.Name);
				}
				property.SetValue(component, FromText(property, attribute.Value));
			}
		}

		private static object FromText(PropertyDescriptor property, string text)
		{
			if (property.PropertyType == typeof(PaddingInfo) || property.PropertyType == typeof(Margins))
			{
				int[] values = text.Split(',').Select(v => int.Parse(v.Trim(), CultureInfo.InvariantCulture)).ToArray();
				if (property.PropertyType == typeof(Margins)) return new Margins(values[0], values[1], values[2], values[3]);
				return new PaddingInfo(values[0], values[1], values[2], values[3], 0);
			}
			return property.Converter.ConvertFromInvariantString(text);
		}

		#endregion
	}
}
