using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms.DataVisualization.Charting;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.SystemUtils.Exceptions;
using Brimezo.Resources;
using Brimezo.Application.Flow;
using Brimezo.SystemUtils;
using Brimezo.Shared;

namespace Brimezo.Statistics.Charts
{
    /// <summary>
    /// Line chart of the running balance of the journal's loans in the home currency.
    /// </summary>
    class chrIndebtedness : BaseChart
    {
        #region Public Methods
        public chrIndebtedness(Chart chartingControl, AgendaDataContext agendaDataContext) : base(chartingControl, agendaDataContext) { }
        #endregion

        #region Protected Properties
        protected override string DisplayName { get { return ResHelper.GetString("charts.indebtedness"); } }
        #endregion

        #region Public methods
        public override void LoadData(frmChart form)
        {
            try
            {
                ClearSeries();
                ClearTitles();

                AddTitle(string.Format("{0} {1}", DisplayName, CyvivioEnvironment.ActiveAgenda.CurrencyCode));

                // CHART DATA
                bool useFilter = form.chkDateFilter.Checked;
                DateTime dateFromFilter = form.dateLimit.StartDate;
                DateTime dateToFilter = form.dateLimit.EndDate;

                // Without the date filter the chart covers the last six months up to now.
                DateTime fromDate = useFilter ? dateFromFilter : DateTimeUtils.BackwardMonths(DateTime.Now, 6);
                DateTime toDate = useFilter ? dateToFilter : DateTime.Now;

                List<PeriodItem> listMovings = GetMonthlyMoving(fromDate, toDate);

                Series series = AddSeries(ResHelper.GetString("chart.indebtedness"), DisplayName, SeriesChartType.Line);
                series.Points.DataBindXY(listMovings, "Date", listMovings, "Value");
                series.XValueType = ChartValueType.Date;
                series.YValueType = ChartValueType.Auto;
            }
            catch (Exception ex)
            {
                throw new CyvivioStatisticsException(ex); ;
            }
        }

        private List<PeriodItem> GetMonthlyMoving(DateTime fromDate, DateTime toDate)
        {
            // The balance carried in from before the range is loans drawn before fromDate minus
            // loans paid off before fromDate. Each sum is null when no rows match, so both are
            // treated as zero below.
            decimal? previousMovingCost = dc.DailyEvidenceSet.Where(n => n.Source == (int)DETSourceMoving.DailyEvidence
                                                                && n.DailyEvidenceKindOf == (int)DETMoving.LoanMinus
                                                                && n.PayDate.Value < fromDate)
                                                             .Sum(x => x.CurrencyTotalDomestic);

            decimal? previousMovingIncome = dc.DailyEvidenceSet.Where(n => n.Source == (int)DETSourceMoving.DailyEvidence
                                                                        && n.DailyEvidenceKindOf == (int)DETMoving.LoanPlus
                                                                        && n.PayDate < fromDate)
                                                              .Select(n => n.CurrencyTotalDomestic)
                                                              .Sum();

            decimal? currentMoving = (previousMovingIncome ?? 0) - (previousMovingCost ?? 0);

            // Drawdowns add to the balance and payoffs subtract. Only entries paid inside the range,
            // bounds included, become points.
            var list = from n in dc.DailyEvidenceSet
                       where n.Source == (int)DETSourceMoving.DailyEvidence
                       && (n.DailyEvidenceKindOf == (int)DETMoving.LoanPlus || n.DailyEvidenceKindOf == (int)DETMoving.LoanMinus)
                       && n.PayDate <= toDate && n.PayDate >= fromDate
                       select new PeriodItem()
                       {
                           Date = n.PayDate ?? DateTime.Now,
                           Value = n.CurrencyTotalDomestic ?? 0,
                           IsPlus = n.DailyEvidenceKindOf == (int)DETMoving.LoanPlus
                       };

            // The query is run first and then ordered by pay date in memory, because the running
            // total depends on date order.
            IOrderedEnumerable<PeriodItem> orderedList = list.ToList().OrderBy(x => x.Date);

            // Each item's Value is replaced by the balance after that payment. Example: carried
            // balance 100, then drawdown 50, then payoff 30 gives points 150 and 120.
            foreach (PeriodItem item in orderedList)
            {
                item.Value = (currentMoving ?? 0) + (item.IsPlus ? item.Value : item.Value * (-1));
                currentMoving = item.Value;
            }

            // ToList enumerates the ordered sequence again. It returns the same item objects in
            // the same order, so the running values set above are kept.
            return orderedList.ToList();
        }
        #endregion
    }
}
