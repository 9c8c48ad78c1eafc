/*
 * Draws a line chart of one currency's exchange rate against the active agenda's home currency
 * over time. LoadData reads the chosen currency from the form's filter. GetRates then pulls the
 * matching rate rows from the data context and turns them into date-ordered points, which LoadData
 * binds as a single line series. Any failure is rethrown wrapped in CyvivioStatisticsException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms.DataVisualization.Charting;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.SystemUtils.Exceptions;
using Brimezo.Resources;
using Brimezo.Application.Flow;
using Brimezo.GUI;

namespace Brimezo.Statistics.Charts
{
    class chrCurrencyFlow : BaseChart
    {
        #region Public Methods
        public chrCurrencyFlow(Chart chartingControl, AgendaDataContext agendaDataContext) : base(chartingControl, agendaDataContext) { }
        #endregion

        #region Protected Properties
        protected override string DisplayName { get { return ResHelper.GetString("charts.currencyflow"); } }
        #endregion

        #region Public methods
        public override void LoadData(frmChart form)
        {
            try
            {
                ClearTitles();
                ClearSeries();

                // With no currency chosen, the method returns right after clearing, so the chart
                // stays empty instead of failing on the cast below.
                object filterCcy = form.GetFilterValue("filterCurrency");

                if (filterCcy == null)
                    return;

                string ccy = (string)filterCcy;

                List<PeriodItem> result = GetRates(ccy, form.chkDateFilter.Checked, form.dateLimit.StartDate, form.dateLimit.EndDate);

                Series series = AddSeries(ResHelper.GetString("app.currency"), DisplayName + " " + ccy, SeriesChartType.Line);
                // Points bind by property name, so PeriodItem has to keep readable Date and Value
                // properties.
                series.Points.DataBindXY(result, "Date", result, "Value");
                series.XValueType = ChartValueType.Date;
                series.YValueType = ChartValueType.Auto;
            }
            catch (Exception ex)
            {
                throw new CyvivioStatisticsException(ex); ;
            }
        }

        private List<PeriodItem> GetRates(string currencyCode, bool useFilter, DateTime fromDate, DateTime toDate)
        {
            List<PeriodItem> result = new List<PeriodItem>();
            var domestic = CyvivioEnvironment.ActiveAgenda.CurrencyCode;

            // Only rows quoted against the home currency and carrying a date are kept, so
            // Convert.ToDateTime below never receives a null date.
            var query = dc.ExchangeRatesListSet.Where(n => n.HomeCurrencyIsoCode == domestic
                    && n.RateDate != null
                    && n.CurrencyIsoCode == currencyCode);

            if (useFilter)
            {
                // Both bounds are inclusive, so a rate dated exactly on the start or end date
                // still appears.
                query = query.Where(n => n.RateDate != null && n.RateDate >= fromDate && n.RateDate <= toDate);
            }

            foreach (var row in query)
            {
                PeriodItem item = new PeriodItem()
                {
                    Date = Convert.ToDateTime(row.RateDate),
                    IsPlus = false,
                    Value = row.Rate ?? 0
                };

                result.Add(item);
            }

            // Sorting runs in memory after the query, so the line goes left to right in date
            // order.
            return result.OrderBy(x => x.Date).ToList();
        }
        #endregion
    }
}
