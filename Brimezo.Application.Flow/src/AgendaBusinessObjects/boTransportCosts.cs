using System;
using System.Linq;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Resources;



namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
public class boTransportCosts : BaseBusinessObjects.AgendaEntity
{


   public boTransportCosts(): base("CarCostSet", typeof(CarCost), GetFormHelper())
   {
      //in this custom offer 
      // we need to adjust form components
      //this is because "parent" criteria
      //are not solvable by metahelper
      //because criteria are the TransportID
      //which is on DailyEvidence entity
      //it can not be defined by metahelpers

      //1) LookUpCombo - we need to filter
      frmKaTransportCosts castedcard = (frmKaTransportCosts)FRM.Card;
      castedcard.cmbTransporter.OnBindingDataSource += new EventHandler<Controls.BOLookUpCombo.BoLookBindingEventArgs>(cmbTransporter_OnBindingDataSource);


      FRM.OnClearForm += new EventHandler(FRM_OnClearForm);
      // Strong delete is switched off for this object.
      AllowStrongDelete = false;
      DefineTabsPerTransport();

      // Tabs must exist before loading, because LoadData filters on the active tab's value.
      LoadData();
      FRM.RestructureForm();
      FRM.RefreshFormButtons();
   }



   private void DefineTabsPerTransport()
   {
      // Tabs are rebuilt from the current transport list: one tab per transport, holding its ID,
      // which LoadData and the clear handler read back.
      FRM.RemoveTabsets();
      AgendaDataContext ctx = (AgendaDataContext)DAT.DC;

      var ects = ctx.TransportSet.Select(n => n).ToList();
      foreach (var ect in ects)
      {
         FRM.DefineTabset(ect.Name, ect.ID);
      }
   }



   



   //LoadData
   public override void LoadData(Int64? parentID)
   {
      // A null active tab becomes 0, and 0 means no filter: all cost rows are listed.
      Int64 activeTransportID = Convert.ToInt64(FRM.ActiveTabsetValue ?? 0);

      AgendaDataContext ctx = (AgendaDataContext)DAT.DC;
      var transports = ctx.TransportSet.Select(n => n).ToList();
      var wh = ctx.CarCostSet.Select(n => n);
      if (activeTransportID != 0) {
         wh = wh.Where(x => x.TransportID == activeTransportID);
      }

      // This loop runs the query once to fill the display-only TransportName; the grid gets the
      // query itself, so binding may run it again. A TransportID with no match leaves the name
      // null.
      foreach (var cost in wh) {
         cost.TransportName = transports.Where(n => n.ID == cost.TransportID).Select(n => n.Name).SingleOrDefault();
      }
      
      FRM.ListForm.DBGrid.DataSource = wh;

  

   }

   


   private static Helpers.FormHelper GetFormHelper()
   {
      Helpers.FormHelper fh = new Helpers.FormHelper(
         new frmKaTransportCosts(),
         "bo.trancosts.select",
         "bo.trancosts.edit",
         //append edit copy
         "bo.trancost.append",
         "bo.trancost.edit",
         "bo.trancost.copy");

      frmKaTransportCosts castCard = (frmKaTransportCosts)fh.Card;

      //1) combobox types
      Agenda.LoadTransportCostTypes(castCard.cmbType);

      //2) combobox Transporter
      castCard.cmbTransporter.LoadFromBusinessObject(typeof(boTransports), "Name", "ID");
      castCard.cmbTransporter.ShowColumn("Name", ResHelper.GetString("app.name"));
      castCard.cmbTransporter.ShowColumn("EvidenceNumber", ResHelper.GetString("transport.evidencenumber"));
      



      fh.Fields.DefineColumn("BuyDate", true, 4, ResHelper.GetString("app.date"), castCard.txtDatum, FormatCType.fctDate, DevExpress.Data.ColumnSortOrder.Ascending);
      fh.Fields.DefineColumn("TypeName", true, 5, ResHelper.GetString("app.type"));
      string totalColumnCaption = ResHelper.GetString("dailyevidence.total", CyvivioEnvironment.ActiveAgenda.CurrencyCode);
      fh.Fields.DefineColumn("TotalCurrencyValue", true, 6, totalColumnCaption, castCard.ceSuma, eCurrencyBinder.ecbDomestic);
      fh.Fields.DefineColumn("Memo", true, 7, ResHelper.GetString("app.memo"), castCard.txtPoznamka, FormatCType.fctNone);
      fh.Fields.DefineColumn("TransportName", true, 8, ResHelper.GetString("fuelbuys.transport"));
      fh.Fields.DefineColumn("BuyMonth", true, 9, ResHelper.GetString("app.month"));
      fh.Fields.DefineColumn("BuyYear", true, 10, ResHelper.GetString("app.year"));


  

      // These grid-only columns are filled in code or derived, so they are disconnected from the
      // card controls and not written back on save.
      fh.Fields.DisconnectField("TransportName");
      fh.Fields.DisconnectField("BuyMonth");
      fh.Fields.DisconnectField("BuyYear");
      fh.Fields.DisconnectField("TypeName");
 
      fh.Fields.DefineLookUpColumn("TransportID", false, 0, "TransportID", castCard.cmbTransporter, LookUpComboValueFrom.ValueColumn);
      // The foreign amount, rate, ISO code and count all bind to the same currency editor, each
      // through its own binder part; only the domestic total is shown in the list.
      fh.Fields.DefineColumn("ForeignCurrencyValue", false, 0, ResHelper.GetString("dailyevidence.forexamount"), castCard.ceSuma, eCurrencyBinder.ecbForeign);
      fh.Fields.DefineColumn("ExchangeRate", false, 0, ResHelper.GetString("dailyevidence.exchangerate"), castCard.ceSuma, FormatCType.fctNone,DevExpress.Data.ColumnSortOrder.None, eCurrencyBinder.ecbRate,30);
      fh.Fields.DefineColumn("CurrencyIsoCode", false, 0, ResHelper.GetString("dailyevidence.forex"), castCard.ceSuma, eCurrencyBinder.ecbCode);
      fh.Fields.DefineColumn("AmountForeign", false, 0, ResHelper.GetString("dailyevidence.forex.amount"), castCard.ceSuma, eCurrencyBinder.ecbCount);
      fh.Fields.DefineColumn("DailyEvidenceID", false, 0, "DailyEvidenceID");





      //Company   
      fh.Fields.DefineContactColumn("ContactID", false, 0, "", castCard.Adresa, AddressFieldTarget.ID);
      fh.Fields.DefineContactColumn("CompanyName", false, 0, "", castCard.Adresa, AddressFieldTarget.FullName);
      fh.Fields.DefineContactColumn("CompanyStreet", false, 0, "", castCard.Adresa, AddressFieldTarget.Street);
      fh.Fields.DefineContactColumn("CompanyPsc", false, 0, "", castCard.Adresa, AddressFieldTarget.Psc);
      fh.Fields.DefineContactColumn("CompanyCity", false, 0, "", castCard.Adresa, AddressFieldTarget.City);
      fh.Fields.DefineContactColumn("CompanyCountry", false, 0, "", castCard.Adresa, AddressFieldTarget.Country);


      fh.Fields.DefineColumn("CostType", false, 0, "", castCard.cmbType);

    


      return fh;
   }

   
   private void cmbTransporter_OnBindingDataSource(object sender, Controls.BOLookUpCombo.BoLookBindingEventArgs e)
   {
      //because we are in a "child" business object
      //there is no defined binding at cmbBinder variable;
      //a context of its own shows vehicles added with "+", while the edited cost
      //stays in the helper's context that saves it

      AgendaDataContext ctx = new AgendaDataContext(DAT.ConnectionString);
      var trans = ctx.TransportSet.Select(n => n);
      e.Combo.Properties.DataSource = trans;
   }

