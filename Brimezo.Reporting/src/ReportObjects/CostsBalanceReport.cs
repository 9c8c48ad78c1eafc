/*
 * Builds the cost balance report, optionally limited to the date range set on the form.
 * ReportDataBind loads the balances and writes the difference between plus and minus balances into
 * a label, in the active agenda's currency. It then binds the collection as the report data.
 * Translate sets the localized column captions and the total caption.
 */
using System.Linq;
using System.Text;
using Brimezo.Application.Flow;
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.Resources;
using Brimezo.SystemUtils;

namespace Brimezo.Reporting.ReportObjects
{
    class CostsBalanceReport:BaseReport
    {
        /// <summary>
        /// Holds the collection most recently loaded by ReportDataBind; it is also the report's
        /// data source.
        /// </summary>
        private CostBalanceCollection balances;
        public CostsBalanceReport()
            : base(new frmReport(), Constants.RP_COST_BALANCE)
        {
            IsLegislatureSpecific = false;
            ReportTitle = ResHelper.GetString("report.costsbalance");
            UseDataFilter = false;
            UseDateFilter = true;
        }

        protected override bool ReportDataBind()
        {
            //Initialize some looks
            base.ReportDataBind();

            
            // The date filter checkbox is read on every bind, so the user's current choice decides
            // both the filter text and the loaded data.
            bool isDateFilter =((frmReport) ReportForm).chkDateFilter.Checked;

            if (isDateFilter)
                this.AddFilterInfo(GetDateFilterInfo());

            //retrieve report information
            balances = CostBalanceCollection.LoadData(true, true, isDateFilter, StartDate, EndingDate);

            

            // Sums the rows whose IsPlus is true; the next line sums the rows whose IsPlus is
            // false.
            decimal localPlus = balances.Where(x => x.IsPlus==true).Sum(m => m.Balance);

            decimal localMinus = balances.Where(x => x.IsPlus == false).Sum(m => m.Balance);

            // Example: plus balances of 300 and 50 with a minus balance of 120 give 350 − 120 =
            // 230.
            decimal dif = localPlus - localMinus;

            string balance = ResHelper.GetString("report.difference", dif.ToMoneyString(),
                             CyvivioEnvironment.ActiveAgenda.CurrencyCode);

            
            Report.XRString("labelBalance", balance);


            Report.DataSource = balances;
            Report.DataMember = "";
            return true;
        }

        public override void Translate()
        {
            // With no agenda active, the currency code is empty, so the total caption shows no
            // currency.
            string currcode = CyvivioEnvironment.IsAgenda
                                  ? CyvivioEnvironment.ActiveAgenda.CurrencyCode
                                  : string.Empty;
            AddAgendaNameToReport();
            Report.XRString("xrTableCell4",ResHelper.GetString("report.balance"));
            Report.XRString("xrTableCell3",ResHelper.GetString("app.name"));
            Report.XRString("xrTableCell2",ResHelper.GetString("app.code"));
            Report.XRString("cellTotal",ResHelper.GetString("exrates.total",currcode));
        }

    }
}
