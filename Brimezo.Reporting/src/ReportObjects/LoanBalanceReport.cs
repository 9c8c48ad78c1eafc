/*
 * Lists the balances of all loans, with neither a data filter nor a date filter. ReportDataBind
 * loads a LoanBalanceCollection and binds it directly as the data source. Translate sets the
 * column headings and adds the active agenda's currency code to the total heading.
 */
using System.Text;
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.Application.Flow;
using DevExpress.XtraReports.UI;
using Brimezo.Resources;

namespace Brimezo.Reporting.ReportObjects
{
    class LoanBalanceReport : BaseReport
    {
        private LoanBalanceCollection balances;

        public LoanBalanceReport()
            : base(new frmReport(), 3)
        {
            IsLegislatureSpecific = false;
            ReportTitle = ResHelper.GetString("report.loanbalances");
            UseDataFilter = false;
            UseDateFilter = false;
        }

        protected override bool ReportDataBind()
        {
            base.ReportDataBind();
            // Reloaded on every bind with null for both date arguments. The collection is held in
            // a field and serves as the report's data source.
            balances = LoanBalanceCollection.LoadData(false, null, null);
            Report.DataSource = balances;
            Report.DataMember = "";
            return true;
        }

        public override void Translate()
        {
            // Empty when no agenda is active.
            string cur = CyvivioEnvironment.IsAgenda ? CyvivioEnvironment.ActiveAgenda.CurrencyCode : string.Empty;
            AddAgendaNameToReport();
            Report.XRString("cellAmount", ResHelper.GetString("report.loanamount"));
            Report.XRString("cellPayed", ResHelper.GetString("report.payedup"));
            Report.XRString("cellBalance", ResHelper.GetString("report.balance"));
            Report.XRString("cellTitle", ResHelper.GetString("app.name"));
            Report.XRString("cellCode", ResHelper.GetString("app.code"));
            Report.XRString("cellTotal",ResHelper.GetString("exrates.total", new string[] { cur }));
        }
    }
}
