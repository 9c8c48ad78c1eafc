/*
 * Builds a DevExpress report template: a report header with a title, company name, print date and
 * filter text; empty detail and page header bands; and a footer with fixed text, a version label
 * and page info. The designer form is created the first time DesignFormEx is used, including
 * through the FileName setter, and is then reused. Before printing, callers fill the header texts
 * through the public title label or by control name through XRString. BeforePrint stamps the
 * footer version on every print.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using Brimezo.Shared;
namespace Brimezo.Reporting
{
    public class MasterReport : DevExpress.XtraReports.UI.XtraReport
    {

        /// <summary>
        /// Holds the same value as the designer form's FileName and stays null until the setter
        /// runs.
        /// </summary>
        string fileName = null;
        XRDesignFormEx designFormEx = null;

        private System.ComponentModel.IContainer components = null;
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        public XRLabel xrlblTitle;
        private ReportHeaderBand ReportHeader;
        private XRLabel xrLabel1;
        public XRLabel xrLblVerzia;
        private XRLine xrLine1;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfo2;
        private XRLabel xrLabelFilterInfo;
        private XRLabel xrLabelCompanyName;

        public XRDesignFormEx DesignFormEx
        {
            get
            {
                // Every later call returns the same form, so a file name set through FileName
                // stays on it.
                if (designFormEx == null)
                {
                    designFormEx = new XRDesignFormEx();
                }

                return designFormEx;
            }
        }

        public string FileName
        {
            set
            {
                // Setting a file name creates the designer form if it does not exist yet.
                DesignFormEx.FileName = value;
                fileName = value;
            }
            // Returns the locally stored value, not the one held by the designer form.
            get { return fileName; }
        }


        public MasterReport()
        {
            InitializeComponent();
        }

        public void XRString(string controlName, string controlText)
        {
            // Searches nested bands by the control's Name, such as "xrLabelFilterInfo"; an unknown
            // name is silently ignored.
            XRControl c = this.FindControl(controlName, true);
            if (c != null) c.Text = controlText;
        }

        private void MasterReport_BeforePrint(object sender, PrintEventArgs e)
        {
            // Runs before every print, so the footer version always replaces any text set earlier,
            // including text set through XRString.
            this.xrLblVerzia.Text = System.Windows.Forms.Application.ProductVersion;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is in tenths of a millimetre: full-width controls span 1651, which is the 2159
        /// page width minus two 254 margins.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.PageHeader = new PageHeaderBand();
            this.PageFooter = new PageFooterBand();
            this.xrPageInfo1 = new XRPageInfo();
            this.xrLine1 = new XRLine();
            this.xrLblVerzia = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.xrlblTitle = new XRLabel();
            this.ReportHeader = new ReportHeaderBand();
            this.xrPageInfo2 = new XRPageInfo();
            this.xrLabelCompanyName = new XRLabel();
            this.xrLabelFilterInfo = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Dpi = 254F;
            this.Detail.Height = 69;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Dpi = 254F;
            this.PageHeader.Height = 84;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.PageHeader.TextAlignment = TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] {
            this.xrPageInfo1,
            this.xrLine1,
            this.xrLblVerzia,
            this.xrLabel1});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.Height = 107;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.PageFooter.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Dpi = 254F;
            this.xrPageInfo1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrPageInfo1.Location = new Point(1397, 20);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo1.Size = new Size(254, 64);
            this.xrPageInfo1.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLine1
            // 
            this.xrLine1.Dpi = 254F;
            this.xrLine1.LineWidth = 3;
            this.xrLine1.Location = new Point(0, 0);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLine1.Size = new Size(1651, 20);
            // 
            // xrLblVerzia
            // 
            this.xrLblVerzia.Dpi = 254F;
            this.xrLblVerzia.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrLblVerzia.ForeColor = Color.Gray;
            this.xrLblVerzia.Location = new Point(846, 20);
            this.xrLblVerzia.Name = "xrLblVerzia";
            this.xrLblVerzia.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblVerzia.Size = new Size(150, 64);
            this.xrLblVerzia.Text = "<verzia>";
            this.xrLblVerzia.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrLabel1.ForeColor = Color.Gray;
            this.xrLabel1.Location = new Point(0, 20);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.Size = new Size(826, 64);
            this.xrLabel1.Text = "Report created in Cyvivio Finance application";
            this.xrLabel1.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrlblTitle
            // 
            this.xrlblTitle.Dpi = 254F;
            this.xrlblTitle.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrlblTitle.Location = new Point(0, 0);
            this.xrlblTitle.Name = "xrlblTitle";
            this.xrlblTitle.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlblTitle.Size = new Size(1651, 64);
            this.xrlblTitle.Text = "<report title>";
            this.xrlblTitle.TextAlignment = TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] {
            this.xrLabelFilterInfo,
            this.xrLabelCompanyName,
            this.xrPageInfo2,
            this.xrlblTitle});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.Height = 191;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.ReportHeader.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Dpi = 254F;
            this.xrPageInfo2.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrPageInfo2.Format = "{0:dd/MM/yyyy}";
            this.xrPageInfo2.Location = new Point(1376, 64);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo2.PageInfo = PageInfo.DateTime;
            this.xrPageInfo2.Size = new Size(275, 63);
            this.xrPageInfo2.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabelCompanyName
            // 
            this.xrLabelCompanyName.Dpi = 254F;
            this.xrLabelCompanyName.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrLabelCompanyName.ForeColor = Color.Black;
            this.xrLabelCompanyName.Location = new Point(0, 64);
            this.xrLabelCompanyName.Name = "xrLabelCompanyName";
            this.xrLabelCompanyName.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelCompanyName.Size = new Size(1376, 64);
            this.xrLabelCompanyName.StylePriority.UseForeColor = false;
            this.xrLabelCompanyName.Text = "CompanyName";
            this.xrLabelCompanyName.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabelFilterInfo
            // 
            this.xrLabelFilterInfo.Dpi = 254F;
            this.xrLabelFilterInfo.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrLabelFilterInfo.ForeColor = Color.Black;
            this.xrLabelFilterInfo.Location = new Point(0, 127);
            this.xrLabelFilterInfo.Name = "xrLabelFilterInfo";
            this.xrLabelFilterInfo.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelFilterInfo.Size = new Size(1651, 64);
            this.xrLabelFilterInfo.StylePriority.UseForeColor = false;
            this.xrLabelFilterInfo.Text = "Filter:";
            this.xrLabelFilterInfo.TextAlignment = TextAlignment.TopLeft;
            // 
            // MasterReport
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.ReportHeader});
            this.Dpi = 254F;
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Margins = new Margins(254, 254, 150, 150);
            this.PageHeight = 2794;
            this.PageWidth = 2159;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.Version = "9.1";
            this.BeforePrint += new PrintEventHandler(this.MasterReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}