   private void FRM_OnClearForm(object sender, EventArgs e)
   {
      frmKaTransportCosts fcard = (frmKaTransportCosts)FRM.Card;
      //set transport id
      Int64 activeTransportID = Convert.ToInt64(FRM.ActiveTabsetValue ?? 0);
      // A new record starts on the transporter of the active tab; with no tab active the value is
      // 0.
      fcard.cmbTransporter.SetValue(activeTransportID);
      fcard.cmbType.SelectIndexByItemData(0);

      fcard.tabsets.SelectedTabPageIndex = 0;
      // Clearing the cached ledger id to 0 makes the next save treat the ledger entry as new.
      FRM.Cache.SetValue("DailyEvidenceID", Convert.ToInt64(0));
   }

   protected override void PreSaveRecord(object row)
   {
      //business logic for calling insert or update
      //in the agenda daily evidence context
      //and to set the appropriate DailyEvidenceID
      CarCost record = (CarCost)row; //our row is carcost record
      // Each cost row keeps one daily ledger entry; passing the stored DailyEvidenceID lets the
      // ledger update that entry instead of adding a second one when the row is edited. A copy
      // passes none, so the source keeps its entry.
      using (boDailyEvidence boDailyEvidence = new boDailyEvidence())
      {
            
         // The name column is not bound, so a new cost takes it from the chosen vehicle.
         record.TransportName = (string)((frmKaTransportCosts)FRM.Card).cmbTransporter.CaptionValue;
         string totalColumnCaption = ResHelper.GetString("trancost.costs", record.TransportName);
         Int64 gid = boDailyEvidence.InsertOrUpdateRecord(
            FRM.Card.WorkMode == Helpers.CardWorkMode.CardCopy ? null : record.DailyEvidenceID, //Int64? DailyEvidence record id, null if new record
            true, //isAboveTotal, bool
            totalColumnCaption, //caption
            true, //isPositive(true if expense, cost), bool
            false, //isLocked, bool
            Shared.DETSourceMoving.TransportCost, //=3 transport daily cost
            "TCOST",
            0, //Int64 sourceID
            Shared.DETMoving.CurrentMinus, //=1
            Shared.DETSubtype.ptNone, //=0
            record.BuyDate ?? DateTime.MinValue, 
            record.ExchangeRate ?? 0,
            record.AmountForeign ?? 0,
            record.TotalCurrencyValue ?? 0,
            record.ForeignCurrencyValue ?? 0,
            record.CurrencyIsoCode,
            record.ContactID ?? 0,
            record.CompanyName,
            record.CompanyStreet,
            record.CompanyCity,
            record.CompanyPsc,
            record.CompanyCountry
            );

            
            
         // Write back the ledger id so later saves and deletes reach the same entry; a form reset
         // puts 0 in the cache until this runs.
         record.DailyEvidenceID= gid;
      }
   }

   protected override void PostDeleteRecord(object row)
   {
      CarCost record = (CarCost)row;
      //business logic for removing records from 
      //agenda daily evidence
      Int64 delete_gid = record.DailyEvidenceID ?? 0;
      using (boDailyEvidence boDailyEvidence = new boDailyEvidence())
      {
         boDailyEvidence.DeleteRecord(delete_gid);
      }
   }
   }
}
