using Brimezo.Shared;

namespace Brimezo.Reporting
{
    /// <summary>
    /// Report identifiers dispatched by ReportManager; the numbers are those of
    /// <see cref="ReportID"/> and give the prefix of each report's layout files ("001_" ...).
    /// </summary>
    public static class Constants
    {
        public const int RP_FUELINGS_REPORT = ReportID.FUELLING_BUYS;
        public const int RP_DAILY = ReportID.DAILY_EVIDENCE;
        public const int RP_LOAN_BALANCE = ReportID.LOAN_BALANCE;
        public const int RP_SAVING_BALANCE = ReportID.SAVINGS_BALANCE;
        public const int RP_COST_BALANCE = ReportID.COSTS_BALANCE;
        public const int RP_BUDGET_BALANCE = ReportID.BUDGET_BALANCE;
        public const int RP_BANKSTATEMENT = ReportID.BANK_STATEMENT;
        public const int RP_CURRENCYLIST = ReportID.CURRENCY_LIST;
    }

    /// <summary>
    /// Reports started straight from the main window with ReportManager.RunDirectReport.
    /// </summary>
    public static class DirectReportType
    {
        public const int FuellingBuys = Constants.RP_FUELINGS_REPORT;
        public const int DailyEvidence = Constants.RP_DAILY;
        public const int LoanBalances = Constants.RP_LOAN_BALANCE;
        public const int SavingBalance = Constants.RP_SAVING_BALANCE;
        public const int CostsBalance = Constants.RP_COST_BALANCE;
        public const int BudgetBalance = Constants.RP_BUDGET_BALANCE;
        public const int ExchangeRatesList = Constants.RP_CURRENCYLIST;
    }
}
