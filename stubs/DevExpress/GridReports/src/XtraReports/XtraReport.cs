// Stand-in for the DevExpress report class (DevExpress.XtraReports.UI.XtraReport): bands filled
// from a data source, a layout file of the stand-in's own format (ReportLayout), a preview
// window, printing through System.Drawing.Printing and a plain layout designer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports.UserDesigner;

namespace DevExpress.XtraReports.UI
{
	/// <summary>
	/// A banded report. Subclasses build their bands in InitializeComponent; a layout file can
	/// replace them.
	/// </summary>
	public class XtraReport : Component, ISupportInitialize
	{
		#region Fields

		private readonly BandCollection bands;
		private ReportUnit reportUnit = ReportUnit.HundredthsOfAnInch;

		#endregion

		public XtraReport()
		{
			bands = new BandCollection(this);
			Name = GetType().Name;
			Dpi = 100F;
			PageWidth = 850;
			PageHeight = 1100;
			Margins = new Margins(100, 100, 100, 100);
			Font = new Font("Times New Roman", 9.75F);
		}

		/// <summary>Raised each time the report's pages are built, before they are shown or printed.</summary>
		public event PrintEventHandler BeforePrint;

		#region Properties

		public string Name { get; set; }

		[Browsable(false)]
		public BandCollection Bands
		{
			get { return bands; }
		}

		/// <summary>Report units per inch: 100 for hundredths of an inch, 254 for tenths of a millimetre.</summary>
		public float Dpi { get; set; }

		public ReportUnit ReportUnit
		{
			get { return reportUnit; }
			set
			{
				reportUnit = value;
				Dpi = value == ReportUnit.TenthsOfAMillimeter ? 254F : 100F;
			}
		}

		public Font Font { get; set; }
		public Margins Margins { get; set; }
		public int PageWidth { get; set; }
		public int PageHeight { get; set; }
		public string Version { get; set; }

		[Browsable(false)]
		public object DataSource { get; set; }

		[Browsable(false)]
		public string DataMember { get; set; }

		/// <summary>The layout file last loaded or saved; the designer saves to it.</summary>
		[Browsable(false)]
		public string LayoutFileName { get; private set; }

		#endregion

		#region ISupportInitialize

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}

		#endregion

		/// <summary>
		/// Finds a band or control by name; with <paramref name="deep"/> the search goes into
		/// nested controls. Returns null for an unknown name.
		/// </summary>
		public XRControl FindControl(string name, bool deep)
		{
			foreach (Band band in bands)
			{
				XRControl found = FindIn(band, name, deep);
				if (found != null) return found;
			}
			return null;
		}

		private static XRControl FindIn(XRControl control, string name, bool deep)
		{
			if (control.Name == name) return control;
			foreach (XRControl child in control.Controls)
			{
				XRControl found = deep ? FindIn(child, name, true) : (child.Name == name ? child : null);
				if (found != null) return found;
			}
			return null;
		}

		/// <summary>
		/// Replaces the report's settings, bands and controls by those of a layout file. Controls
		/// that keep their name keep their object, so references to them stay valid.
		/// </summary>
		public void LoadLayout(string fileName)
		{
			ReportLayout.Load(this, fileName);
			LayoutFileName = fileName;
		}

		public void SaveLayout(string fileName)
		{
			ReportLayout.Save(this, fileName);
			LayoutFileName = fileName;
		}

		/// <summary>
		/// Shows the report's pages, built from the current data, in a preview window with a print
		/// button.
		/// </summary>
		public void ShowRibbonPreviewDialog()
		{
			using (ReportPreviewForm form = new ReportPreviewForm(this, CreateDocument()))
			{
				form.ShowDialog();
			}
		}

		/// <summary>
		/// Asks for a printer and prints the report's pages on it.
		/// </summary>
		public DialogResult PrintDialog()
		{
			return PrintWithDialog(CreateDocument());
		}

		/// <summary>
		/// Shows the layout designer, which saves to the loaded layout file or asks for a name.
		/// </summary>
		public void ShowRibbonDesignerDialog()
		{
			using (XRDesignFormEx form = new XRDesignFormEx())
			{
				form.OpenReport(this);
				form.FileName = LayoutFileName;
				form.ShowDialog();
			}
		}

		internal ReportDocument CreateDocument()
		{
			if (BeforePrint != null) BeforePrint(this, new PrintEventArgs());
			return new ReportDocument(this, GetRows());
		}

		internal DialogResult PrintWithDialog(ReportDocument document)
		{
			using (PrintDocument printDocument = document.CreatePrintDocument())
			using (System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog())
			{
				dialog.Document = printDocument;
				dialog.AllowSomePages = true;
				dialog.PrinterSettings.FromPage = 1;
				dialog.PrinterSettings.ToPage = document.PageCount;
				DialogResult result = dialog.ShowDialog();
				if (result == DialogResult.OK) printDocument.Print();
				return result;
			}
		}

		/// <summary>
		/// The rows of <see cref="DataSource"/> (through <see cref="DataMember"/>), or null without
		/// a data source.
		/// </summary>
		internal IList<object> GetRows()
		{
			if (DataSource == null) return null;
			IEnumerable list = ListBindingHelper.GetList(DataSource, DataMember ?? string.Empty) as IEnumerable;
			List<object> rows = new List<object>();
			if (list != null)
			{
				foreach (object row in list) rows.Add(row);
			}
			return rows;
		}
	}
}
