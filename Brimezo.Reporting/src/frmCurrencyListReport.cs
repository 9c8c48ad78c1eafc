using Brimezo.Resources;

namespace Brimezo.Reporting
{
    /// <summary>
    /// Options of the exchange-rate list: optionally only the rates of one currency.
    /// </summary>
    public partial class frmCurrencyListReport : frmReport
    {
        public frmCurrencyListReport()
            : base()
        {
            InitializeComponent();
        }

        protected override void Translate()
        {
            base.Translate();
            this.chkOnlyCurrency.Text = ResHelper.GetString("report.onlycurrency");
        }
    }
}
