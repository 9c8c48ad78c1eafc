/*
 * Records money movements of several kinds (income, outcome, saving and loan entries) and shows
 * them in a list with one tab per year. The constructor builds the form through GetFormHelper,
 * wires the card events, creates the year tabs and loads the selected year. A new record starts
 * from an item in the add-button popup, whose Tag gives the movement kind. That kind is stored in
 * FRM.Cache and decides both the card layout (SetCardMoving) and which type lookup fills
 * cmbPohyby; FRM_OnBeforeRowToForm repeats this setup for existing rows. InsertOrUpdateRecord and
 * DeleteRecord write to the agenda context directly and save at once.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;

using Brimezo.GUI;
using Brimezo.DataAccess;
using Brimezo.DataAccess.EntityModels;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.SystemUtils;
using Brimezo.Shared;
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.Application.Flow.AgendaBusinessObjects;
using Brimezo.Application.Flow.Controls;
using Brimezo.Application.Flow.Cards;
using Brimezo.Application.Flow.Helpers;
using Brimezo.Resources;

using System.Data.Objects.DataClasses;


namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
 public class boDailyEvidence: AgendaEntity
 {
  /// <summary>
  /// GetFormHelper has to be static because it runs as a base-constructor argument, before this
  /// instance exists.
  /// </summary>
  public boDailyEvidence():
  base("DailyEvidenceSet", typeof(DailyEvidence), GetFormHelper())
  {
   // With this false the base class does not strongly delete records; system records are also
   // refused separately in PreDeleteRecord.
   AllowStrongDelete = false;
   FRM.OnBeforeRowToForm += new EventHandler<RowEventArgs>(FRM_OnBeforeRowToForm);
   FRM.OnRowToForm += new EventHandler<RowEventArgs>(FRM_OnRowToForm);
   ((frmKaDennik)FRM.Card).cmbPohyby.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
   // Detaches the default add handler, so the add button works through its popup menu (set up in
   // GetFormHelper) and ListForm_PopupClick instead.
   FRM.ListForm.BtnAdd.ItemClick -= new ItemClickEventHandler(btnAdd_ItemClick);
   FRM.ListForm.PopupClick += new EventHandler<ItemClickEventArgs>(ListForm_PopupClick);
   ((frmKaDennik)FRM.Card).cmbPohyby.OnItemChangeEvent += new EventHandler<BOLookUpCombo.BoLookEventArgs>(cmbPohyby_OnItemChangeEvent);
   // Tabs must exist and one must be selected before LoadData runs, because LoadData filters by
   // FRM.ActiveTabsetValue.
   DefineTabsPerYears();
   LoadData();
   FRM.RestructureForm();
   FRM.RefreshFormButtons();
  }
  void FRM_OnRowToForm(object sender, RowEventArgs e)
  {
   ((frmKaDennik)FRM.Card).lblInfo.Text = Convert.ToString(((frmKaDennik)FRM.Card).cmbPohyby.GetColumnValue("Title"));
   ((frmKaDennik)FRM.Card).cmbPohyby.Properties.GetDataSourceRowIndex("ID", ((frmKaDennik)FRM.Card).cmbPohyby.EditValue);
   ((frmKaDennik)FRM.Card).cmbPohyby.Properties.GetDataSourceRowByKeyValue(((frmKaDennik)FRM.Card).cmbPohyby.EditValue);
   ((frmKaDennik)FRM.Card).lblInfo.Text = Convert.ToString(((frmKaDennik)FRM.Card).cmbPohyby.GetValue("Title"));
  }
  /// <summary>
  /// Rebuilds the year tabs from scratch, one per distinct PayDate year in ascending order, and
  /// selects the last one, which is the latest year. Example: records spread over three years give
  /// three tabs with the newest selected. With no records, lastYear stays 0 and no tab is selected.
  /// </summary>
  private void DefineTabsPerYears()
  {
   List<int> YearsInEvidence = this.YearsInEvidence();
   FRM.RemoveTabsets();
   int lastYear = 0;
   foreach (int Year in YearsInEvidence)
   {
    lastYear = Year;
    FRM.DefineTabset(lastYear.ToString(), Year);
   }
   if (lastYear != 0)
   {
    foreach (DevExpress.XtraTab.XtraTabPage Tpg in FRM.ListForm.TabRecords.TabPages)
     if (Convert.ToInt32(Tpg.Tag) == lastYear)
     {
      // Tab-driven loading is switched off while the selection changes and back on afterwards; the
      // constructor calls LoadData itself right after this.
      EnabledTabDataLoading = false;
      FRM.ListForm.TabRecords.SelectedTabPage = Tpg;
      EnabledTabDataLoading = true;
      break;
     }
   }
  }
  private List<int> YearsInEvidence()
  {
   var dc = (AgendaDataContext)DAT.DC;
   // Distinct years sorted ascending; DefineTabsPerYears depends on this order to treat the last
   // item as the latest year.
   List<int> Query = (from n in dc.DailyEvidenceSet
                      orderby n.PayDate
                      select n.PayDate.Value.Year).Distinct().OrderBy(y => y).ToList<int>();
   return Query;
  }
  public override void LoadData(long? parentID)
  {
   // A missing active tab value becomes 0, which means no year filter.
   int activeYear = Convert.ToInt32(FRM.ActiveTabsetValue ?? 0);
   var dc = (AgendaDataContext)DAT.DC;
   if (activeYear == 0)
   {
    // The query is bound unexecuted, so the grid runs it when it reads the data source.
    var Query = from n in dc.DailyEvidenceSet
                select n;
    FRM.ListForm.DBGrid.DataSource = Query;
   }
   else
   {
    // Keeps only records whose PayDate falls in the year of the active tab.
    var Query = from n in dc.DailyEvidenceSet
                where n.PayDate.Value.Year == activeYear
                select n;

    FRM.ListForm.DBGrid.DataSource = Query;
   }
  }
  private static FormHelper GetFormHelper()
  {
   // Builds the card and the list columns; card controls are passed so each field binds to its
   // editor.
   FormHelper fh = new FormHelper(new frmKaDennik(), "bo.dailyevidencies.select", "bo.dailyevidencies.edit", "bo.dailyevidence.append", "bo.dailyevidence.edit", "bo.dailyevidence.copy");
   fh.Fields.DefineColumn("Source", false, 4, "Source");
   fh.Fields.DefineColumn("DailyEvidenceKindOf", false, 5, "DailyEvidenceKindOf");
   fh.Fields.DefineColumn("IsSystem", true, 6, "System", ((frmKaDennik)fh.Card).chkIsSystem, FormatCType.fctSystemCheck);
   fh.Fields.DefineColumn("PayDate", true, 7, ResHelper.GetString("app.date"), ((frmKaDennik)fh.Card).txtDatum, FormatCType.fctDate, DevExpress.Data.ColumnSortOrder.Ascending);
   fh.Fields.DefineColumn("MovingName", true, 8, ResHelper.GetString("app.type"));
   fh.Fields.DefineColumn("Title", true, 9, ResHelper.GetString("app.name"), ((frmKaDennik)fh.Card).txtPopis, FormatCType.fctNone);
   // cmbPohyby is bound twice: the type code comes from its caption column (here) and the type ID
   // from its value column (next line).
   fh.Fields.DefineLookUpColumn("DailyEvidenceTypeCode", true, 10, ResHelper.GetString("app.code"), ((frmKaDennik)fh.Card).cmbPohyby, LookUpComboValueFrom.CaptionColumn);
   fh.Fields.DefineLookUpColumn("DailyEvidenceTypeID", false, 11, "DailyEvidenceTypeID", ((frmKaDennik)fh.Card).cmbPohyby, LookUpComboValueFrom.ValueColumn);
   // All five currency fields share the ceSuma editor; the eCurrencyBinder value picks which part
   // of it each column reads or writes.
   fh.Fields.DefineColumn("CurrencyTotalForeign", true, 12, ResHelper.GetString("dailyevidence.forexamount"), ((frmKaDennik)fh.Card).ceSuma, eCurrencyBinder.ecbForeign);
   fh.Fields.DefineColumn("ExchangeRate", true, 13, ResHelper.GetString("dailyevidence.exchangerate"), ((frmKaDennik)fh.Card).ceSuma, FormatCType.fctRate, DevExpress.Data.ColumnSortOrder.None, eCurrencyBinder.ecbRate, 30);
   fh.Fields.DefineColumn("CurrencyIsoCode", true, 14, ResHelper.GetString("dailyevidence.forex"), ((frmKaDennik)fh.Card).ceSuma, FormatCType.fctNone, DevExpress.Data.ColumnSortOrder.None, eCurrencyBinder.ecbCode, 30);
   fh.Fields.DefineColumn("CurrencyAmount", true, 15, ResHelper.GetString("dailyevidence.forex.amount"), ((frmKaDennik)fh.Card).ceSuma, eCurrencyBinder.ecbCount);
   // The domestic total heading includes the currency code of the active agenda.
   string TitleDomestic = ResHelper.GetString("dailyevidence.total", new string[] {
                                                                                  CyvivioEnvironment.ActiveAgenda.CurrencyCode
                                                                                  });
   fh.Fields.DefineColumn("CurrencyTotalDomestic", true, 16, TitleDomestic, ((frmKaDennik)fh.Card).ceSuma, eCurrencyBinder.ecbDomestic);
   fh.Fields.DefineColumn("PayMonth", true, 17, ResHelper.GetString("app.month"));
   fh.Fields.DefineColumn("PayYear", true, 18, ResHelper.GetString("app.year"));
   fh.Fields.DisconnectField("PayMonth");
   fh.Fields.DisconnectField("PayYear");
   fh.Fields.DisconnectField("MovingName");
   fh.Fields.DefineColumn("SubType", false, 16, "SubType", ((frmKaDennik)fh.Card).cmbPodtyp);
   fh.Fields.DefineContactColumn("ContactStreet", false, 17, "ContactStreet", ((frmKaDennik)fh.Card).Adresa, AddressFieldTarget.Street);
   fh.Fields.DefineContactColumn("ContactPsc", false, 18, "ContactPsc", ((frmKaDennik)fh.Card).Adresa, AddressFieldTarget.Psc);
   fh.Fields.DefineContactColumn("ContactID", false, 19, "ContactID", ((frmKaDennik)fh.Card).Adresa, AddressFieldTarget.ID);
   fh.Fields.DefineContactColumn("ContactCity", false, 20, "ContactCity", ((frmKaDennik)fh.Card).Adresa, AddressFieldTarget.City);
   fh.Fields.DefineContactColumn("ContactCountry", false, 21, "ContactCountry", ((frmKaDennik)fh.Card).Adresa, AddressFieldTarget.Country);
   fh.Fields.DefineContactColumn("ContactFullName", false, 22, "ContactFullName", ((frmKaDennik)fh.Card).Adresa, AddressFieldTarget.FullName);

   // Turns the add button into a drop-down that shows the standard popup; each popup item's Tag
   // carries the DETMoving read in ListForm_PopupClick.
   PopupMenu PopupMenu1 = fh.ListForm.StandardPopup;
   fh.ListForm.BtnAdd.ButtonStyle = BarButtonStyle.DropDown;
   fh.ListForm.BtnAdd.DropDownControl = PopupMenu1;
   return fh;
  }
  /// <summary>
  /// When the card is in append mode and a nonzero type is chosen, the card is prefilled from that
  /// type's record: label, date, title, contact address, subtype and all currency amounts. Outside
  /// append mode only the label and colour are refreshed. A type ID of 0 returns before any of
  /// this.
  /// </summary>
  private void cmbPohyby_OnItemChangeEvent(object sender, Brimezo.Application.Flow.Controls.BOLookUpCombo.BoLookEventArgs e)
  {
   frmKaDennik formCard = (frmKaDennik)FRM.Card;
   if (FRM.Card.WorkMode == CardWorkMode.CardAppend)
   {
    Int64 CurrTypID = Convert.ToInt64(formCard.cmbPohyby.GetValue());
    var dc = (AgendaDataContext)DAT.DC;

    if (CurrTypID == 0)
    {
     return;
    }

    var Query = (from n in dc.DailyEvidenceTypeSet
                 where n.ID == CurrTypID
                 select n).First();

    if (Query != null)
    {
     formCard.lblInfo.Text = Query.FullName;
     formCard.txtDatum.DateTime = Query.PayDate();
     formCard.txtPopis.Text = Query.Title;

     formCard.Adresa.FullName = Query.FullName;
     formCard.Adresa.Street = Query.ContactStreet;
     formCard.Adresa.City = Query.ContactCity;
     formCard.Adresa.PostalCode = Query.ContactPsc;
     formCard.Adresa.Country = Query.ContactCountry;
     formCard.Adresa.RefID = Convert.ToInt64(Query.ContactID);
     // Selects the subtype item whose data is 0, which every kind in SetCardMoving adds.
     formCard.cmbPodtyp.SelectIndexByItemData(0);
     formCard.ceSuma.DomesticAmount = Convert.ToDecimal(Query.CurrencyTotal);
     formCard.ceSuma.ForeignAmount = Convert.ToDecimal(Query.ForeignTotal);
     formCard.ceSuma.CurrencyCode = Query.CurrencyIsoCode;
     formCard.ceSuma.CurrencyRate = Convert.ToDecimal(Query.ExchangeRate);
     formCard.ceSuma.CurrencyCount = Convert.ToDecimal(Query.CurrencyAmount);
    }
   }
   formCard.lblInfo.Text = Convert.ToString(formCard.cmbPohyby.GetValue("Title"));
   // A yellow background marks the combo when no item is selected (ItemIndex below 0).
   formCard.cmbPohyby.BackColor = (formCard.cmbPohyby.ItemIndex < 0) ? System.Drawing.Color.Yellow : System.Drawing.Color.White; 
  }

  /// <summary>
  /// Resets the subtype selector to hidden and empty, then sets the image, group caption and
  /// subtype items for the kind. Only SavingPlus and LoanPlus make the subtype selector visible.
  /// The other known kinds get a single "none" item with data 0, and an unknown kind gets no items
  /// and image index -1.
  /// </summary>
  private void SetCardMoving(DETMoving moving)
  {
   frmKaDennik cf = (frmKaDennik)FRM.Card;
   cf.cmbPodtyp.Visible = false;
   cf.cmbPodtyp.Properties.Items.Clear();
   cf.lblPodtyp.Visible = false;
   switch (moving)
   {
    case DETMoving.CurrentMinus:
     cf.labPicture.ImageIndex = 1;
     cf.groupType.Text = ResHelper.GetString("detmenu.outcome");
     cf.cmbPodtyp.AddItem("none", 0);
     break;
    case DETMoving.CurrentPlus:
     cf.labPicture.ImageIndex = 0;
     cf.groupType.Text = ResHelper.GetString("detmenu.income");
     cf.cmbPodtyp.AddItem("none", 0);
     break;
    case DETMoving.SavingPlus:
     cf.labPicture.ImageIndex = 4;
     cf.groupType.Text = ResHelper.GetString("detmenu.saving");
     cf.lblPodtyp.Visible = cf.cmbPodtyp.Visible = true;
     cf.cmbPodtyp.AddItem(ResHelper.GetString("dailyevidence.deposit"), 0);
     // Item data values are 0 and 3 for saving; for LoanPlus below they are 0, 1 and 2.
     cf.cmbPodtyp.AddItem(ResHelper.GetString("dailyevidence.interest"), 3);
     break;
    case DETMoving.SavingMinus:
     cf.groupType.Text = ResHelper.GetString("detmenu.savingout");
     cf.labPicture.ImageIndex = 5;
     cf.cmbPodtyp.AddItem("none", 0);
     break;
    case DETMoving.LoanMinus:
     cf.groupType.Text = ResHelper.GetString("dailyevidence.payoff");
     cf.labPicture.ImageIndex = 3;
     cf.cmbPodtyp.AddItem("none", 0);
     break;
    case DETMoving.LoanPlus:
     cf.groupType.Text = ResHelper.GetString("dailyevidence.loandowndrown");
     cf.labPicture.ImageIndex = 2;
     cf.cmbPodtyp.Visible = cf.lblPodtyp.Visible = true;
     cf.cmbPodtyp.AddItem(ResHelper.GetString("dailyevidence.drawdown"), 0);
     cf.cmbPodtyp.AddItem(ResHelper.GetString("dailyevidence.interest"), 1);
     cf.cmbPodtyp.AddItem(ResHelper.GetString("dailyevidence.penalty"), 2);
     break;
    default:
     cf.labPicture.ImageIndex = -1;
     break;
   }
  }

  /// <summary>
  /// Runs before an existing row is shown: it reads the kind from the row, caches it, sets up the
  /// card and loads the matching type lookup. An unknown kind leaves the lookup unloaded. Editing a
  /// system row disables OK, so the card cannot be confirmed.
  /// </summary>
  void FRM_OnBeforeRowToForm(object sender, RowEventArgs e)
  {
   DETMoving moving = (DETMoving)Values.GetIntegerValue(e.Row, "DailyEvidenceKindOf");
   FRM.Cache.SetValue("DailyEvidenceKindOf", moving);
   SetCardMoving(moving);
   switch (moving)
   {
    case DETMoving.CurrentMinus:
     ((frmKaDennik)FRM.Card).cmbPohyby.LoadFromBusinessObject(typeof(boDETCurrentCosts), "DetTypeCode", "ID");
     break;
    case DETMoving.CurrentPlus:
     ((frmKaDennik)FRM.Card).cmbPohyby.LoadFromBusinessObject(typeof(boDETCurrentIncomes), "DetTypeCode", "ID");
     break;
    // Both loan kinds share one type source, and so do both saving kinds.
    case DETMoving.LoanPlus:
    case DETMoving.LoanMinus:
     ((frmKaDennik)FRM.Card).cmbPohyby.LoadFromBusinessObject(typeof(boDETLoans), "DetTypeCode", "ID");
     break;
    case DETMoving.SavingPlus:
    case DETMoving.SavingMinus:
     ((frmKaDennik)FRM.Card).cmbPohyby.LoadFromBusinessObject(typeof(boDETSavings), "DetTypeCode", "ID");
     break;
   }

   ((frmKaDennik)FRM.Card).cmbPohyby.ShowColumn("ID", "ID");
   ((frmKaDennik)FRM.Card).cmbPohyby.ShowColumn("DetTypeCode", ResHelper.GetString("app.code"));
   ((frmKaDennik)FRM.Card).cmbPohyby.ShowColumn("Title", ResHelper.GetString("app.name"));
   if (e.WorkMode == CardWorkMode.CardEdit && Values.GetBooleanValue(e.Row, "IsSystem"))
   {
    FRM.Card.OKEnabled = false;
   }
  }

  /// <summary>
  /// Starts an append: it clears the form, sets Source and the kind in the cache, and prepares the
  /// card for that kind. The record ID is generated before the card opens, so sub-objects can load
  /// against it first.
  /// </summary>
  protected void ListForm_PopupClick(object sender, ItemClickEventArgs e)
  {
   FRM.ClearForm();
   FRM.Cache.SetValue("Source", DETSourceMoving.DailyEvidence);
   DETMoving moving = (DETMoving)e.Item.Tag;
   FRM.Cache.SetValue("DailyEvidenceKindOf", (int)moving);
   SetCardMoving(moving);
   Int64 newId = ((AgendaDataContext)DAT.DC).GenID(this.EntityType.Name);
   switch (moving)
   {
    case DETMoving.CurrentMinus:
     ((frmKaDennik)FRM.Card).cmbPohyby.LoadFromBusinessObject(typeof(boDETCurrentCosts), "DetTypeCode", "ID");
     break;
    case DETMoving.CurrentPlus:
     ((frmKaDennik)FRM.Card).cmbPohyby.LoadFromBusinessObject(typeof(boDETCurrentIncomes), "DetTypeCode", "ID");
     break;
    case DETMoving.LoanPlus:
    case DETMoving.LoanMinus:
     ((frmKaDennik)FRM.Card).cmbPohyby.LoadFromBusinessObject(typeof(boDETLoans), "DetTypeCode", "ID");
     break;
    case DETMoving.SavingPlus:
    case DETMoving.SavingMinus:
     ((frmKaDennik)FRM.Card).cmbPohyby.LoadFromBusinessObject(typeof(boDETSavings), "DetTypeCode", "ID");
     break;
   }
   ((frmKaDennik)FRM.Card).cmbPohyby.ShowColumn("DetTypeCode", ResHelper.GetString("app.code"));
   ((frmKaDennik)FRM.Card).cmbPohyby.ShowColumn("Title", ResHelper.GetString("app.name"));
   if (HasSubObjects)
   {
    foreach (BusinessSubObject subObj in SubObjects)
    {
     // Sub-objects get the negated new ID, for example 42 becomes -42, before the master record
     // exists.
     subObj.LoadData(newId * -1);
    }
   }
   // OK saves under the ID generated earlier; cancel calls DeleteSubObjectFromMaster with the same
   // positive ID.
   if (FRM.DisplayCard(CardWorkMode.CardAppend) == DialogResult.OK)
   {
    SaveRecord(null, newId);
   }
   else
   {
    DeleteSubObjectFromMaster(newId);
   }
  }

  //Insert alebo Update vseobecneho zaznamu
  public Int64 InsertOrUpdateRecord(Int64? previousID, Boolean isSystem, String title, Boolean isLocked, Boolean isMarked, DETSourceMoving source, String dailyEvidenceTypeCode, Int64 dailyEvidenceTypeID, DETMoving dailyEvidenceKindOf, DETSubtype subType, DateTime payDate, Decimal exchangeRate, Decimal currencyAmount, Decimal currencyTotalDomestic, Decimal currencyTotalForeign, String currencyIsoCode, Int64 contactID, String contactName, String contactStreet, String contactCity, String contactPsc, String contactCountry)
  {
   AgendaDataContext dc = (AgendaDataContext)DAT.DC;
   if (previousID != null)
   {
    // An update deletes the previous record and inserts a new one with a freshly generated ID, so
    // the caller must keep the returned ID rather than previousID.
    DeleteRecord(Convert.ToInt64(previousID));
   }
   Int64 newDailyEvidenceID = dc.GenID(this.EntityType.Name);
   DailyEvidence de = new DailyEvidence
   {
    ID = newDailyEvidenceID,
    Title = title,
    IsSystem = isSystem,
    Lock = isLocked,
    Mark = isMarked,
    Source = (int)source,
    SubType = (int)subType,
    DailyEvidenceKindOf = (int)dailyEvidenceKindOf,
    DailyEvidenceTypeCode = dailyEvidenceTypeCode,
    DailyEvidenceTypeID = dailyEvidenceTypeID,
    PayDate = payDate,
    ExchangeRate = exchangeRate,
    CurrencyAmount = currencyAmount,
    CurrencyTotalDomestic = currencyTotalDomestic,
    CurrencyTotalForeign = currencyTotalForeign,
    CurrencyIsoCode = currencyIsoCode,
    ContactID = contactID,
    ContactFullName = contactName,
    ContactStreet = contactStreet,
    ContactCity = contactCity,
    ContactCountry = contactCountry,
    ContactPsc = contactPsc,
   };
   // The record is saved as soon as it is added; the method returns only after the save.
   dc.AddToDailyEvidenceSet(de);
   dc.Save();
   return newDailyEvidenceID;
  }

  /// <summary>
  /// Deletes every record with this ID (zero or one) and saves even when none matched.
  /// </summary>
  public void DeleteRecord(Int64 id)
  {
   AgendaDataContext dc = (AgendaDataContext)DAT.DC;

   var dailyEvidence = (from n in dc.DailyEvidenceSet
                        where n.ID == id
                        select n).ToList<DailyEvidence>();

   foreach (var record in dailyEvidence)
   {
    dc.DeleteObject(record);
   }
   dc.Save();
  }
  /// <summary>
  /// Returning false cancels the delete; system records are refused with an info message.
  /// </summary>
  protected override Boolean PreDeleteRecord(Object row)
  {
   DailyEvidence de = (DailyEvidence)row;
   if (de.IsSystem)
   {
    Messages.ShowMessage(ResHelper.GetString("dailyevidence.deletesystem"), MessageInfoType.Info);
    return false;
   }
   return true;
  }
 }
}
