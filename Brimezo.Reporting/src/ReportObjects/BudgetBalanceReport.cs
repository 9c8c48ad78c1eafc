/*
 * Builds a budget-versus-actual report. The dialog offers a budget lookup filled by
 * cmbBudget_OnBindingDataSource, and BaseReport_Closing keeps the dialog open until a budget is
 * chosen. ReportDataBind then compares each item of that budget with balances loaded from the
 * cost, saving and loan collections. The per-item rows are kept in diffItems, which becomes the
 * report's data source, while the income, cost and overall totals are written straight into named
 * report labels. Translate fills the column headings and tags the money columns with the active
 * agenda's currency code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Brimezo.Application.Flow;
using static Brimezo.Application.Flow.Controls.BOLookUpCombo;
using Brimezo.Application.Flow.BaseBusinessObjects;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using Brimezo.Application.Flow.Helpers;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Resources;
using Brimezo.Shared;
using Brimezo.GUI;
using System.ComponentModel;
using System.Windows.Forms;
using Budget = Brimezo.DataAccess.EntityModels.Agenda.Budget;
using Brimezo.SystemUtils;

namespace Brimezo.Reporting.ReportObjects
{
    class BudgetBalanceReport : BaseReport
    {
        /// <summary>
        /// Rows of the report, one per budget item. The list is created once in the constructor and
        /// cleared and refilled on each data bind, so the report always binds to the same list
        /// instance.
        /// </summary>
        private List<MoneyDiffItem> diffItems;

        /// <summary>
        /// Turns the data filter on and the date filter off, since ReportDataBind takes the date
        /// range from the selected budget. It then wires the budget lookup to its data-source
        /// handler and shows the title, type and era columns.
        /// </summary>
        public BudgetBalanceReport()
            : base(new frmBudgetBalanceFormReport(), 9)
        {
            this.IsLegislatureSpecific = false;
            this.ReportTitle = ResHelper.GetString("report.budgetbalance");
            this.UseDataFilter = true;
            this.UseDateFilter = false;
            diffItems = new List<MoneyDiffItem>();
            (ReportForm as frmBudgetBalanceFormReport).cmbBudget.OnBindingDataSource += new EventHandler<BoLookBindingEventArgs>(cmbBudget_OnBindingDataSource);
            (ReportForm as frmBudgetBalanceFormReport).cmbBudget.LoadFromBusinessObject(typeof(Brimezo.Application.Flow.AgendaBusinessObjects.boBudgets), "Title", "ID");
            (ReportForm as frmBudgetBalanceFormReport).cmbBudget.ShowColumn("Title", ResHelper.GetString("app.name"));
            (ReportForm as frmBudgetBalanceFormReport).cmbBudget.ShowColumn("BudgetTypeName", ResHelper.GetString("budget.type"));
            (ReportForm as frmBudgetBalanceFormReport).cmbBudget.ShowColumn("EraName", ResHelper.GetString("budget.era"));
        }

        /// <summary>
        /// Fills the lookup with every budget in a fresh agenda data context each time the event is
        /// raised. The query is assigned unexecuted and only runs when the editor enumerates it.
        /// </summary>
        private static void cmbBudget_OnBindingDataSource(object sender, BoLookBindingEventArgs e)
        {
            AgendaDataHelper helper = new AgendaDataHelper();
            AgendaDataContext dc = (AgendaDataContext)helper.DC;
            RepositoryItemLookUpEdit budgetRL = (RepositoryItemLookUpEdit)e.Combo.Properties;
            budgetRL.DataSource = from n in dc.BudgetSet
                                  select n;
        }

        protected override void BaseReport_Closing(object sender, CancelEventArgs e)
        {
            // A cancelled dialog closes without the budget check.
            if ((ReportForm as frmBudgetBalanceFormReport).DialogResult == DialogResult.Cancel)
            {
                e.Cancel = false;
                return;
            }
            object selected = (ReportForm as frmBudgetBalanceFormReport).cmbBudget.GetValue();
            // Convert.ToInt64 turns a null selection into 0, so having no selection and an ID of 0
            // are both treated as nothing chosen.
            long selectedBudgetID = Convert.ToInt64(selected);
            if (selectedBudgetID == 0)
            {
                Messages.ShowMessage(ResHelper.GetString("budget.mustselect"), MessageInfoType.Info);
                // Setting Cancel keeps the dialog open after the message, so the user can pick a
                // budget.
                e.Cancel = true;
            }

        }

        protected override bool ReportDataBind()
        {
            base.ReportDataBind();
            AgendaDataHelper helper = new AgendaDataHelper();
            AgendaDataContext dc = (AgendaDataContext)helper.DC;
            object selected = (ReportForm as frmBudgetBalanceFormReport).cmbBudget.GetValue();
            bool useActualPeriod = (ReportForm as frmBudgetBalanceFormReport).chkUseActual.Checked;
            long selectedBudgetID = Convert.ToInt64(selected);
            // Returns false and builds nothing when no budget is chosen.
            if (selectedBudgetID == 0)
                return false;
            ShowProgress(4);
            // First throws if no budget has the selected ID.
            Budget budget = (from n in dc.BudgetSet
                             where n.ID == selectedBudgetID
                             select n).First();
            List<BalanceItem> allBalances = new List<BalanceItem>();
            // The range defaults to the budget's own start and end dates.
            DateTime from = budget.GetStartingDate();
            DateTime to = budget.GetEndingDate();
            // When the actual-period box is checked, the range is replaced by the calendar period
            // that contains today and matches the budget type. A type outside the four cases keeps
            // the budget's own dates. For a monthly budget run in February of a leap year,
            // DaysInMonth returns 29, so the range runs from the 1st to the 29th.
            if (useActualPeriod)
            {
                int actualYear = DateTime.Now.Year;
                int actualMonth = DateTime.Now.Month;
                int actualQuarter = DateTimeUtils.ActualQuarter();
                int actualHalfYear = DateTimeUtils.ActualHalfYear();
                switch ((EraTypes)budget.BudgetType)
                {
                    case EraTypes.monthly:
                        from = new DateTime(actualYear, actualMonth, 1);
                        to = new DateTime(actualYear, actualMonth, DateTime.DaysInMonth(actualYear, actualMonth));
                        break;
                    case EraTypes.quarterly:
                        from = DateTimeUtils.FirstDateOfQuarter(actualQuarter, actualYear);
                        to = DateTimeUtils.LastDateOfQuarter(actualQuarter, actualYear);
                        break;
                    case EraTypes.halfyearly:
                        from = DateTimeUtils.FirstDateOfHalfYear(actualHalfYear, actualYear);
                        to = DateTimeUtils.LastDateOfHalfYear(actualHalfYear, actualYear);
                        break;
                    case EraTypes.yearly:
                        from = new DateTime(actualYear, 1, 1);
                        to = new DateTime(actualYear, 12, 31);
                        break;
                }
            }
            // Each of the three balance loads is followed by a tick. With the tick after the item
            // loop, that makes the four steps announced by ShowProgress(4).
            CostBalanceCollection costData = CostBalanceCollection.LoadData(true, true, true, from, to);
            TickProgress();
            SavingBalanceCollection savingData = SavingBalanceCollection.LoadData(true, from, to);
            TickProgress();
            LoanBalanceCollection loanData = LoanBalanceCollection.LoadData(true, from, to);
            TickProgress();
            // All three kinds of balance go into one list so the item loop can search them
            // together. The source collections are then emptied, while allBalances keeps its own
            // references to the items.
            allBalances.AddRange(costData);
            allBalances.AddRange(savingData);
            allBalances.AddRange(loanData);
            costData.Clear();
            savingData.Clear();
            loanData.Clear();
            var items = from n in dc.BudgetItemSet
                        where n.BudgetID == selectedBudgetID
                        select n;
            // Clearing first means a repeated bind replaces the previous rows instead of appending
            // to them.
            diffItems.Clear();
            foreach (BudgetItem budgetItem in items)
            {
                // Money1 is the budgeted domestic amount, or 0 when it is missing. Memo carries
                // the item's marker, which later decides whether the row counts as income or cost.
                MoneyDiffItem diffItem = new MoneyDiffItem
                {
                    Memo = budgetItem.Marker,
                    Title = budgetItem.Description,
                    Money1 = budgetItem.CurrencyTotalDomestic ?? 0
                };
                // Sources of 100 or more are matched by balance ID against the item's
                // DailyEvidenceTypeID. Lower values are read as a DETSourceMoving and mapped to a
                // fixed balance code. SingleOrDefault yields 0 when nothing matches and throws
                // when more than one balance matches.
                if (budgetItem.Source >= 100)
                {
                    //Search config item...
                    diffItem.Money2 = (from n in allBalances
                                       where n.ID == budgetItem.DailyEvidenceTypeID
                                       select n.Balance).SingleOrDefault();
                }
                else
                {
                    DETSourceMoving sourceMoving = (DETSourceMoving)budgetItem.Source;
                    decimal realAmount = 0;
                    // Any source other than the three listed leaves the actual amount at 0.
                    switch (sourceMoving)
                    {
                        case DETSourceMoving.Fuelling:
                            realAmount = (from n in allBalances
                                          where n.Code == "PHM"
                                          select n.Balance).SingleOrDefault();
                            break;
                        case DETSourceMoving.TransportCost:
                            realAmount = (from n in allBalances
                                          where n.Code == "TCOST"
                                          select n.Balance).SingleOrDefault();
                            break;
                        case DETSourceMoving.RealEstateCost:
                            realAmount = (from n in allBalances
                                          where n.Code == "RCOST"
                                          select n.Balance).SingleOrDefault();
                            break;
                    }
                    diffItem.Money2 = realAmount;
                }

                // Difference is budget minus actual, so a budget of 500 against an actual of 320
                // gives 180.
                diffItem.Difference = diffItem.Money1 - diffItem.Money2;
                diffItems.Add(diffItem);
            }
            TickProgress();
            // Only items marked "+" count as incomes, and only "-" as costs. Rows with any other
            // marker appear in the table but in neither total.
            decimal totalIncomesBudget = (from x in diffItems
                                    where x.Memo == "+"
                                    select x).Sum(n => n.Money1);

            decimal totalIncomesAmount = (from x in diffItems
                                          where x.Memo == "+"
                                          select x).Sum(n => n.Money2);
            decimal totalIncomesDiff = totalIncomesBudget - totalIncomesAmount;
            
            decimal totalCostsBudget = (from x in diffItems
                                       where x.Memo == "-"
                                       select x).Sum(n => n.Money1);

            decimal totalCostsAmount = (from x in diffItems
                                        where x.Memo == "-"
                                        select x).Sum(n => n.Money2);
            decimal totalCostsDiff = totalCostsBudget - totalCostsAmount;

            // Gives net budget and net actual. With budgeted incomes 1000 and costs 700, the net
            // budget is 300. With actual incomes 900 and costs 750, the net actual is 150.
            // xrTotalDiff then shows 150, which equals the incomes difference (100) minus the
            // costs difference (-50).
            decimal diffBalance = totalIncomesBudget - totalCostsBudget;
            decimal diffAmount = totalIncomesAmount - totalCostsAmount;

            Report.XRString("xrIncomes", ResHelper.GetString("budget.incomes"));
            Report.XRString("xrIncomesBudget", totalIncomesBudget.ToMoneyString());
            Report.XRString("xrIncomesReal", totalIncomesAmount.ToMoneyString());
            Report.XRString("xrIncomesDiff", totalIncomesDiff.ToMoneyString());

            Report.XRString("xrCosts", ResHelper.GetString("budget.costs"));
            Report.XRString("xrCostsBudget", totalCostsBudget.ToMoneyString());
            Report.XRString("xrCostsReal", totalCostsAmount.ToMoneyString());
            Report.XRString("xrCostsDiff", totalCostsDiff.ToMoneyString());

            Report.XRString("xrNone", ResHelper.GetString("budget.summary"));
            Report.XRString("xrTotal", ResHelper.GetString("budget.total"));
            Report.XRString("xrTotalBudget", diffBalance.ToMoneyString());
            Report.XRString("xrTotalReal", diffAmount.ToMoneyString());
            Report.XRString("xrTotalDiff", (diffBalance - diffAmount).ToMoneyString());
            // Shows the budget title, the range actually used (after any actual-period override)
            // and the budget type name.
            Report.XRString("xrLabelFilterInfo", string.Format("{0} : {1} - {2} ({3})",
                                                    budget.Title,
                                                    from.ToShortDateString(),
                                                    to.ToShortDateString(),
                                                    budget.BudgetTypeName));
            CloseProgress();
            // The report rows come from diffItems itself, with an empty DataMember.
            Report.DataSource = diffItems;
            Report.DataMember = "";
            return true;
        }

        public override void Translate()
        {
            // Uses an empty currency code when no agenda is active, so the headings are still
            // filled, just without a code.
            string cur = CyvivioEnvironment.IsAgenda ? CyvivioEnvironment.ActiveAgenda.CurrencyCode : string.Empty;
            AddAgendaNameToReport();
            Report.XRString("xrTableCell4", ResHelper.GetString("report.balance"));
            Report.XRString("xrTableCell3", ResHelper.GetString("app.name"));
            Report.XRString("xrTableCell2", ResHelper.GetString("app.code"));
            Report.XRString("cellTotal", ResHelper.GetString("exrates.total", new string[] { cur }));
            Report.XRString("xrDifference", ResHelper.GetString("budget.difference", new string[] { cur }));
            Report.XRString("xrBudget", ResHelper.GetString("budget.budget", new string[] { cur }));
            Report.XRString("xrReal", ResHelper.GetString("budget.real", new string[] { cur }));
            Report.XRString("xrSumDifference", ResHelper.GetString("budget.difference", new string[] { cur }));
            Report.XRString("xrSumBudget", ResHelper.GetString("budget.budget", new string[] { cur }));
            Report.XRString("xrSumReal", ResHelper.GetString("budget.real", new string[] { cur }));
        }
    }
}
