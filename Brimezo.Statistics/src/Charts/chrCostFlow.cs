/*
 * Builds a chart comparing monthly costs with monthly incomes. LoadData chooses a date window: the
 * form's range when its date filter is checked, otherwise the six months up to now. It then calls
 * GetMonthlyMoving once for each direction and binds each result to its own column series, costs
 * in red and incomes in blue. GetMonthlyMoving groups the matching daily evidence rows by calendar
 * month, sums their domestic totals and stamps each group with its month's last day. Any failure
 * while loading is rethrown wrapped in CyvivioStatisticsException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms.DataVisualization.Charting;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Resources;
using Brimezo.SystemUtils.Exceptions;
using Brimezo.SystemUtils;

namespace Brimezo.Statistics.Charts
{
    /// <summary>
    /// Column chart of monthly costs against monthly incomes for cash journal entries, in the active
    /// agenda's currency.
    /// </summary>
    internal class chrCostFlow : BaseChart
    {
        public chrCostFlow(Chart chartingControl, AgendaDataContext agendaDataContext) : base(chartingControl, agendaDataContext) { }

        protected override string DisplayName { get { return ResHelper.GetString("charts.costflow"); } }

        public override void LoadData(frmChart form)
        {
            try
            {
                // Clearing first stops series and titles from an earlier LoadData call from piling
                // up when the chart is reloaded.
                ClearSeries();
                ClearTitles();
                AddTitle(String.Format("{0} {1}", DisplayName, Application.Flow.CyvivioEnvironment.ActiveAgenda.CurrencyCode));

                // One checkbox decides both ends of the window, so the two dates are either both
                // from the form or both computed from now.
                DateTime fromDate = form.chkDateFilter.Checked ? form.dateLimit.StartDate : DateTimeUtils.BackwardMonths(DateTime.Now, 6);
                DateTime toDate = form.chkDateFilter.Checked ? form.dateLimit.EndDate : DateTime.Now;

                // The two queries run independently, so a month with entries in only one direction
                // adds a point to that series alone.
                List<PeriodItem> costsCollection = GetMonthlyMoving(Shared.DETMoving.CurrentMinus, fromDate, toDate);
                List<PeriodItem> incomesCollection = GetMonthlyMoving(Shared.DETMoving.CurrentPlus, fromDate, toDate);

                // creating columns for costs
                Series series = AddSeries(ResHelper.GetString("budget.costs"), ResHelper.GetString("budget.costs"), SeriesChartType.Column);

                // DataBindXY finds Date and Value by property name at run time, so renaming either
                // PeriodItem property breaks the binding without a compile error.
                series.Points.DataBindXY(costsCollection, "Date", costsCollection, "Value");
                series.XValueType = ChartValueType.Date;
                series.YValueType = ChartValueType.Auto;
                series.SmartLabelStyle.Enabled = true;
                series.Color = System.Drawing.Color.Red;

                // creating columns for incomes
                series = AddSeries(ResHelper.GetString("budget.incomes"), ResHelper.GetString("budget.incomes"), SeriesChartType.Column);

                series.Points.DataBindXY(incomesCollection, "Date", incomesCollection, "Value");
                series.XValueType = ChartValueType.Date;
                series.YValueType = ChartValueType.Auto;
                series.SmartLabelStyle.Enabled = true;
                series.Color = System.Drawing.Color.Blue;
            }
            catch (Exception ex)
            {
                throw new CyvivioStatisticsException(ex);
            }
        }

        private List<PeriodItem> GetMonthlyMoving(Shared.DETMoving moving, DateTime fromDate, DateTime toDate)
        {
            // The direction is only copied into each result item and takes no part in the query.
            bool isPlus = (moving == Shared.DETMoving.CurrentPlus);
            // Both date bounds are inclusive. The grouping key gives one number per calendar
            // month, for example March 2024 gives 2024 * 100 + 3 = 202403.
            var queryResults = (from DailyEvidence n in dc.DailyEvidenceSet
                                where n.Source == (int)Shared.DETSourceMoving.DailyEvidence
                                     && n.DailyEvidenceKindOf == (int)moving
                                     && n.PayDate <= toDate && n.PayDate >= fromDate
                                group n by n.PayDate.Value.Year * 100 + n.PayDate.Value.Month into g
                                select new PeriodItem()
                                {
                                    // The latest pay date only carries the group's year and month
                                    // and is replaced below. Rows with no domestic total count as
                                    // zero in the sum.
                                    Date = g.Max(x => x.PayDate),
                                    Value = g.Sum(x => x.CurrencyTotalDomestic ?? 0M),
                                    IsPlus = isPlus
                                })
                               .ToList();

            // Sorting on the latest date in each month still puts the months in calendar order.
            List<PeriodItem> retList = queryResults.OrderBy(x => x.Date).ToList();

            // Each point moves to its month's last date, so a month whose latest payment falls on
            // 14 March is plotted on 31 March, where the other series plots that month too.
            foreach (var ret in retList)
                ret.Date = DateTimeUtils.LastDateOfMonth(ret.Date.Value.Year, ret.Date.Value.Month);
            return retList;
        }
    }
}
