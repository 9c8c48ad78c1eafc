using System.Windows.Forms;

using Brimezo.Resources;

namespace Brimezo.Reporting
{
    /// <summary>
    /// Options dialog of a report: the layout file, what to do with it (0 preview, 1 edit the
    /// layout, 2 new layout, 3 print) and the pages of the date and data filters. Reports with
    /// filters of their own use a subclass that adds its controls to pageDataFilter.
    /// </summary>
    public partial class frmReport : DevExpress.XtraEditors.XtraForm
    {
        public frmReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the dialog modally with the given caption; the texts are translated first, when
        /// the controls of every subclass exist.
        /// </summary>
        public DialogResult ShowForEdit(string caption)
        {
            Translate();
            this.Text = caption;
            return this.ShowDialog();
        }

        protected virtual void Translate()
        {
            this.pageReport.Text = ResHelper.GetString("menu.print");
            this.pageDateFilter.Text = ResHelper.GetString("report.datefilter");
            this.pageDataFilter.Text = ResHelper.GetString("report.datafilter");
            this.chkDateFilter.Text = ResHelper.GetString("report.datefilter");
            this.rgAction.Properties.Items[0].Description = ResHelper.GetString("report.preview");
            this.rgAction.Properties.Items[1].Description = ResHelper.GetString("report.editlayout");
            this.rgAction.Properties.Items[2].Description = ResHelper.GetString("report.newlayout");
            this.rgAction.Properties.Items[3].Description = ResHelper.GetString("menu.print");
            this.btnOK.Text = ResHelper.GetString("app.continue");
            this.btnStorno.Text = ResHelper.GetString("app.cancel");
        }
    }
}
