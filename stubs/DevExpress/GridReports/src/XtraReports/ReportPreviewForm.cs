// Part of the stand-in for DevExpress reports: the print preview window, showing the computed
// pages one at a time with a print button.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
	/// <summary>
	/// Unlike the DevExpress ribbon preview, which also exports, searches and shows thumbnails,
	/// this window only pages through, zooms between 0.25 and 4 times 96 dpi and prints.
	/// </summary>
	internal class ReportPreviewForm : Form
	{
		#region Fields

		private readonly XtraReport report;
		private readonly ReportDocument document;
		private int pageIndex;
		private float zoom = 1F;
		private Panel pnlPage;
		private PictureBox picPage;
		private ToolStrip toolStrip;
		private ToolStripButton btnPrint;
		private ToolStripButton btnPrevious;
		private ToolStripButton btnNext;
		private ToolStripLabel lblPage;
		private ToolStripButton btnZoomIn;
		private ToolStripButton btnZoomOut;

		#endregion

		public ReportPreviewForm(XtraReport report, ReportDocument document)
		{
			this.report = report;
			this.document = document;
			InitializeComponent();
			ShowPage(0);
		}

		private void InitializeComponent()
		{
			this.pnlPage = new Panel();
			this.picPage = new PictureBox();
			this.toolStrip = new ToolStrip();
			this.btnPrint = new ToolStripButton();
			this.btnPrevious = new ToolStripButton();
			this.btnNext = new ToolStripButton();
			this.lblPage = new ToolStripLabel();
			this.btnZoomIn = new ToolStripButton();
			this.btnZoomOut = new ToolStripButton();
			this.pnlPage.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlPage
			// 
			this.pnlPage.AutoScroll = true;
			this.pnlPage.BackColor = SystemColors.AppWorkspace;
			this.pnlPage.Controls.Add(this.picPage);
			this.pnlPage.Dock = DockStyle.Fill;
			this.pnlPage.Name = "pnlPage";
			// 
			// picPage
			// 
			this.picPage.Location = new Point(10, 10);
			this.picPage.Name = "picPage";
			this.picPage.SizeMode = PictureBoxSizeMode.AutoSize;
			// 
			// toolStrip
			// 
			this.toolStrip.Items.AddRange(new ToolStripItem[] {
			this.btnPrint,
			new ToolStripSeparator(),
			this.btnPrevious,
			this.lblPage,
			this.btnNext,
			new ToolStripSeparator(),
			this.btnZoomOut,
			this.btnZoomIn});
			this.toolStrip.Name = "toolStrip";
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Text = "Print...";
			this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
			this.btnPrevious.Name = "btnPrevious";
			this.btnPrevious.Text = "<";
			this.btnPrevious.Click += new EventHandler(this.btnPrevious_Click);
			this.lblPage.Name = "lblPage";
			this.btnNext.Name = "btnNext";
			this.btnNext.Text = ">";
			this.btnNext.Click += new EventHandler(this.btnNext_Click);
			this.btnZoomOut.Name = "btnZoomOut";
			this.btnZoomOut.Text = "-";
			this.btnZoomOut.Click += new EventHandler(this.btnZoomOut_Click);
			this.btnZoomIn.Name = "btnZoomIn";
			this.btnZoomIn.Text = "+";
			this.btnZoomIn.Click += new EventHandler(this.btnZoomIn_Click);
			// 
			// ReportPreviewForm
			// 
			this.ClientSize = new Size(900, 700);
			this.Controls.Add(this.pnlPage);
			this.Controls.Add(this.toolStrip);
			this.Name = "ReportPreviewForm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Preview - " + report.Name;
			this.WindowState = FormWindowState.Maximized;
			this.pnlPage.ResumeLayout(false);
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void ShowPage(int index)
		{
			pageIndex = Math.Max(0, Math.Min(index, document.PageCount - 1));
			Image old = picPage.Image;
			picPage.Image = document.RenderPage(pageIndex, 96F * zoom);
			if (old != null) old.Dispose();
			lblPage.Text = (pageIndex + 1) + " / " + document.PageCount;
			btnPrevious.Enabled = pageIndex > 0;
			btnNext.Enabled = pageIndex < document.PageCount - 1;
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			report.PrintWithDialog(document);
		}

		private void btnPrevious_Click(object sender, EventArgs e)
		{
			ShowPage(pageIndex - 1);
		}

		private void btnNext_Click(object sender, EventArgs e)
		{
			ShowPage(pageIndex + 1);
		}

		private void btnZoomOut_Click(object sender, EventArgs e)
		{
			zoom = Math.Max(0.25F, zoom / 1.25F);
			ShowPage(pageIndex);
		}

		private void btnZoomIn_Click(object sender, EventArgs e)
		{
			zoom = Math.Min(4F, zoom * 1.25F);
			ShowPage(pageIndex);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && picPage.Image != null)
			{
				picPage.Image.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
