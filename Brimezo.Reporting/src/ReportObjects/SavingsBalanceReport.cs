/*
 * Builds the savings balance report with no date or data filter. ReportDataBind loads the balance
 * collection, closes the progress splash and binds the collection. Translate sets the localized
 * column captions and the total caption with the agenda currency code.
 */
using System.Text;
using Brimezo.Application.Flow;
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.Resources;

namespace Brimezo.Reporting.ReportObjects
{
    class SavingsBalanceReport : BaseReport
    {
        /// <summary>
        /// Holds the collection loaded by ReportDataBind, which is also bound as the report's data.
        /// </summary>
        private SavingBalanceCollection balances;

        public SavingsBalanceReport()
            : base(new frmReport(), Constants.RP_SAVING_BALANCE)
        {
            IsLegislatureSpecific = false;
            ReportTitle = ResHelper.GetString("report.savingbalance");
            UseDataFilter = false;
            UseDateFilter = false;
        }

        protected override bool ReportDataBind()
        {
            //Initialize some looks
            base.ReportDataBind();

            //retrieve report information
            balances=SavingBalanceCollection.LoadData(false,null,null);

            //close splash screen
            CloseProgress();
            Report.DataSource = balances;
            Report.DataMember = "";
            return true;
        }

        public override void Translate()
        {
            // With no active agenda, the code is empty, so the total caption shows no currency.
            string currcode = CyvivioEnvironment.IsAgenda
                                  ? CyvivioEnvironment.ActiveAgenda.CurrencyCode
                                  : string.Empty;
            AddAgendaNameToReport();
            
            Report.XRString("cellAmount",ResHelper.GetString("detmenu.saving"));
            Report.XRString("cellPayed", ResHelper.GetString("detmenu.savingout"));
            Report.XRString("cellBalance", ResHelper.GetString("report.balance"));
            Report.XRString("cellTitle", ResHelper.GetString("app.name"));
            Report.XRString("cellCode", ResHelper.GetString("app.code"));
            Report.XRString("cellTotal", ResHelper.GetString("exrates.total",currcode));                    
        }
    }
}
