/*
 * Plots fuel purchase prices over time, as one line series for each fuel type. For each type it
 * loads that type's purchases in buy-date order and, when the form's filter is checked, keeps only
 * those within the range. A series is added only if purchases remain, so a type with none in range
 * gets no line and no legend entry. Exceptions are not wrapped here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms.DataVisualization.Charting;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Resources;
using Brimezo.SystemUtils.Exceptions;

namespace Brimezo.Statistics.Charts
{
    internal class chrFuelPrice : BaseChart
    {
        protected List<FuelType> FuelTypeCollection { get; private set; }

        public chrFuelPrice(Chart chartingControl, AgendaDataContext agendaDataContext) : base(chartingControl, agendaDataContext) { }

        protected override string DisplayName { get { return ResHelper.GetString("charts.menu.fuelprice"); } }

        public override void LoadData(frmChart form)
        {
            ClearSeries();
            ClearTitles();
            AddTitle(DisplayName);

            bool dateFilter = form.chkDateFilter.Checked;
            DateTime dateFrom = form.dateLimit.StartDate;
            DateTime dateTo = form.dateLimit.EndDate;

            foreach (var fuelType in (from FuelType n in dc.FuelTypeSet select n))
            {
                // All purchases of the type are loaded, and the date filter below then works on
                // them in memory. The buy-date order sets the order in which the line's points are
                // bound.
                List<FuelBuy> fuelBuyCollection = (from FuelBuy n in dc.FuelBuySet where n.FuelTypeID == fuelType.ID orderby n.BuyDate select n).ToList();

                if (dateFilter)
                    fuelBuyCollection = fuelBuyCollection.Where(x => x.BuyDate >= dateFrom && x.BuyDate <= dateTo).ToList();

                // Skipping empty lists keeps series with no points off the chart.
                if (fuelBuyCollection.Count > 0)
                {
                    Series series = AddSeries(fuelType.FuelCode, fuelType.Name, SeriesChartType.Line);

                    // BuyDate and ItemCurrencyValue are bound by property name, so renaming either
                    // fails only at run time.
                    series.Points.DataBindXY(fuelBuyCollection, "BuyDate", fuelBuyCollection, "ItemCurrencyValue");
                    series.XValueType = ChartValueType.Date;
                    series.YValueType = ChartValueType.Auto;
                }
            }
        }
    }
}
