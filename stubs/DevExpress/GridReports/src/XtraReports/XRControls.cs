// Stand-in for the DevExpress report controls (DevExpress.XtraReports.UI): bands, labels, lines,
// page info and tables, kept as plain objects that ReportDocument lays out and draws.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
	/// <summary>
	/// Measuring units of a report's geometry.
	/// </summary>
	public enum ReportUnit
	{
		HundredthsOfAnInch,
		TenthsOfAMillimeter
	}

	/// <summary>
	/// Aggregate a bound control prints instead of the current row's value.
	/// </summary>
	public enum SummaryFunc
	{
		None,
		Sum,
		Count
	}

	/// <summary>
	/// Flags telling which of a control's own style values win over a report style.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class StylePriority
	{
		public StylePriority()
		{
			UseForeColor = true;
		}

		public bool UseForeColor { get; set; }

		public override string ToString()
		{
			return string.Empty;
		}
	}

	/// <summary>
	/// Base of everything placed on a report. Geometry is in the report's units
	/// (see <see cref="XtraReport.Dpi"/>), relative to the parent.
	/// </summary>
	[ToolboxItem(false)]
	public class XRControl : Component
	{
		#region Fields

		private XRControlCollection controls;
		private StylePriority stylePriority = new StylePriority();

		#endregion

		public XRControl()
		{
			controls = new XRControlCollection(this);
			Name = string.Empty;
			Text = string.Empty;
			Visible = true;
			TextAlignment = TextAlignment.TopLeft;
			Dpi = 100F;
		}

		#region Properties

		public string Name { get; set; }
		public virtual string Text { get; set; }
		public Point Location { get; set; }
		public Size Size { get; set; }
		/// <summary>Null means the parent's font.</summary>
		public Font Font { get; set; }
		public Color ForeColor { get; set; }
		public Color BackColor { get; set; }
		public PaddingInfo Padding { get; set; }
		public TextAlignment TextAlignment { get; set; }
		public BorderSide Borders { get; set; }
		public bool Visible { get; set; }
		public float Dpi { get; set; }

		/// <summary>Property path of the data row printed in this control, e.g. "PayDate".</summary>
		public string DataField { get; set; }

		/// <summary>Composite ("{0:d}") or plain ("n2") format of the printed value.</summary>
		public string FormatString { get; set; }

		/// <summary>Aggregate of <see cref="DataField"/> over all the report's rows.</summary>
		public SummaryFunc Summary { get; set; }

		[Browsable(false)]
		public StylePriority StylePriority
		{
			get { return stylePriority; }
		}

		[Browsable(false)]
		public XRControlCollection Controls
		{
			get { return controls; }
		}

		[Browsable(false)]
		public XRControl Parent { get; internal set; }

		[Browsable(false)]
		public virtual XtraReport Report
		{
			get { return Parent == null ? null : Parent.Report; }
		}

		internal Font EffectiveFont
		{
			get
			{
				if (Font != null) return Font;
				if (Parent != null) return Parent.EffectiveFont;
				return Report != null && Report.Font != null ? Report.Font : SystemFonts.DefaultFont;
			}
		}

		#endregion

		public override string ToString()
		{
			return GetType().Name + " " + Name;
		}
	}

	/// <summary>
	/// Child controls of a report control or band.
	/// </summary>
	public class XRControlCollection : Collection<XRControl>
	{
		private readonly XRControl owner;

		internal XRControlCollection(XRControl owner)
		{
			this.owner = owner;
		}

		public void AddRange(XRControl[] items)
		{
			foreach (XRControl item in items) Add(item);
		}

		protected override void InsertItem(int index, XRControl item)
		{
			item.Parent = owner;
			base.InsertItem(index, item);
		}

		protected override void SetItem(int index, XRControl item)
		{
			item.Parent = owner;
			base.SetItem(index, item);
		}
	}

	/// <summary>
	/// A text; bound through <see cref="XRControl.DataField"/> it prints the row's value or a
	/// summary.
	/// </summary>
	public class XRLabel : XRControl
	{
	}

	/// <summary>
	/// A horizontal rule across the control's middle.
	/// </summary>
	public class XRLine : XRControl
	{
		public XRLine()
		{
			LineWidth = 1;
		}

		/// <summary>Width of the line in pixels (1/96 inch).</summary>
		public int LineWidth { get; set; }
	}

	/// <summary>
	/// Prints the page number, "page of pages" or the current date and time.
	/// </summary>
	public class XRPageInfo : XRControl
	{
		public XRPageInfo()
		{
			PageInfo = PageInfo.NumberOfTotal;
		}

		public PageInfo PageInfo { get; set; }

		/// <summary>Composite format: {0} is the page number or the date, {1} the page count.</summary>
		public string Format { get; set; }
	}

	/// <summary>
	/// A table: its controls are <see cref="XRTableRow"/>s stacked by their height.
	/// </summary>
	public class XRTable : XRControl
	{
	}

	/// <summary>
	/// A table row: its controls are <see cref="XRTableCell"/>s placed side by side by their width.
	/// </summary>
	public class XRTableRow : XRControl
	{
	}

	/// <summary>
	/// A table cell, printed like a label.
	/// </summary>
	public class XRTableCell : XRLabel
	{
	}

	/// <summary>
	/// A horizontal strip of the report; the kind of band decides where and how often it prints.
	/// </summary>
	public abstract class Band : XRControl
	{
		private XtraReport report;

		public int Height { get; set; }

		[Browsable(false)]
		public override XtraReport Report
		{
			get { return report; }
		}

		internal void SetReport(XtraReport value)
		{
			report = value;
		}
	}

	/// <summary>Printed once for every data row.</summary>
	public class DetailBand : Band
	{
	}

	/// <summary>Printed at the top of every page.</summary>
	public class PageHeaderBand : Band
	{
	}

	/// <summary>Printed at the bottom of every page.</summary>
	public class PageFooterBand : Band
	{
	}

	/// <summary>Printed once, at the start of the report.</summary>
	public class ReportHeaderBand : Band
	{
	}

	/// <summary>Printed once, after the last data row (totals).</summary>
	public class ReportFooterBand : Band
	{
	}

	/// <summary>
	/// The bands of a report.
	/// </summary>
	public class BandCollection : Collection<Band>
	{
		private readonly XtraReport owner;

		internal BandCollection(XtraReport owner)
		{
			this.owner = owner;
		}

		public void AddRange(Band[] items)
		{
			foreach (Band item in items) Add(item);
		}

		internal T Find<T>() where T : Band
		{
			foreach (Band band in this)
			{
				T found = band as T;
				if (found != null && found.Visible) return found;
			}
			return null;
		}

		protected override void InsertItem(int index, Band item)
		{
			item.SetReport(owner);
			base.InsertItem(index, item);
		}
	}
}
