/*
 * Each test gets a new agenda in its own temporary folder, seeds rows into the agenda's context
 * with the Type and Entry helpers or literal IDs, saves, and passes a report object to Bind. Bind
 * reaches BaseReport's non-public form, report and binding through reflection. The static
 * constructor sets up the English texts and the layout folder next to the test assembly.
 * Assertions read bound rows from the report's DataSource and printed texts from named layout
 * controls. One test drives the real print path instead, answering its windows with a timer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brimezo.Application.Flow;
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Reporting.ReportObjects;
using Brimezo.Resources;
using Brimezo.Shared;
using Brimezo.SystemUtils;
using DevExpress.XtraReports.UI;
using Xunit;

namespace Brimezo.Reporting.Tests
{
    /// <summary>
    /// The reports over a fresh agenda with a few rows: each report's data binding, as
    /// BaseReport.RunReport does it after the options dialog, over the layout shipped in REPORTS\.
    /// </summary>
    public class ReportTests : IDisposable
    {
        /// <summary>
        /// Binding flags for the non-public instance members of BaseReport and frmReport that Bind
        /// calls.
        /// </summary>
        private static readonly BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// xUnit creates a new instance for each test, so each test has a folder of its own.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "rep-" + Guid.NewGuid().ToString("N"));
        private readonly AgendaDataContext dc;
        /// <summary>
        /// Taken once, so the rows a test stores and the filter text it expects use the same day.
        /// </summary>
        private readonly DateTime today = DateTime.Today;

        /// <summary>
        /// Runs once, before the first instance; every agenda created afterwards relies on both
        /// settings.
        /// </summary>
        static ReportTests()
        {
            // What CyvivioEnvironment.StartEnvironment sets up: the language and the folders
            // beside the program.
            ResHelper.Initialize("1033", new List<string> { "Brimezo.Resources.Languages.English.xml" });
            // Sets the private static directories field, from which CyvivioEnvironment.Directories
            // gives the report folder.
            typeof(CyvivioEnvironment).GetField("directories", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, new DirectoryStructure(Path.GetDirectoryName(typeof(ReportTests).Assembly.Location) + Path.DirectorySeparatorChar));
        }

        public ReportTests()
        {
            // The agenda database file is created inside this test's folder.
            Agenda agenda = Agenda.CreateNewSilent(Path.Combine(dir, "magenda.sdf"));
            agenda.DisplayName = "Novák";
            agenda.CurrencyCode = "EUR";
            agenda.CreateNewUser("admin", "heslo", true);
            // The first user is the admin just created, the only user.
            agenda.UserInfo = agenda.DC.UserSet.First();
            CyvivioEnvironment.ActiveAgenda = agenda;
            // A separate context for seeding; each test calls SaveChanges on it before binding.
            dc = new AgendaDataContext(agenda.ConnectionString);
        }

        public void Dispose()
        {
            // Clears the active agenda so that no later test sees this one. An IOException from a
            // file still held open leaves the folder behind instead of failing the test.
            CyvivioEnvironment.ActiveAgenda = null;
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        #region Helpers

        /// <summary>
        /// One counter serves both helpers, so types and entries never share an ID within a test.
        /// It starts at zero for each instance, so the first ID is 1.
        /// </summary>
        private long id;

        private DailyEvidenceType Type(string code, DETGroupType kind)
        {
            // The title is the code in lower case; for example, HYP gives hyp.
            var t = new DailyEvidenceType { ID = ++id, DetTypeCode = code, Title = code.ToLower(), KindOf = (int)kind };
            dc.AddToDailyEvidenceTypeSet(t);
            return t;
        }

        /// <summary>
        /// A null type leaves the entry with no category; the source is 0 unless a cost source such
        /// as Fuelling is given.
        /// </summary>
        private void Entry(DailyEvidenceType type, DETMoving moving, decimal amount, DateTime date, int source = 0)
        {
            dc.AddToDailyEvidenceSet(new DailyEvidence
            {
                ID = ++id, DailyEvidenceTypeID = type == null ? (long?)null : type.ID, DailyEvidenceTypeCode = type == null ? null : type.DetTypeCode,
                DailyEvidenceKindOf = (int)moving, Source = source, CurrencyTotalDomestic = amount, PayDate = date, Title = "e" + id, CurrencyIsoCode = "EUR"
            });
        }

        /// <summary>
        /// Loads the report's first layout file, sets the options, binds and translates, as
        /// RunReport does after OK; returns the report.
        /// </summary>
        private static MasterReport Bind(BaseReport report, Action<frmReport> options = null)
        {
            // The options form the report would show. Translate runs on it before the options
            // callback sets any field.
            var form = (frmReport)typeof(BaseReport).GetProperty("ReportForm", Hidden).GetValue(report);
            typeof(frmReport).GetMethod("Translate", Hidden).Invoke(form, null);
            if (options != null) options(form);
            var master = (MasterReport)typeof(BaseReport).GetProperty("Report", Hidden).GetValue(report);
            // Each report must have exactly one layout file; Single throws otherwise.
            master.LoadLayout(report.GetReportFiles().Single());
            // Binding must report true.
            Assert.True((bool)typeof(BaseReport).GetMethod("ReportDataBind", Hidden).Invoke(report, null));
            // Translation runs after binding, so headers checked later, such as Total (EUR), are
            // the translated texts.
            report.Translate();
            return master;
        }

        private static List<T> Rows<T>(MasterReport report)
        {
            // The bound data source is cast row by row to the type the test expects; any other row
            // type throws.
            return ((IEnumerable)report.DataSource).Cast<T>().ToList();
        }

        private static string Text(MasterReport report, string name)
        {
            // Searches nested controls; a name missing from the layout throws on null.
            return report.FindControl(name, true).Text;
        }

        #endregion

        /// <summary>
        /// Runs the real print path for loan balances and records, in order, what the options
        /// window and the preview show.
        /// </summary>
        [Fact]
        public void PrintingFromTheMainWindowOffersTheShippedLayoutAndShowsThePreview()
        {
            // One loan entry, so the loan balance report has a row to preview.
            Entry(Type("HYP", DETGroupType.Loan), DETMoving.LoanPlus, 1000, today);
            dc.SaveChanges();
            var seen = new List<string>();
            // A WinForms timer ticks inside the modal loops the report opens, so the options and
            // preview windows are answered while RunDirectReport blocks.
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // ToList copies the open forms first, since answering a form can change the list
                // during the loop.
                foreach (Form f in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
                {
                    var options = f as frmReport;
                    if (options != null && options.Visible)
                    {
                        // Records the report chosen, its title and the OK caption, then confirms.
                        seen.Add(options.cmbReports.Text + "|" + options.lblNazov.Text + "|" + options.btnOK.Text);
                        options.btnOK.PerformClick();
                    }
                    else if (f.GetType().Name == "ReportPreviewForm" && f.Visible)
                    {
                        // The preview form is matched by its type name, and its caption is
                        // recorded.
                        seen.Add(f.Text);
                        f.Close();
                    }
                }
            };
            timer.Start();
            // Both windows must appear before this call returns, as the assertion below shows.
            ReportManager.RunDirectReport(DirectReportType.LoanBalances);
            timer.Stop();
            // The options window came first, then the preview.
            Assert.Equal(new[] { "LoanBalances|Loan balances|Continue", "Preview - MasterReport" }, seen);
        }

        /// <summary>
        /// Loads every listed layout and checks that it holds the named controls and that every
        /// bound field exists on its row type.
        /// </summary>
        [Fact]
        public void EveryLayoutHoldsTheControlsItsReportFillsAndBindsFieldsOfItsRows()
        {
            // Maps each layout number to the row type its fields bind to and the controls its
            // report code looks up. Number 11 lists none of its own and is checked only for the
            // shared header controls.
            var reports = new Dictionary<int, Tuple<Type, string>>
            {
                { 1, Tuple.Create(typeof(FuelBuy), "cellDate cellTachometer cellPHM cellTotalSum cellContent cellItemPrice cellCash cellDescription cellReportTotal") },
                { 2, Tuple.Create(typeof(DailyEvidence), "cellDate cellCurrency cellTotalSum cellTitle cellRate cellMoving cellForeign cellCode cellContact") },
                { 3, Tuple.Create(typeof(BalanceItem), "cellAmount cellPayed cellBalance cellTitle cellCode cellTotal") },
                { 4, Tuple.Create(typeof(BalanceItem), "cellAmount cellPayed cellBalance cellTitle cellCode cellTotal") },
                { 5, Tuple.Create(typeof(BalanceItem), "xrTableCell2 xrTableCell3 xrTableCell4 cellTotal labelBalance") },
                { 9, Tuple.Create(typeof(MoneyDiffItem), "xrIncomes xrIncomesBudget xrIncomesReal xrIncomesDiff xrCosts xrCostsBudget xrCostsReal xrCostsDiff xrNone xrTotal xrTotalBudget xrTotalReal xrTotalDiff xrTableCell2 xrTableCell3 xrTableCell4 cellTotal xrDifference xrBudget xrReal xrSumDifference xrSumBudget xrSumReal") },
                { 10, Tuple.Create(typeof(BankStatement), "tableCell11 tableCell12 tableCell15 tableCell16 tableCell17 tableCell18 tableCell19 tableCell21 tableCell22 tableCell23") },
                { 11, Tuple.Create(typeof(ExchangeRatesList), "") }
            };
            // The folder set in the static constructor, next to the test assembly.
            string folder = CyvivioEnvironment.Directories.ReportDirectory;
            foreach (var r in reports)
            {
                var report = new MasterReport();
                // The number is formatted to three digits, so key 1 matches 001_*.repx; exactly
                // one file must match.
                report.LoadLayout(Directory.GetFiles(folder, r.Key.ToString("000") + "_*.repx").Single());
                // Every layout must also hold the four header controls.
                foreach (string name in (r.Value.Item2 + " xrlblTitle xrLblVerzia xrLabelCompanyName xrLabelFilterInfo").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    Assert.True(report.FindControl(name, true) != null, r.Key + ": " + name);
                }
                var fields = new List<string>();
                // Gathers the DataField of every control in every band, depth first.
                foreach (Band band in report.Bands) Collect(band, fields);
                Assert.NotEmpty(fields);
                foreach (string field in fields)
                {
                    // Each field must name a property of the row type, matched with case.
                    Assert.True(TypeDescriptor.GetProperties(r.Value.Item1).Find(field, false) != null, r.Key + ": " + field);
                }
            }
            // The header controls of MasterReport are those of the layout, so the title set after
            // loading is printed.
            var master = new MasterReport();
            master.LoadLayout(Directory.GetFiles(folder, "003_*.repx").Single());
            // Setting the title through the field changes the control that FindControl finds, so
            // they are one object.
            master.xrlblTitle.Text = "T";
            Assert.Equal("T", Text(master, "xrlblTitle"));
        }

        /// <summary>
        /// Adds a control's own field before those of its children.
        /// </summary>
        private static void Collect(XRControl control, List<string> fields)
        {
            if (!string.IsNullOrEmpty(control.DataField)) fields.Add(control.DataField);
            foreach (XRControl child in control.Controls) Collect(child, fields);
        }

        /// <summary>
        /// Three fuel buys over two vehicles, one of them not paid in cash. The unfiltered report
        /// lists all three; filtering by the first vehicle and by cash leaves only buy 1.
        /// </summary>
        [Fact]
        public void FuellingsOfOneVehicleInCashWithFuelAndVehicleNames()
        {
            dc.AddToTransportSet(new Transport { ID = 1, Name = "Škoda" });
            dc.AddToTransportSet(new Transport { ID = 2, Name = "Ford" });
            dc.AddToFuelTypeSet(new FuelType { ID = 1, Name = "Natural 95" });
            dc.AddToFuelBuySet(new FuelBuy { ID = 1, TransportID = 1, FuelTypeID = 1, IsCash = true, BuyDate = today, TotalCurrencyValue = 60 });
            dc.AddToFuelBuySet(new FuelBuy { ID = 2, TransportID = 1, FuelTypeID = 1, IsCash = false, BuyDate = today.AddDays(-1), TotalCurrencyValue = 70 });
            dc.AddToFuelBuySet(new FuelBuy { ID = 3, TransportID = 2, FuelTypeID = 1, IsCash = true, BuyDate = today.AddDays(-2), TotalCurrencyValue = 80 });
            dc.SaveChanges();

            var all = Rows<FuelBuy>(Bind(new FuellingsReport()));
            // The order 3, 2, 1 runs from the oldest buy date to today's.
            Assert.Equal(new long[] { 3, 2, 1 }, all.Select(x => x.ID));

            MasterReport report = Bind(new FuellingsReport(), f =>
            {
                var form = (frmFuellingBuyFormReport)f;
                form.chkOnlyTransport.Checked = true;
                // The vehicle is set as a long, the type of the IDs.
                form.cmbFilterTransporter.SetValue(1L);
                form.chkOnlyCash.Checked = true;
            });
            // Buy 2 drops out because it was not paid in cash, and buy 3 because it belongs to the
            // other vehicle.
            FuelBuy buy = Rows<FuelBuy>(report).Single();
            Assert.Equal(1, buy.ID);
            // The names come from the fuel type and vehicle rows, found by their IDs.
            Assert.Equal("Natural 95", buy.FuelFullName);
            Assert.Equal("Škoda", buy.TransportFullName);
            // The filter line names the vehicle and the cash filter, each ending in a semicolon
            // and a space.
            Assert.Equal("Filter: Škoda; Cash payments only; ", Text(report, "xrLabelFilterInfo"));
            Assert.Equal("Total (EUR)", Text(report, "cellTotalSum"));
            // The owner line comes from the DisplayName set in the constructor.
            Assert.Equal("Agenda owner: Novák", Text(report, "xrLabelCompanyName"));
        }

        [Fact]
        public void DailyEvidenceInPayDateOrderAndWithinTheDateFilter()
        {
            // Entries on the first day of the month, the day before it, and forty days before it.
            DateTime first = new DateTime(today.Year, today.Month, 1);
            Entry(null, DETMoving.CurrentMinus, 10, first);
            Entry(null, DETMoving.CurrentMinus, 20, first.AddDays(-1));
            Entry(null, DETMoving.CurrentPlus, 30, first.AddDays(-40));
            dc.SaveChanges();

            // Without the filter, all three are listed in pay-date order: the oldest, 30, first.
            Assert.Equal(new decimal?[] { 30, 20, 10 }, Rows<DailyEvidence>(Bind(new DailyEvidenceReport())).Select(x => x.CurrencyTotalDomestic));

            // The date filter's starting range, as the label shows, runs from the first of the
            // month to today, so only the entry of 10 falls inside. This holds even when today is
            // the first.
            MasterReport report = Bind(new DailyEvidenceReport(), f => f.chkDateFilter.Checked = true);
            Assert.Equal(new decimal?[] { 10 }, Rows<DailyEvidence>(report).Select(x => x.CurrencyTotalDomestic));
            Assert.Equal("Filter: " + first.ToShortDateString() + " - " + today.ToShortDateString(), Text(report, "xrLabelFilterInfo"));
        }

        [Fact]
        public void LoanAndSavingBalancesArePlusMinusMinusPerCategory()
        {
            DailyEvidenceType loan = Type("HYP", DETGroupType.Loan), saving = Type("SP", DETGroupType.Savings);
            Entry(loan, DETMoving.LoanPlus, 10000, today);
            Entry(loan, DETMoving.LoanMinus, 2500, today);
            Entry(saving, DETMoving.SavingPlus, 1200, today);
            Entry(saving, DETMoving.SavingMinus, 200, today);
            dc.SaveChanges();

            MasterReport loans = Bind(new LoanBalanceReport());
            BalanceItem l = Rows<BalanceItem>(loans).Single();
            // 10000 - 2500 = 7500: plus minus minus.
            Assert.Equal(new[] { 10000m, 2500m, 7500m }, new[] { l.AmountPlus, l.AmountMinus, l.Balance });
            Assert.Equal("Total (EUR)", Text(loans, "cellTotal"));

            BalanceItem s = Rows<BalanceItem>(Bind(new SavingsBalanceReport())).Single();
            // 1200 - 200 = 1000 for the saving category SP.
            Assert.Equal(new[] { "SP", "1200", "200", "1000" }, new[] { s.Code, s.AmountPlus.ToString("0"), s.AmountMinus.ToString("0"), s.Balance.ToString("0") });
        }

        [Fact]
        public void CostsBalanceShowsIncomesCostsAndFuelWithTheirDifference()
        {
            Entry(Type("WAGE", DETGroupType.CurrentIncome), DETMoving.CurrentPlus, 1200, today);
            Entry(Type("FOOD", DETGroupType.CurrentCost), DETMoving.CurrentMinus, 450.50m, today);
            // A fuelling entry has no category; the balance lists it under code PHM.
            Entry(null, DETMoving.CurrentMinus, 100, today, (int)DETSourceMoving.Fuelling);
            // A year-old fuelling lies outside the date filter and must not add its 999.
            Entry(null, DETMoving.CurrentMinus, 999, today.AddYears(-1), (int)DETSourceMoving.Fuelling);
            dc.SaveChanges();

            MasterReport report = Bind(new CostsBalanceReport(), f => f.chkDateFilter.Checked = true);
            // Lines are sorted by text for comparison, with amounts formatted invariantly.
            Assert.Equal(new[] { "FOOD 450.50", "PHM 100.00", "WAGE 1200.00" }, Rows<BalanceItem>(report).Select(x => x.Code + " " + x.Balance.ToString("0.00", CultureInfo.InvariantCulture)).OrderBy(x => x));
            // 1200 - 450.50 - 100 = 649.50: incomes less costs.
            Assert.Equal("Difference: " + 649.50m.ToMoneyString() + " EUR", Text(report, "labelBalance"));
        }

        [Fact]
        public void BudgetComparesEachItemWithTheActualAmountsOfItsPeriod()
        {
            DailyEvidenceType wage = Type("WAGE", DETGroupType.CurrentIncome), food = Type("FOOD", DETGroupType.CurrentCost);
            Entry(wage, DETMoving.CurrentPlus, 1200, today);
            Entry(food, DETMoving.CurrentMinus, 450.50m, today);
            Entry(null, DETMoving.CurrentMinus, 100, today, (int)DETSourceMoving.Fuelling);
            Entry(food, DETMoving.CurrentMinus, 999, today.AddYears(-1));
            // A monthly budget for the current month; food's year-old 999 lies outside it.
            dc.AddToBudgetSet(new Budget { ID = 1, Title = "Home", BudgetType = (int)EraTypes.monthly, Era = today.Month, Year = today.Year });
            dc.AddToBudgetItemSet(new BudgetItem { ID = 1, BudgetID = 1, IsIncome = true, Source = 101, DailyEvidenceTypeID = wage.ID, Description = "wage", CurrencyTotalDomestic = 1500 });
            dc.AddToBudgetItemSet(new BudgetItem { ID = 2, BudgetID = 1, IsIncome = false, Source = 100, DailyEvidenceTypeID = food.ID, Description = "food", CurrencyTotalDomestic = 500 });
            // The fuel item is matched by source alone, with no category.
            dc.AddToBudgetItemSet(new BudgetItem { ID = 3, BudgetID = 1, IsIncome = false, Source = (int)DETSourceMoving.Fuelling, Description = "fuel", CurrencyTotalDomestic = 150 });
            dc.SaveChanges();

            MasterReport report = Bind(new BudgetBalanceReport(), f => ((frmBudgetBalanceFormReport)f).cmbBudget.SetValue(1L));
            // Memo marks costs with - and incomes with +. The difference is budget less actual;
            // for example, food gives 500 - 450.5 = 49.5.
            Assert.Equal(new[] { "-food 500 450.5 49.5", "-fuel 150 100 50", "+wage 1500 1200 300" }, Rows<MoneyDiffItem>(report).OrderBy(x => x.Title)
                .Select(x => string.Format(CultureInfo.InvariantCulture, "{0}{1} {2:0.##} {3:0.##} {4:0.##}", x.Memo, x.Title, x.Money1, x.Money2, x.Difference)));
            var totals = new[] { "xrIncomesBudget", "xrIncomesReal", "xrCostsBudget", "xrCostsReal", "xrCostsDiff", "xrTotalBudget", "xrTotalReal", "xrTotalDiff" };
            // Costs: budget 500 + 150 = 650, actual 450.50 + 100 = 550.50, difference 99.50.
            // Totals are incomes less costs: 1500 - 650 = 850, 1200 - 550.50 = 649.50, and 850 -
            // 649.50 = 200.50.
            Assert.Equal(new[] { 1500m, 1200m, 650m, 550.50m, 99.50m, 850m, 649.50m, 200.50m }.Select(x => x.ToMoneyString()), totals.Select(n => Text(report, n)));
            DateTime first = new DateTime(today.Year, today.Month, 1);
            // The filter line shows the budget title, the month's first and last day, and the
            // period kind.
            Assert.Equal(string.Format("Home : {0} - {1} (Monthly)", first.ToShortDateString(), first.AddMonths(1).AddDays(-1).ToShortDateString()), Text(report, "xrLabelFilterInfo"));
        }

        [Fact]
        public void BankStatementListsEveryRowOfTheChosenRowsStatement()
        {
            // Rows 1 and 2 share statement number 5; row 3 has another number.
            dc.AddToBankStatementSet(new BankStatement { ID = 1, StatementNumber = "5" });
            dc.AddToBankStatementSet(new BankStatement { ID = 2, StatementNumber = "5" });
            dc.AddToBankStatementSet(new BankStatement { ID = 3, StatementNumber = "6" });
            dc.SaveChanges();

            // Built from row 2, the report lists every row carrying that row's statement number.
            MasterReport report = Bind(new BankStatementReport(2));
            Assert.Equal(new long[] { 1, 2 }, Rows<BankStatement>(report).Select(x => x.ID).OrderBy(x => x));
            // The translated header of the counter-account column.
            Assert.Equal("Counter-account", Text(report, "tableCell12"));
        }

        [Fact]
        public void ExchangeRateListHoldsTheRatesOfTheAgendaCurrencyOrOneCurrency()
        {
            // Two rates quoted against the agenda's EUR and one against CZK.
            dc.AddToExchangeRatesListSet(new ExchangeRatesList { ID = 1, CurrencyIsoCode = "USD", HomeCurrencyIsoCode = "EUR", RateDate = today });
            dc.AddToExchangeRatesListSet(new ExchangeRatesList { ID = 2, CurrencyIsoCode = "CZK", HomeCurrencyIsoCode = "EUR", RateDate = today.AddDays(-1) });
            dc.AddToExchangeRatesListSet(new ExchangeRatesList { ID = 3, CurrencyIsoCode = "USD", HomeCurrencyIsoCode = "CZK", RateDate = today });
            dc.SaveChanges();

            // By default, only rates whose home currency is the agenda's are listed, with ID 2
            // before ID 1.
            Assert.Equal(new long[] { 2, 1 }, Rows<ExchangeRatesList>(Bind(new CurrencyListReport())).Select(x => x.ID));
            MasterReport report = Bind(new CurrencyListReport(), f =>
            {
                var form = (frmCurrencyListReport)f;
                form.chkOnlyCurrency.Checked = true;
                // Filtering to USD keeps rate 1; rate 3 is also USD but is quoted against CZK.
                form.cmbCurrency.SelectIndexByItemData("USD");
            });
            Assert.Equal(new long[] { 1 }, Rows<ExchangeRatesList>(report).Select(x => x.ID));
        }
    }
}
