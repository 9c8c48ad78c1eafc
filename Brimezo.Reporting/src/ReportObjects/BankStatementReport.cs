/*
 * Builds a bank statement report that lists every statement row sharing the statement number of
 * one chosen row. The constructor stores the row ID and turns off the date and data filters.
 * ReportDataBind finds that row's statement number and binds all rows with the same number.
 * Translate fills the column header cells with localized captions.
 */
using System.Linq;
using System.Text;
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Resources;
using Brimezo.Application.Flow.Helpers;
using Brimezo.Application.Flow;

namespace Brimezo.Reporting.ReportObjects
{
    class BankStatementReport:BaseReport
    {
        /// <summary>
        /// ID of one bank statement row; it is used only to look up that row's statement number.
        /// </summary>
        private long statItemID;

        public BankStatementReport(long entityID):base(new frmReport(), Constants.RP_BANKSTATEMENT)
	    {
            statItemID = entityID;
            this.IsLegislatureSpecific = false;
            UseDateFilter = false;
            UseDataFilter = false;
            ReportTitle = ResHelper.GetString("report.bankstatement");
	    }
        protected override bool ReportDataBind()
        {
            base.ReportDataBind();
            var dataAccess=new AgendaDataHelper();
            var ctx = (AgendaDataContext) dataAccess.DC;
            // SingleOrDefault returns null when no row has this ID and throws when more than one
            // row does.
            string accountNumber = ctx.BankStatementSet.Where(n => n.ID == statItemID).Select(n => n.StatementNumber).SingleOrDefault();
            // This query is only composed here; it runs when the report reads its DataSource.
            var numbers = ctx.BankStatementSet.Where(n => n.StatementNumber == accountNumber);
            Report.DataSource = numbers;
            Report.DataMember = "";
            return true;
        }

        /// <summary>
        /// Header cells are addressed by their layout names, so renaming a cell in the report
        /// layout breaks its caption.
        /// </summary>
        public override void Translate()
        {
            AddAgendaNameToReport();
            Report.XRString("tableCell11", ResHelper.GetString("app.date"));
            Report.XRString("tableCell12", ResHelper.GetString("bankstatements.contranumber"));
            Report.XRString("tableCell15", ResHelper.GetString("bankstatements.contraaccountname"));
            Report.XRString("tableCell16", ResHelper.GetString("app.text"));
            Report.XRString("tableCell17", ResHelper.GetString("bankstatements.addinfo"));
            Report.XRString("tableCell18", ResHelper.GetString("app.type"));
            Report.XRString("tableCell19", ResHelper.GetString("app.currency"));
            Report.XRString("tableCell21", ResHelper.GetString("dailyevidence.forex"));
            Report.XRString("tableCell22", ResHelper.GetString("dailyevidence.exchangerate"));
            Report.XRString("tableCell23", ResHelper.GetString("exrates.homecurrency"));
        }
    }
}
