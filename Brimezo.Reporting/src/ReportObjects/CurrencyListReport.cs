/*
 * Lists exchange rates whose home currency is the active agenda's currency. The list can be
 * narrowed to one currency and to a date range, and it is ordered by rate date. The constructor
 * fills the currency combo, selects the first entry and enables the single-currency checkbox only
 * when at least one currency exists. ReportDataBind builds the filters on top of one query.
 */
using System.Linq;
using System.Text;
using Brimezo.Application.Flow;
using Brimezo.Application.Flow.Helpers;
using Brimezo.Resources;
using Brimezo.GUI;
using Brimezo.DataAccess.EntityModels.Agenda;

namespace Brimezo.Reporting.ReportObjects
{
    class CurrencyListReport : BaseReport
    {
        public CurrencyListReport():base(new frmCurrencyListReport(), Constants.RP_CURRENCYLIST)
        {
            IsLegislatureSpecific = false;
            UseDateFilter = true;
            UseDataFilter = true;
            ReportTitle = ResHelper.GetString("bo.exrates.edit");
            ((frmCurrencyListReport) ReportForm).cmbCurrency.LoadItems();
            int numberOfCurrencies = ((frmCurrencyListReport) ReportForm).cmbCurrency.Properties.Items.Count;
            // With zero currencies, the checkbox is disabled and unchecked, so ReportDataBind
            // never filters on a currency when none is selected.
            if(numberOfCurrencies>0)
            {
                ((frmCurrencyListReport) ReportForm).cmbCurrency.SelectedIndex = 0;
                ((frmCurrencyListReport) ReportForm).chkOnlyCurrency.Enabled = true;
            }
            else
            {
                ((frmCurrencyListReport) ReportForm).chkOnlyCurrency.Enabled = false;
                ((frmCurrencyListReport) ReportForm).chkOnlyCurrency.Checked = false;
            }
        }

        protected override bool ReportDataBind()
        {
            base.ReportDataBind();
            var isDateFilter = ((frmReport) ReportForm).chkDateFilter.Checked;
            // An empty string means no currency filter; the selected item's data is cast to string
            // when the checkbox is checked.
            var currency = ((frmCurrencyListReport) ReportForm).chkOnlyCurrency.Checked ? (string) ((frmCurrencyListReport) ReportForm).cmbCurrency.ItemData : string.Empty;
            var dataAccess = new AgendaDataHelper();
            var ctx=(AgendaDataContext) dataAccess.DC;
            // The base query is deferred, so the later Where calls add to it before anything runs.
            var items = from n in ctx.ExchangeRatesListSet
                where n.HomeCurrencyIsoCode == CyvivioEnvironment.ActiveAgenda.CurrencyCode
                select n;
            if(!string.IsNullOrEmpty(currency))
                items = items.Where(x => x.CurrencyIsoCode == currency);
            if(isDateFilter)
            {
                AddFilterInfo(GetDateFilterInfo());
                // Both ends of the range are inclusive, so a rate dated exactly on StartDate or
                // EndingDate is included.
                items = items.Where(x => x.RateDate >= StartDate && x.RateDate <= EndingDate);
            }

            Report.DataSource = items.OrderBy(x=>x.RateDate);
            Report.DataMember = "";

            return true;
        }

        /// <summary>
        /// Only the agenda name is added; this report sets no cell captions.
        /// </summary>
        public override void Translate()
        {
            AddAgendaNameToReport();
        }
        
    }
}
