/*
 * Manages costs booked against real estates, with one list tab for each property that is not land,
 * plus a tab that lists all costs. The selected tab's property ID filters the grid and preselects
 * the property on a new card. Before a cost is saved, PreSaveRecord creates or updates a matching
 * daily evidence entry and stores that entry's ID on the cost. After a cost is deleted,
 * PostDeleteRecord deletes the entry. Names that are not stored, such as the property name, are
 * filled in memory for display.
 */
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.Application.Flow.Cards;
using static Brimezo.Application.Flow.Controls.BOLookUpCombo;
using Brimezo.Application.Flow.Helpers;
using Brimezo.Resources;
using Brimezo.Shared;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using System;
using System.Linq;
namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    public class boRealEstateCosts : AgendaEntity
    {
        public boRealEstateCosts() :
            base("RealEstateCostSet", typeof(RealEstateCost), GetFormHelper())
        {
            ((frmKaEstateCost)FRM.Card).cmbReal.OnBindingDataSource += new EventHandler<BoLookBindingEventArgs>(cmbReal_OnBindingDataSource);
            // The handlers are hooked up before the tabs are defined and the data is loaded, so
            // both events are wired when the form first appears.
            FRM.OnClearForm += new EventHandler(FRM_OnClearForm);
            AllowStrongDelete = false;
            DefineTabsPerTransport();
            LoadData();
            FRM.RestructureForm();
            FRM.RefreshFormButtons();
        }
        private void DefineTabsPerTransport()
        {
            // Existing tabs are removed first, so the tab set matches the properties currently
            // stored.
            FRM.RemoveTabsets();
            AgendaDataContext dc = (AgendaDataContext)DAT.DC;
            // Real estates with KindOf 0 (land) get no tab; their costs are listed on the
            // all-properties tab.
            var reals = (from n in dc.RealEstateSet where n.KindOf != 0 select n).ToList();
            foreach (RealEstate x in reals)
            {
                // Each tab carries the property's ID as its value, and LoadData and
                // FRM_OnClearForm read it back through ActiveTabsetValue.
                FRM.DefineTabset(x.Name, x.ID);
            }
        }
        public override void LoadData(long? parentID)
        {
            // With no active tab value, the result is 0 and the all-costs branch runs. On a tab
            // whose value is 12, only costs with RealID == 12 are listed.
            long activeRealEstate = Convert.ToInt64(FRM.ActiveTabsetValue ?? 0);
            AgendaDataContext dc = (AgendaDataContext)DAT.DC;
            // All properties are read into memory once, so each cost's name lookup searches this
            // list rather than the database. This list includes land, unlike the tabs.
            var reals = (from n in dc.RealEstateSet select n).ToList();

            if (activeRealEstate != 0)
            {
                var datax = from n in dc.RealEstateCostSet select n;
                var data = from x in datax where x.RealID == activeRealEstate select x;
                // RealEstateName is not stored and is filled from the property list here so the
                // grid can show it.
                foreach (RealEstateCost cost in data)
                {
                    // SingleOrDefault gives null when no property has the cost's RealID, and it
                    // throws if more than one does.
                    cost.RealEstateName = (from n in reals where n.ID == cost.RealID select n.Name).SingleOrDefault();
                }
                FRM.ListForm.DBGrid.DataSource = data;
            }
            else
            {
                // This branch lists every cost, including the costs of land, which has no tab of
                // its own.
                var data = from n in dc.RealEstateCostSet select n;
                foreach (RealEstateCost cost in data)
                {
                    cost.RealEstateName = (from n in reals where n.ID == cost.RealID select n.Name).SingleOrDefault();
                }
                FRM.ListForm.DBGrid.DataSource = data;
            }
        }
        private static FormHelper GetFormHelper()
        {
            FormHelper FRM = new FormHelper(new frmKaEstateCost(), "bo.realcosts.select", "bo.realcosts.edit",
                "bo.realcost.append", "bo.realcost.edit", "bo.realcost.copy");

            // The cost type combo is filled before any column binds to it.
            Agenda.LoadRealEstateCostTypes(((frmKaEstateCost)FRM.Card).cmbType);

            ((frmKaEstateCost)FRM.Card).cmbReal.LoadFromBusinessObject(typeof(boRealEstates), "Name", "ID");
            ((frmKaEstateCost)FRM.Card).cmbReal.ShowColumn("Name", ResHelper.GetString("app.name"));
            ((frmKaEstateCost)FRM.Card).cmbReal.ShowColumn("City", ResHelper.GetString("app.city"));
            ((frmKaEstateCost)FRM.Card).cmbReal.ShowColumn("Country", ResHelper.GetString("app.country"));

            // Costs are sorted by BuyDate ascending by default.
            FRM.Fields.DefineColumn("BuyDate", true, 4, ResHelper.GetString("app.date"),
                ((frmKaEstateCost)FRM.Card).txtDatum, FormatCType.fctDate, ColumnSortOrder.Ascending);

            FRM.Fields.DefineColumn("TypeName", true, 5, ResHelper.GetString("app.type"), null);

            FRM.Fields.DefineColumn("TotalCurrencyValue", true, 6,
                ResHelper.GetString("dailyevidence.total", CyvivioEnvironment.ActiveAgenda.CurrencyCode),
                ((frmKaEstateCost)FRM.Card).ceSuma, eCurrencyBinder.ecbDomestic);
            FRM.Fields.DefineColumn("Memo", true, 7, ResHelper.GetString("app.memo"),
                ((frmKaEstateCost)FRM.Card).txtPoznamka, FormatCType.fctNone);
            FRM.Fields.DefineColumn("RealEstateName", true, 8, ResHelper.GetString("escost.realestate"), null);
            FRM.Fields.DefineColumn("BuyMonth", true, 9, ResHelper.GetString("app.month"), null);
            FRM.Fields.DefineColumn("BuyYear", true, 10, ResHelper.GetString("app.year"), null);

            // These four columns have no card control and are filled in code, or computed
            // elsewhere, rather than edited on the card.
            FRM.Fields.DisconnectField("RealEstateName");
            FRM.Fields.DisconnectField("BuyMonth");
            FRM.Fields.DisconnectField("BuyYear");
            FRM.Fields.DisconnectField("TypeName");

            // RealID is read from the combo's value column, so the cost stores the property's ID
            // rather than the name shown on screen.
            FRM.Fields.DefineLookUpColumn("RealID", false, 0, "RealID",
                ((frmKaEstateCost)FRM.Card).cmbReal, LookUpComboValueFrom.ValueColumn);
            // These hidden columns are further parts of ceSuma, bound in the same way as the
            // visible domestic total. The binder decides which amount, rate or code each column
            // takes.
            FRM.Fields.DefineColumn("ForeignCurrencyValue", false, 0,
                ResHelper.GetString("dailyevidence.forexamount"), ((frmKaEstateCost)FRM.Card).ceSuma, eCurrencyBinder.ecbForeign);
            FRM.Fields.DefineColumn("ExchangeRate", false, 0,
                ResHelper.GetString("dailyevidence.exchangerate"), ((frmKaEstateCost)FRM.Card).ceSuma, FormatCType.fctNone,
                ColumnSortOrder.None, eCurrencyBinder.ecbRate, 30);
            FRM.Fields.DefineColumn("CurrencyIsoCode", false, 0,
                ResHelper.GetString("dailyevidence.forex"), ((frmKaEstateCost)FRM.Card).ceSuma, eCurrencyBinder.ecbCode);
            FRM.Fields.DefineColumn("AmountForeign", false, 0,
                ResHelper.GetString("dailyevidence.forex.amount"), ((frmKaEstateCost)FRM.Card).ceSuma, eCurrencyBinder.ecbCount);
            FRM.Fields.DefineColumn("DailyEvidenceID", false, 0, "DailyEvidenceID", null);

            // The contact fields all come from the one address control, and the target chooses
            // which part each field takes: the ID, the name or a part of the address.
            FRM.Fields.DefineContactColumn("ContactID", false, 0, "", ((frmKaEstateCost)FRM.Card).Adresa, AddressFieldTarget.ID);
            FRM.Fields.DefineContactColumn("CompanyName", false, 0, "", ((frmKaEstateCost)FRM.Card).Adresa, AddressFieldTarget.FullName);
            FRM.Fields.DefineContactColumn("CompanyStreet", false, 0, "", ((frmKaEstateCost)FRM.Card).Adresa, AddressFieldTarget.Street);
            FRM.Fields.DefineContactColumn("CompanyPsc", false, 0, "", ((frmKaEstateCost)FRM.Card).Adresa, AddressFieldTarget.Psc);
            FRM.Fields.DefineContactColumn("CompanyCity", false, 0, "", ((frmKaEstateCost)FRM.Card).Adresa, AddressFieldTarget.City);
            FRM.Fields.DefineContactColumn("CompanyCountry", false, 0, "", ((frmKaEstateCost)FRM.Card).Adresa, AddressFieldTarget.Country);
            FRM.Fields.DefineColumn("CostType", false, 0, "", ((frmKaEstateCost)FRM.Card).cmbType);
            return FRM;
        }
        private void cmbReal_OnBindingDataSource(object sender, BoLookBindingEventArgs e)
        {
            // A context of its own shows properties added elsewhere, while the edited cost stays
            // in the helper's context that saves it.
            AgendaDataContext dc = new AgendaDataContext(DAT.ConnectionString);
            var data = from n in dc.RealEstateSet select n;
            // The data source is set on the combo that raised the event.
            e.Combo.Properties.DataSource = data;
        }
        /// <summary>
        /// Prepares a cleared card. It preselects the property of the active tab, or 0 on the
        /// all-costs tab, then the type item whose data is 0, then the first page of the card.
        /// </summary>
        private void FRM_OnClearForm(object sender, EventArgs e)
        {
            long val = Convert.ToInt64(FRM.ActiveTabsetValue ?? 0);
            ((frmKaEstateCost)FRM.Card).cmbReal.SetValue(val);
            ((frmKaEstateCost)FRM.Card).cmbType.SelectIndexByItemData(0);
            ((frmKaEstateCost)FRM.Card).tabsets.SelectedTabPageIndex = 0;
            // DailyEvidenceID is reset to 0 so that a cleared card carries no entry ID from the
            // previous record.
            FRM.Cache.SetValue("DailyEvidenceID", Convert.ToInt64(0));
        }
        protected override void PreSaveRecord(object row)
        {
            RealEstateCost o = (RealEstateCost)row;
            // The daily evidence object is disposed as soon as the entry has been written.
            using (boDailyEvidence pr = new boDailyEvidence())
            {
                // The name column is not bound, so a new cost takes it from the chosen property.
                o.RealEstateName = (string)((frmKaEstateCost)FRM.Card).cmbReal.CaptionValue;
                // The entry text is formatted with the property name, so each daily evidence line
                // names its property.
                string evidenceText = ResHelper.GetString("escost.costs", o.RealEstateName);
                // A copy passes no entry ID, so the source keeps its own entry.
                var dataid = pr.InsertOrUpdateRecord(
                    FRM.Card.WorkMode == CardWorkMode.CardCopy ? null : o.DailyEvidenceID,
                    true,
                    evidenceText,
                    true,
                    false,
                    DETSourceMoving.RealEstateCost,
                    "RCOST",
                    0,
                    DETMoving.CurrentMinus,
                    DETSubtype.ptNone,
                    o.BuyDate ?? DateTime.MinValue,
                    o.ExchangeRate ?? 0,
                    o.AmountForeign ?? 0,
                    o.TotalCurrencyValue ?? 0,
                    o.ForeignCurrencyValue ?? 0,
                    o.CurrencyIsoCode, o.ContactID ?? 0, o.CompanyName,
                    o.CompanyStreet, o.CompanyCity, o.CompanyPsc, o.CompanyCountry);
                // The cost stores the returned ID, so the next save updates the same entry and a
                // delete can find it.
                o.DailyEvidenceID = dataid; //nove ID;
            }
        }
        protected override void PostDeleteRecord(object row)
        {
            RealEstateCost o = (RealEstateCost)row;
            // A cost that never received an entry passes 0 to DeleteRecord.
            long x = o.DailyEvidenceID ?? 0;
            using (boDailyEvidence bo = new boDailyEvidence())
            {
                bo.DeleteRecord(x);
            }
        }
    }
}
