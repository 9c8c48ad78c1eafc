using Brimezo.Resources;

namespace Brimezo.Reporting
{
    /// <summary>
    /// Options of the budget report: the budget to compare and whether its period is replaced by
    /// the current one.
    /// </summary>
    public partial class frmBudgetBalanceFormReport : frmReport
    {
        public frmBudgetBalanceFormReport()
            : base()
        {
            InitializeComponent();
        }

        protected override void Translate()
        {
            base.Translate();
            this.chkUseActual.Text = ResHelper.GetString("report.useactual");
        }
    }
}
