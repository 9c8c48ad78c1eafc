/*
 * Turns a numeric report ID into the matching report object, then constructs and runs it. Every
 * public entry point passes its arguments on to the private two-argument runReport. The entity ID
 * is used only by the bank statement report, and a missing ID is sent to it as 0. An ID that
 * matches no case does nothing and returns without error.
 */
using Brimezo.Application.Flow.Helpers;
using Brimezo.Reporting.ReportObjects;

namespace Brimezo.Reporting
{
    public class ReportManager:IReportManager
    {
        /// <summary>
        /// Overload without an entity ID; it passes null, which the dispatcher later turns into 0
        /// for the bank statement report.
        /// </summary>
        static void runReport(int reportID)
        {
            runReport(reportID,null);
        }

        /// <summary>
        /// Static entry point, so a caller can run a report without creating a ReportManager.
        /// </summary>
        public static void RunDirectReport(int reportID)
        {
            runReport(reportID);
        }

        /// <summary>
        /// This function will run report with passing info about
        /// what is the entity ID for the report
        /// </summary>
        /// <param name="reportId"></param>
        /// <param name="entityId"></param>
        public void RunReport(int reportId, long? entityId)
        {
            runReport(reportId,entityId);
        }

        public void RunReport(int reportId)
        {
            runReport(reportId);
        }

        /// <summary>
        /// Each matching case builds a new report object for every call, so nothing carries over
        /// from one run to the next.
        /// </summary>
        static void runReport(int reportID, long? entityID)
        {
            switch (reportID)
            {
                case Constants.RP_FUELINGS_REPORT:
                    var frpFuelings = new FuellingsReport();
                    frpFuelings.RunReport();
                    break;
                case Constants.RP_DAILY:
                    var daily = new DailyEvidenceReport();
                    daily.RunReport();
                    break;
                case Constants.RP_LOAN_BALANCE:
                    var loanBalance = new LoanBalanceReport();
                    loanBalance.RunReport();
                    break;
                case Constants.RP_SAVING_BALANCE:
                    var savingBalance = new SavingsBalanceReport();
                    savingBalance.RunReport();
                    break;
                case Constants.RP_COST_BALANCE:
                    var costBalance = new CostsBalanceReport();
                    costBalance.RunReport();
                    break;
                case Constants.RP_BUDGET_BALANCE:
                    var budgetmRep = new BudgetBalanceReport();
                    budgetmRep.RunReport();
                    break;
                case Constants.RP_BANKSTATEMENT:
                    // A null entity ID becomes 0 here; for example,
                    // RunReport(Constants.RP_BANKSTATEMENT) builds the report with statement item
                    // ID 0.
                    var bankstatement = new BankStatementReport(entityID??0);
                    bankstatement.RunReport();
                    break;
                case Constants.RP_CURRENCYLIST:
                    var currency = new CurrencyListReport();
                    currency.RunReport();
                    break;
                // Unknown report IDs are ignored without an exception.
                default:
                    break;
            }
        }

    }
}
