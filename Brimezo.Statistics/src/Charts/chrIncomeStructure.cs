/*
 * Builds a titled pie chart with one slice per entry of a CostBalanceCollection. Each slice is
 * sized by the entry's Balance and named by its Name. LoadData passes the form's date filter
 * settings to CostBalanceCollection.LoadData and binds the names and balances as parallel arrays.
 * It then shows each value as a label in the home currency, drawn as a callout. Any failure is
 * rethrown wrapped in CyvivioStatisticsException.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms.DataVisualization.Charting;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.SystemUtils.Exceptions;
using Brimezo.Resources;
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.Application.Flow;
using System.Drawing;

namespace Brimezo.Statistics.Charts
{
    class chrIncomeStructure : BaseChart
    {
        #region Public Methods
        public chrIncomeStructure(Chart chartingControl, AgendaDataContext agendaDataContext) : base(chartingControl, agendaDataContext) { }
        #endregion

        #region Protected Properties
        protected override string DisplayName { get { return ResHelper.GetString("charts.menu.incomestructure"); } }
        #endregion

        #region Public methods
        public override void LoadData(frmChart form)
        {
            try
            {
                ClearSeries();
                ClearTitles();

                AddTitle(DisplayName);

                // CHART DATA
                bool useFilter = form.chkDateFilter.Checked;
                DateTime dateFromFilter = form.dateLimit.StartDate;
                DateTime dateToFilter = form.dateLimit.EndDate;

                // The start and end dates are read and passed whether or not the filter checkbox
                // is ticked, and the useFilter flag travels with them.
                CostBalanceCollection incomeList = CostBalanceCollection.LoadData(true, false, useFilter, dateFromFilter, dateToFilter);

                Series series = AddSeries("costs", string.Empty, SeriesChartType.Pie);
                // x and y are built from the same collection in the same order, so index i of each
                // array describes the same slice.
                decimal[] y = incomeList.Select(r => r.Balance).ToArray();
                string[] x = incomeList.Select(r => r.Name).ToArray();
                series.Points.DataBindXY(x, y);
                series.IsValueShownAsLabel = true;

                // Spaces in this custom format are literal, so digits are grouped in threes. The
                // 0.00 part forces two decimals, so 1234.5 reads as 1 234.50 followed by the
                // agenda's currency code.
                string format = string.Format("### ### ##0.00 {0}", CyvivioEnvironment.ActiveAgenda.CurrencyCode);
                series.LabelFormat = format;

                // Smart labels move slice labels apart when they would overlap and may let them
                // partly leave the plot area. A moved label sits in a box joined to its slice by a
                // red two-pixel line with a diamond cap.
                series.SmartLabelStyle.Enabled = true;
                series.SmartLabelStyle.AllowOutsidePlotArea = LabelOutsidePlotAreaStyle.Partial;
                series.SmartLabelStyle.CalloutLineAnchorCapStyle = LineAnchorCapStyle.Diamond;
                series.SmartLabelStyle.CalloutLineColor = Color.Red;
                series.SmartLabelStyle.CalloutLineWidth = 2;
                series.SmartLabelStyle.CalloutStyle = LabelCalloutStyle.Box;
            }
            catch (Exception ex)
            {
                throw new CyvivioStatisticsException(ex); ;
            }
        }
        #endregion
    }
}
