/*
 * Manages insurance events: the base class is given the entity set, the entity type and a form
 * helper that `GetFormHelper` builds and binds to the card's controls. The constructor wires the
 * card's events, defines one tab per insurance kind, loads the list, and docks participants and
 * amounts as sub-objects linked through `EventID`. The contract combo `cmbObject` is filtered by
 * the kind chosen in `cmbContractFor`. Clearing the form for a new record preselects the kind of
 * the active tab.
 */
using System;
using System.Linq;
using Brimezo.SystemUtils;
using Brimezo.Resources;
using Brimezo.Shared;
using Brimezo.DataAccess.EntityModels.Agenda;
using System.Windows.Forms;
using static Brimezo.Application.Flow.Controls.BOLookUpCombo;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
public class boInsEvents : BaseBusinessObjects.AgendaEntity
{
   /// <summary>
   /// `GetFormHelper` is static because it runs as an argument to the base constructor, before the
   /// instance exists.
   /// </summary>
   public boInsEvents(): base("InsuranceEventSet", typeof(InsuranceEvent), GetFormHelper())
   {
      Cards.frmKaInsEvent fCard = (Cards.frmKaInsEvent)FRM.Card;
      fCard.cmbContractFor.SelectedValueChanged += new EventHandler(cmbContractFor_SelectedValueChanged);

      


      //OnBindingDataSource section, unutar GetFormHelper nema efekta, treba osobno
      //override
      fCard.cmbContractFor.SelectedIndexChanged += new EventHandler(cmbContractFor_SelectedIndexChanged);
      // The contract combo gets its rows only when it binds, so it always reflects the kind
      // selected at that moment.
      fCard.cmbObject.OnBindingDataSource += new EventHandler<BoLookBindingEventArgs>(cmbObject_OnBindingDataSource);
      FRM.OnClearForm += new EventHandler(FRM_OnClearForm);

      // `LoadData` reads `FRM.ActiveTabsetValue`, so the tabs are defined before the first load.
      DefineTabs();

      LoadData();
      FRM.RestructureForm();
      FRM.RefreshFormButtons();

      //subobjects, detail
      SubObjects = new BusinessSubObjectCollection();

      // Each detail object shows its own form inside a page of this card and follows the current
      // event through its `EventID` column.
      boInsEventParticipants boInsEventParticipants = new boInsEventParticipants();
      boInsEventParticipants.FRM.DockInto(fCard.pageParticipants, true);
      SubObjects.AddSubObject(boInsEventParticipants, "EventID");

      boInsEventAmounts boInsEventAmounts = new boInsEventAmounts();
      boInsEventAmounts.FRM.DockInto(fCard.pageAmounts, true);
      SubObjects.AddSubObject(boInsEventAmounts, "EventID");

   }

   private void DefineTabs()
   {
      // The tab values 0, 1 and 2 are the `ObjectSource` values that `LoadData` filters on.
      FRM.DefineTabset(ResHelper.GetString("insurance.person"), 0);
      FRM.DefineTabset(ResHelper.GetString("insurance.transport"), 1);
      FRM.DefineTabset(ResHelper.GetString("insurance.realestate"), 2);
   }


   public override void LoadData(Int64? parentID)
   {
      // With no active tab the value is -1 and every event is listed; on the tab with value 1 only
      // events with `ObjectSource` 1 remain.
      int objectSource = Convert.ToInt32(FRM.ActiveTabsetValue ?? -1);
      AgendaDataContext ctx = (AgendaDataContext)DAT.DC;
      var wh = ctx.InsuranceEventSet.Select(n => n);
      if (objectSource != -1) {
         wh = wh.Where(x => x.ObjectSource == objectSource);
      }

      foreach (var insuranceEvent in wh)
      {
         // `AsEnumerable` moves the formatting into memory, giving for example "Fleet (C-12)".
         // `SingleOrDefault` yields null when no contract matches and throws if several share the
         // ID.
         insuranceEvent.ContractName = ctx.InsuranceContractSet.Where(x => x.ID == insuranceEvent.ContractID).AsEnumerable().Select(x => string.Format(@"{0} ({1})", x.Description, x.ContractNo)).SingleOrDefault();
      }
      



  

      // The grid receives the query, not a list.
      FRM.ListForm.DBGrid.DataSource = wh;
   }


