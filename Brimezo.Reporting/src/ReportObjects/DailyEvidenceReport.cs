/*
 * Shows a daily evidence report with ID 2, so its layouts are the "002_*.repx" files in the shared
 * report directory. It binds every DailyEvidence record sorted by pay date and can narrow them to
 * the dialog's date range. Because the report is not legislature-specific, RunReport calls its
 * Translate override after binding to fill the column headers and company line.
 */
using System.Collections.Generic;
using System.Linq;
using Brimezo.Application.Flow;
using Brimezo.Application.Flow.Helpers;
using Brimezo.DataAccess;
using Brimezo.Resources;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Reporting.ReportObjects;

namespace Brimezo.Reporting.ReportObjects
{
    class DailyEvidenceReport : BaseReport
    {
        /// <summary>
        /// Creates its own dialog and shows only the date-filter page.
        /// </summary>
        public DailyEvidenceReport()
            : base(new frmReport(), 2)
        {
            this.IsLegislatureSpecific = false;
            this.ReportTitle = ResHelper.GetString("mainform.btndennik");
            this.UseDataFilter = false;
            this.UseDateFilter = true;
        }

        frmReport Form { get { return (frmReport)this.ReportForm; } }


        protected override bool ReportDataBind()
        {
            base.ReportDataBind();

            AgendaDataHelper helper = new AgendaDataHelper();
            AgendaDataContext dc = (AgendaDataContext)helper.DC;


            // Loads the whole set, then applies any filtering in memory.
            List<DailyEvidence> dataList = dc.DailyEvidenceSet.Select(n => n).OrderBy(x => x.PayDate).ToList();

            if (Form.chkDateFilter.Checked)
            {
              // Both bounds are inclusive: with a range of 1 to 31 March, records paid on exactly
              // 1 March and exactly 31 March are kept. The filter caption is added only when the
              // filter is applied.
              dataList = dataList.Where(x => x.PayDate >= this.StartDate && x.PayDate <= this.EndingDate).OrderBy(x => x.PayDate).ToList() ;
              AddFilterInfo(GetDateFilterInfo());
            }

            Report.DataSource = dataList;
            // An empty DataMember binds the list itself as the row source.
            Report.DataMember = string.Empty;


            return true;
        }

        public override void Translate()
        {
            this.AddAgendaNameToReport();
            

            // With no active agenda, the total header is built with an empty currency code.
            string curr = CyvivioEnvironment.IsAgenda ? CyvivioEnvironment.ActiveAgenda.CurrencyCode : string.Empty;

            Report.XRString("cellDate", ResHelper.GetString("app.date"));
            Report.XRString("cellCurrency", ResHelper.GetString("app.currency"));
            Report.XRString("cellTotalSum", ResHelper.GetString("exrates.total", curr));
            Report.XRString("cellTitle", ResHelper.GetString("app.text"));

            Report.XRString("cellRate", ResHelper.GetString("dailyevidence.exchangerate"));
            Report.XRString("cellMoving", ResHelper.GetString("app.type"));
            Report.XRString("cellForeign", ResHelper.GetString("exrates.totalforex"));
            Report.XRString("cellCode", ResHelper.GetString("app.code"));
            Report.XRString("cellContact", ResHelper.GetString("addedit.name"));
            
        }
    }
}
