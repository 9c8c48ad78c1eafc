/*
 * Runs each statistics chart's LoadData against a real agenda database. The constructor creates a
 * new agenda in a unique temporary folder, logs in and makes it the active agenda; Dispose clears
 * that agenda and deletes the folder. xUnit builds a new instance for each test, so every test
 * starts from an empty agenda. Tests seed journal entries, types, rates or fuel purchases, draw a
 * chart on a frmChart's chart control and read the Y values of a named series.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Brimezo.Application.Flow;
using Brimezo.Application.Flow.AgendaBusinessObjects;
using Brimezo.DataAccess.EntityModels;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Shared;
using Brimezo.Statistics.Charts;
using Xunit;

namespace Brimezo.Statistics.Tests
{
	/// <summary>Each chart's LoadData over a new agenda with a few rows.</summary>
	public class StatisticsTests : IDisposable
	{
		private readonly string dir = Path.Combine(Path.GetTempPath(), "stat-" + Guid.NewGuid().ToString("N"));
		private readonly AgendaDataContext dc;
		/// <summary>
		/// The first day of the current month. Dates are set relative to it so results do not
		/// depend on the day the tests run.
		/// </summary>
		private readonly DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

		public StatisticsTests()
		{
			Agenda agenda = Agenda.CreateNewSilent(Path.Combine(dir, "magenda.sdf"));
			agenda.CreateNewUser("admin", "pw", true);
			Assert.True(agenda.Login("admin", "pw"));
			CyvivioEnvironment.ActiveAgenda = agenda;
			dc = agenda.DC;
		}

		public void Dispose()
		{
			CyvivioEnvironment.ActiveAgenda = null;
			dc.Dispose();
			// Deletion may fail while the database file is still locked; the IOException is
			// ignored so that cleanup never fails the test.
			try { Directory.Delete(dir, true); } catch (IOException) { }
		}

		/// <summary>A journal entry written as the fuel purchase writes its own.</summary>
		private void Entry(DETSourceMoving source, DETMoving kind, long typeId, DateTime date, decimal amount)
		{
			// The amount is passed three times, and the currency is always "EUR". A typeId of 0
			// means the entry has no journal type.
			new boDailyEvidence().InsertOrUpdateRecord(null, false, "t", false, false, source, "", typeId, kind, DETSubtype.ptNone,
				date, 1, amount, amount, amount, "EUR", 0, "", "", "", "", "");
		}

		private void Type(long id, DETGroupType kind, string title)
		{
			dc.AddToDailyEvidenceTypeSet(new DailyEvidenceType { ID = id, KindOf = (int)kind, Title = title, DetTypeCode = title });
			dc.Save();
		}

		/// <summary>
		/// Builds the chart over the form's chart control and loads it with the form's current
		/// filters, then returns the series with the given name.
		/// </summary>
		private static Series Load(Func<Chart, AgendaDataContext, BaseChart> create, frmChart form, AgendaDataContext dc, string series)
		{
			create(form.chartControl, dc).LoadData(form);
			return form.chartControl.Series[series];
		}

		/// <summary>
		/// The first Y value of each point, in the order the chart drew them.
		/// </summary>
		private static double[] Y(Series s) { return s.Points.Select(p => p.YValues[0]).ToArray(); }

		[Fact]
		public void RefreshDrawsTheChartOfTheSelectedNodeAndHidesThePrompt()
		{
			Type(1, DETGroupType.CurrentIncome, "Wage");
			Entry(DETSourceMoving.DailyEvidence, DETMoving.CurrentPlus, 1, DateTime.Today, 900);
			StatisticsProvider provider = new StatisticsProvider(dc);
			// The provider's form is private and read by reflection, so the test drives the same
			// window the provider would show.
			frmChart form = (frmChart)typeof(StatisticsProvider).GetField("frm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(provider);
			form.Show();
			try
			{
				Control prompt = form.Controls.Find("pnlRefresh", true)[0];
				// The navigation tree has three branches holding 5, 1 and 0 charts.
				Assert.Equal(new[] { 5, 1, 0 }, form.navigationTree.Nodes.Cast<TreeNode>().Select(n => n.Nodes.Count));
				form.navigationTree.SelectedNode = form.navigationTree.Nodes[0].Nodes[0];
				Assert.True(prompt.Visible);
				form.btnRefresh.PerformClick();
				Assert.False(prompt.Visible);
				// The income structure chart names its series "costs", as the structure test below
				// also expects.
				Assert.Equal(new[] { 900.0 }, Y(form.chartControl.Series["costs"]));
				// A branch has no chart: Refresh keeps the chart drawn and the prompt shown.
				form.navigationTree.SelectedNode = form.navigationTree.Nodes[1];
				form.btnRefresh.PerformClick();
				Assert.True(prompt.Visible);
				// Refreshing on a branch leaves the one series already drawn and shows the prompt
				// again.
				Assert.Single(form.chartControl.Series);
			}
			finally
			{
				form.Close();
			}
		}

		[Fact]
		public void StructuresGiveOneSlicePerCategoryOfTheirSide()
		{
			Type(1, DETGroupType.CurrentIncome, "Wage");
			Type(2, DETGroupType.CurrentCost, "Food");
			Type(3, DETGroupType.CurrentCost, "Rent");
			Entry(DETSourceMoving.DailyEvidence, DETMoving.CurrentPlus, 1, DateTime.Today, 900);
			Entry(DETSourceMoving.DailyEvidence, DETMoving.CurrentMinus, 2, DateTime.Today, 120);
			Entry(DETSourceMoving.DailyEvidence, DETMoving.CurrentMinus, 2, DateTime.Today, 30);
			Entry(DETSourceMoving.DailyEvidence, DETMoving.CurrentMinus, 3, DateTime.Today, 400);
			// A fuelling entry has no journal type, yet it still adds a third cost slice.
			Entry(DETSourceMoving.Fuelling, DETMoving.CurrentMinus, 0, DateTime.Today, 60);
			using (frmChart form = new frmChart())
			{
				Series incomes = Load((c, d) => new chrIncomeStructure(c, d), form, dc, "costs");
				Assert.Equal(new[] { "Wage" }, incomes.Points.Select(p => p.AxisLabel));
				Assert.Equal(new[] { 900.0 }, Y(incomes));
				Series costs = Load((c, d) => new chrCostStructure(c, d), form, dc, "costs");
				Assert.Equal(3, costs.Points.Count);
				// Food adds up to 120 + 30 = 150 and Rent to 400, followed by the fuel 60. The
				// income entry stays out of the cost chart.
				Assert.Equal(new[] { 150.0, 400, 60 }, Y(costs));
			}
		}

		[Fact]
		public void CostFlowSumsTheJournalsCostsAndIncomesPerMonthOfTheLastHalfYear()
		{
			DateTime before = month.AddMonths(-2);
			Entry(DETSourceMoving.DailyEvidence, DETMoving.CurrentMinus, 0, before, 100);
			Entry(DETSourceMoving.DailyEvidence, DETMoving.CurrentMinus, 0, before.AddDays(5), 50);
			Entry(DETSourceMoving.DailyEvidence, DETMoving.CurrentMinus, 0, month, 70);
			Entry(DETSourceMoving.DailyEvidence, DETMoving.CurrentPlus, 0, before, 900);
			Entry(DETSourceMoving.DailyEvidence, DETMoving.CurrentMinus, 0, month.AddMonths(-8), 999);
			Entry(DETSourceMoving.DailyEvidence, DETMoving.LoanMinus, 0, month, 999);
			using (frmChart form = new frmChart())
			{
				// The series names are GetString's missing-key marker, which is what the lookups
				// return in this test process.
				Series costs = Load((c, d) => new chrCostFlow(c, d), form, dc, "key: budget.costs");
				// The month two back sums 100 + 50 = 150 and this month gives 70. The entry eight
				// months back is outside the half-year, and a loan payment is not a cost.
				Assert.Equal(new[] { 150.0, 70 }, Y(costs));
				// Each point sits on the last day of its month. For example, if month is 1 June,
				// before is 1 April and the point's date is 30 April.
				Assert.Equal(before.AddMonths(1).AddDays(-1).ToOADate(), costs.Points[0].XValue);
				Assert.Equal(new[] { 900.0 }, Y(form.chartControl.Series["key: budget.incomes"]));
				// The date filter's range (this month up to today) replaces the half-year.
				form.chkDateFilter.Checked = true;
				Assert.Equal(new[] { 70.0 }, Y(Load((c, d) => new chrCostFlow(c, d), form, dc, "key: budget.costs")));
			}
		}

		[Fact]
		public void IndebtednessRunsTheLoanBalanceFromWhatWasOwedBefore()
		{
			Entry(DETSourceMoving.DailyEvidence, DETMoving.LoanPlus, 0, month.AddYears(-1), 1000);
			Entry(DETSourceMoving.DailyEvidence, DETMoving.LoanMinus, 0, month.AddMonths(-1), 300);
			Entry(DETSourceMoving.DailyEvidence, DETMoving.LoanMinus, 0, month.AddMonths(-3), 200);
			Entry(DETSourceMoving.DailyEvidence, DETMoving.LoanPlus, 0, month, 500);
			Entry(DETSourceMoving.DailyEvidence, DETMoving.CurrentMinus, 0, month, 999);
			using (frmChart form = new frmChart())
			{
				Series balance = Load((c, d) => new chrIndebtedness(c, d), form, dc, "key: chart.indebtedness");
				// The balance starts from the 1000 borrowed before the charted months, then drops
				// by 200 to 800 and by 300 to 500, and the new 500 loan brings it back to 1000.
				// The current cost of 999 is ignored.
				Assert.Equal(new[] { 800.0, 500, 1000 }, Y(balance));
			}
		}

		[Fact]
		public void CurrencyFlowDrawsTheChosenCurrencysRatesInDateOrder()
		{
			Rate(1, "EUR", "USD", month.AddDays(-2), 1.10m);
			Rate(2, "EUR", "USD", month.AddDays(-5), 1.05m);
			Rate(3, "EUR", "CZK", month.AddDays(-3), 25.1m);
			Rate(4, "CZK", "USD", month.AddDays(-4), 22.5m);
			using (frmChart form = new frmChart())
			{
				BaseChart chart = new chrCurrencyFlow(form.chartControl, dc);
				chart.LoadData(form);
				// With no currency chosen, LoadData draws no series at all.
				Assert.Empty(form.chartControl.Series);
				form.cmbCurrency.SelectIndexByItemData("USD");
				chart.LoadData(form);
				Series rates = form.chartControl.Series.Single();
				// Only EUR-based USD rates are drawn, ordered by date (day -5 before day -2), so
				// the rate with home currency CZK is left out.
				Assert.Equal(new[] { 1.05, 1.10 }, Y(rates));
				Assert.Equal(month.AddDays(-5).ToOADate(), rates.Points[0].XValue);
			}
		}

		private void Rate(long id, string home, string code, DateTime date, decimal rate)
		{
			dc.AddToExchangeRatesListSet(new ExchangeRatesList { ID = id, HomeCurrencyIsoCode = home, CurrencyIsoCode = code, RateDate = date, Rate = rate, Amount = 1 });
			dc.Save();
		}

		[Fact]
		public void FuelPriceDrawsOneLinePerFuelTypeThatWasBought()
		{
			dc.AddToFuelTypeSet(new FuelType { ID = 1, FuelCode = "BA95", Name = "Petrol" });
			dc.AddToFuelTypeSet(new FuelType { ID = 2, FuelCode = "LPG", Name = "Gas" });
			dc.AddToFuelBuySet(new FuelBuy { ID = 1, FuelTypeID = 1, BuyDate = month.AddDays(-1), ItemCurrencyValue = 1.6m });
			dc.AddToFuelBuySet(new FuelBuy { ID = 2, FuelTypeID = 1, BuyDate = month.AddDays(-9), ItemCurrencyValue = 1.5m });
			dc.Save();
			using (frmChart form = new frmChart())
			{
				Series petrol = Load((c, d) => new chrFuelPrice(c, d), form, dc, "BA95");
				// The LPG type has no purchases and gets no line.
				Assert.Equal(1, form.chartControl.Series.Count);
				// The points follow the purchase dates: 1.5 on day -9, then 1.6 on day -1.
				Assert.Equal(new[] { 1.5, 1.6 }, Y(petrol));
			}
		}
	}
}