   private static Helpers.FormHelper GetFormHelper()
   {
      Helpers.FormHelper fh = new Helpers.FormHelper(
         new Cards.frmKaInsEvent(),
         "bo.insevents.select",
         "bo.insevents.edit",
         //append edit copy
         "bo.insevent.append",
         "bo.insevent.edit",
         "bo.insevent.copy");

      Cards.frmKaInsEvent fCard = (Cards.frmKaInsEvent)fh.Card;
      //razredba vrste
      Agenda.LoadInsuranceObjects(fCard.cmbContractFor);
      fCard.cmbContractFor.SelectIndexByItemData(-1);
      
      fh.Fields.DefineColumn("EventDate", true, 3, ResHelper.GetString("insurance.eventdate"), fCard.txtEventDate, FormatCType.fctDateTime);
      fh.Fields.DefineColumn("EventNo", true, 4, ResHelper.GetString("insurance.eventno"), fCard.txtEventNo, FormatCType.fctNone);
      fh.Fields.DefineColumn("Closed", true, 5, ResHelper.GetString("insurance.eventclosed"), fCard.chkClosed, FormatCType.fctStandardCheck);
      fh.Fields.DefineColumn("PoliceInvestigate", true, 6, ResHelper.GetString("insurance.investigate"), fCard.chkInvestigate, FormatCType.fctStandardCheck);
      fh.Fields.DefineColumn("EventPlace", true, 7, ResHelper.GetString("insurance.eventplace"), fCard.txtEventPlace, FormatCType.fctNone);
      fh.Fields.DefineColumn("EventDescription", true, 8, ResHelper.GetString("insurance.eventdescription"), fCard.txtEventDescription, FormatCType.fctNone);
      // `ObjectSourceName` and `ContractName` are list-only columns with no card control.
      // `ContractName` is supplied by `LoadData`.
      fh.Fields.DefineColumn("ObjectSourceName", true, 9, ResHelper.GetString("insurance.insurancekind"));
      fh.Fields.DisconnectField("ObjectSourceName");
      fh.Fields.DefineColumn("ContractName", true, 10, ResHelper.GetString("insurance.contract"));
      fh.Fields.DisconnectField("ContractName");
      
      // The hidden `ContractID` is read from the value column of the filtered contract combo.
      fh.Fields.DefineLookUpColumn("ContractID", false, 11, "ContractID", fCard.cmbObject, LookUpComboValueFrom.ValueColumn);
      fh.Fields.DefineColumn("ObjectSource", false, 12, "ObjectSource", fCard.cmbContractFor);
      fh.Fields.DefineColumn("PoliceResult", false, 13, ResHelper.GetString("insurance.policeresult"), fCard.txtPoliceResult, FormatCType.fctMemo);


   return fh;
   }

   private void cmbContractFor_SelectedValueChanged(object sender, EventArgs e)
   {
      //resolve filter for Contract in OnBindingDataSource
      Cards.frmKaInsEvent fCard = (Cards.frmKaInsEvent)FRM.Card;
      fCard.cmbObject.LoadFromBusinessObject(typeof(boInsContracts), "Description", "ID");
      // The lookup shows the description, contract number and company, while `ID` is the stored
      // value.
      fCard.cmbObject.ShowColumn("Description", ResHelper.GetString("app.name"));
      fCard.cmbObject.ShowColumn("ContractNo", ResHelper.GetString("insurance.contractno"));
      fCard.cmbObject.ShowColumn("CompanyName", ResHelper.GetString("insurance.company"));
   }

   private void cmbObject_OnBindingDataSource(object sender, BoLookBindingEventArgs e)
   {
      InsuranceObjectType insuranceType = CurrentObjectType();
      //filter; a context of its own keeps the edited event in the helper's context that saves it
      var wh = new AgendaDataContext(DAT.ConnectionString).InsuranceContractSet.Where(n => n.ObjectSource == (int)insuranceType);
      e.Combo.Properties.DataSource = wh;
   }

   private Shared.InsuranceObjectType CurrentObjectType()
   {
      // The `ItemData` of the selected kind is taken as the numeric value of
      // `InsuranceObjectType`.
      Int32 result = Convert.ToInt32(((Cards.frmKaInsEvent)FRM.Card).cmbContractFor.ItemData);
      return (InsuranceObjectType)result;
   }

   private static void cmbContractFor_SelectedIndexChanged(object sender, EventArgs e)
   {
   }

   private void FRM_OnClearForm(object sender, EventArgs e)
   {
      // A new record starts with the kind of the active tab, or -1 when no tab is active.
      Int32 ratioIndex = Convert.ToInt32(FRM.ActiveTabsetValue ?? -1);
     
      ((Cards.frmKaInsEvent)FRM.Card).cmbContractFor.SelectIndexByItemData(ratioIndex);
   }
}

}
