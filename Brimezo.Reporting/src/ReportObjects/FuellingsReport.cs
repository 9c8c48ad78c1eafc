/*
 * Builds a report of fuel purchases. The constructor sets the report flags and wires a transport
 * lookup combo on the filter form. ReportDataBind loads the purchases and narrows them by the
 * form's transport, date and cash checkboxes, building a filter summary as it goes. It then fills
 * in fuel and transport display names and binds the list to the report. Translate sets localized
 * captions on the named report cells.
 */
using System.Collections.Generic;
using System.Linq;
using Brimezo.Application.Flow;
using Brimezo.Application.Flow.AgendaBusinessObjects;
using static Brimezo.Application.Flow.Controls.BOLookUpCombo;
using Brimezo.Application.Flow.Helpers;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Resources;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;

namespace Brimezo.Reporting.ReportObjects
{
    internal class FuellingsReport : BaseReport
    {
        public FuellingsReport() : base(new frmFuellingBuyFormReport(), 1)
        {
            IsLegislatureSpecific = false;
            ReportTitle = ResHelper.GetString("mainform.btnnakupphm");
            UseDataFilter = true;
            UseDateFilter = true;
            // When the combo binds, this handler supplies its rows from the transport set, while
            // the next lines choose Name as display text, ID as value, and the visible columns.
            Form.cmbFilterTransporter.OnBindingDataSource += cmbFilterTransporter_OnBindingDataSource;
            Form.cmbFilterTransporter.LoadFromBusinessObject(typeof(boTransports), "Name", "ID");
            Form.cmbFilterTransporter.ShowColumn("Name", ResHelper.GetString("app.name"));
            Form.cmbFilterTransporter.ShowColumn("FuelCode", ResHelper.GetString("transports.fuelling"));
            Form.cmbFilterTransporter.ShowColumn("EvidenceNumber", ResHelper.GetString("transport.evidencenumber"));
        }

        private frmFuellingBuyFormReport Form
        {
            get { return (frmFuellingBuyFormReport) ReportForm; }
        }

        private static void cmbFilterTransporter_OnBindingDataSource(object sender, BoLookBindingEventArgs e)
        {
            var h = new AgendaDataHelper();
            var dc = (AgendaDataContext) h.DC;
            // The data source is the query itself, not a materialized list.
            e.Combo.Properties.DataSource = dc.TransportSet.Select(n => n);
        }

        protected override bool ReportDataBind()
        {
            base.ReportDataBind();
            string filterInfo = string.Empty;
            var h = new AgendaDataHelper();
            var dc = (AgendaDataContext) h.DC;
            var fuelTypeCollection = dc.FuelTypeSet.Select(n => n).ToList();
            var transportCollection = dc.TransportSet.Select(n => n).ToList();
            List<FuelBuy> fuelBuyCollection;
            // An empty selection becomes 0, which means no transport. The transport filter needs
            // both the checkbox and a nonzero ID, so a ticked box with nothing selected still
            // lists every purchase.
            long selectedID = (Form.cmbFilterTransporter.GetValue() != null)
                                  ? (long) Form.cmbFilterTransporter.GetValue()
                                  : 0;
            if (Form.chkOnlyTransport.Checked && selectedID != 0)
            {
                filterInfo += Form.cmbFilterTransporter.Text + "; ";
                // The transport filter runs in the query. The date and cash filters below run in
                // memory on the loaded list.
                fuelBuyCollection = dc.FuelBuySet.Where(n => n.TransportID == selectedID).OrderBy(x => x.BuyDate).ToList();
            }
            else
            {
                fuelBuyCollection = dc.FuelBuySet.Select(n => n).OrderBy(x => x.BuyDate).ToList();
            }
            if (Form.chkDateFilter.Checked)
            {
                // Both ends are inclusive: a purchase dated exactly on StartDate or EndingDate is
                // kept.
                fuelBuyCollection =
                    fuelBuyCollection.Where(x => x.BuyDate >= StartDate && x.BuyDate <= EndingDate).OrderBy(
                        y => y.BuyDate).ToList();
                // Each active filter adds its text plus "; ", so the summary stays empty when no
                // filter applies.
                filterInfo += GetDateFilterInfo() + "; ";
            }
            if (Form.chkOnlyCash.Checked)
            {
                fuelBuyCollection =
                    fuelBuyCollection.Where(
                        x =>
                        x.IsCash
                    )
                        .ToList();
                filterInfo += Form.chkOnlyCash.Text + "; ";
            }
            // The progress total is the count after all filters, matching one tick per loop pass.
            ShowProgress(fuelBuyCollection.Count());
            foreach (FuelBuy buy in fuelBuyCollection)
            {
                // Each lambda below captures this per-iteration local.
                FuelBuy fuelBuy = buy;
                // SingleOrDefault leaves the name null when no fuel type matches and throws when
                // two share the ID. The transport lookup below behaves the same way.
                buy.FuelFullName =
                    fuelTypeCollection.Where(n => n.ID == fuelBuy.FuelTypeID).Select(n => n.Name).SingleOrDefault();
                FuelBuy fuelBuy1 = buy;
                buy.TransportFullName =
                    transportCollection.Where(n => n.ID == fuelBuy1.TransportID).Select(n => n.Name).SingleOrDefault();
                TickProgress();
            }
            AddFilterInfo(filterInfo);
            CloseProgress();
            Report.DataSource = fuelBuyCollection;
            // An empty DataMember binds the list itself as the row source.
            Report.DataMember = "";
            return true;
        }

        public override void Translate()
        {
            // With no active agenda, the currency is empty, and it is passed as the format
            // argument to the total caption.
            string currency = CyvivioEnvironment.IsAgenda ? CyvivioEnvironment.ActiveAgenda.CurrencyCode : string.Empty;

            AddAgendaNameToReport();
            Report.XRString("cellDate", ResHelper.GetString("app.date"));
            Report.XRString("cellTachometer", ResHelper.GetString("fuelbuys.tachometer"));
            Report.XRString("cellPHM", ResHelper.GetString("transports.fuelling"));
            Report.XRString("cellTotalSum", ResHelper.GetString("exrates.total", currency));
            Report.XRString("cellContent", ResHelper.GetString("fuelbuys.content"));
            Report.XRString("cellItemPrice", ResHelper.GetString("fuelbuys.unitprice"));
            Report.XRString("cellCash", ResHelper.GetString("fuelbuys.cash.abb"));
            Report.XRString("cellDescription", ResHelper.GetString("app.memo"));
            Report.XRString("cellReportTotal", ResHelper.GetString("fuelbuys.totalreport"));
        }
    }
}
