/*
 * Draws a pie chart of cost balances, one slice for each item that CostBalanceCollection loads for
 * the form's date filter and range. Balances and names are copied into parallel arrays, and slice
 * i joins name i with balance i. Each slice label shows its balance followed by the active
 * agenda's currency code. Smart label callouts keep crowded labels readable. Failures are rethrown
 * wrapped in CyvivioStatisticsException.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms.DataVisualization.Charting;
using Brimezo.SystemUtils.Exceptions;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Application.Flow;
using Brimezo.Resources;

namespace Brimezo.Statistics.Charts
{
    internal class chrCostStructure : BaseChart
    {
        public chrCostStructure(Chart chartingControl, AgendaDataContext agendaDataContext) : base(chartingControl, agendaDataContext) { }

        protected override string DisplayName { get { return ResHelper.GetString("charts.menu.coststructure"); } }

        public override void LoadData(frmChart form)
        {
            try
            {
                ClearSeries();
                ClearTitles();
                AddTitle(DisplayName);

                bool dateFilter = form.chkDateFilter.Checked;
                // The range is read even when the filter is off, and the loader receives the flag
                // and both dates together.
                DateTime dateFrom = form.dateLimit.StartDate;
                DateTime dateTo = form.dateLimit.EndDate;

                Application.Flow.BaseBusinessObjects.CostBalanceCollection source = Application.Flow.BaseBusinessObjects.CostBalanceCollection.LoadData(false, true, dateFilter, dateFrom, dateTo);

                Series series = AddSeries("costs", String.Empty, SeriesChartType.Pie);
                // The two arrays are built from the same source and must keep the same order, or
                // names would label the wrong balances.
                decimal[] yVals = (from r in source select r.Balance).ToArray();
                string[] xVals = (from r in source select r.Name).ToArray();
                series.Points.DataBindXY(xVals, yVals);
                series.IsValueShownAsLabel = true;
                // The spaces in the format are literal group separators and two decimals always
                // show, so 1234567.5 becomes "1 234 567.50" followed by the currency code.
                string dec = String.Format("### ### ##0.00 {0}", Application.Flow.CyvivioEnvironment.ActiveAgenda.CurrencyCode);
                series.LabelFormat = dec;

                /* Applying nice formatting */
                series.SmartLabelStyle.Enabled = true;
                // Partial lets a crowded label reach partly past the plot area instead of
                // overlapping its neighbours.
                series.SmartLabelStyle.AllowOutsidePlotArea = LabelOutsidePlotAreaStyle.Partial;
                series.SmartLabelStyle.CalloutLineAnchorCapStyle = LineAnchorCapStyle.Diamond;
                series.SmartLabelStyle.CalloutLineColor = System.Drawing.Color.Red;
                series.SmartLabelStyle.CalloutLineWidth = 2;
                series.SmartLabelStyle.CalloutStyle = LabelCalloutStyle.Box;
                /* End */
            }
            catch (Exception ex)
            {
                throw new CyvivioStatisticsException(ex);
            }
        }
    }
}
