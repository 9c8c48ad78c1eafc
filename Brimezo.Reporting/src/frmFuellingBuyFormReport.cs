/*
 * Report dialog that extends the base report form with a transporter lookup and two checkboxes on
 * its data-filter page, and gives those checkboxes localized text.
 */
using System.Data;
using System.Text;
using System.Windows.Forms;

using Brimezo.Resources;

namespace Brimezo.Reporting
{
    public partial class frmFuellingBuyFormReport : frmReport
    {
        public frmFuellingBuyFormReport()
            : base()
        {
            InitializeComponent();
        }

        protected override void Translate()
        {
            // Base translation runs first, so its own controls are localized before the two
            // checkboxes get their text.
            base.Translate();
            this.chkOnlyTransport.Text = ResHelper.GetString("report.filtertransport");
            this.chkOnlyCash.Text = ResHelper.GetString("report.onlycash");
        }
    }
}
