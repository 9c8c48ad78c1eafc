/*
 * Manages the items of one budget. LoadData shows a budget's items in the list grid, CloneData and
 * DeleteData copy or remove all items of a budget, and GetBudgetItemsBalance totals them. On the
 * card, the source chosen in cmbDetMoving decides which second combo holds the item's object:
 * sources of 100 or more use the lookup cmbObject, whose rows come from
 * cmbObject_OnBindingDataSource, and lower ones use cmbNoDETObject. PreSaveRecord copies that
 * choice into DailyEvidenceTypeID and sets IsIncome from the source, and FRM_OnRowToForm restores
 * it into the right combo. After each save or delete, OnSaveItem reports the balance for the
 * ParentID that LoadData last set.
 */
using System;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.Application.Flow.Cards;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.DataAccess.EntityModels;
using Brimezo.Application.Flow.Helpers;
using Brimezo.SystemUtils;
using DevExpress.XtraEditors;
using Brimezo.Shared;
using Brimezo.BaseClasses.DataAccessManagement.CloneManagement;
using System.Data.Objects;
using DevExpress.Utils;
using Brimezo.Resources;
using static Brimezo.Application.Flow.Controls.BOLookUpCombo;
using DevExpress.Data;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    /// <summary>
    /// Represents business object for Budget - items = moving preview
    /// </summary>
    public class boBudgetItems : AgendaEntity
    {
        /// <summary>
        /// Occurs on save item.
        /// </summary>
        public event EventHandler<SaveItemEventArgs> OnSaveItem;

        /// <summary>
        /// Initializes a new instance of the <see cref="boBudgetItems"/> class.
        /// </summary>
        public boBudgetItems()
            : base("BudgetItemSet", typeof(BudgetItem), GetFormHelper())
        {
            // Starts with ParentID 0, so the grid is filtered to items whose BudgetID is 0 until
            // LoadData is called with a real budget's ID.
            LoadData(0);
            ((frmKaBudgetItem)FRM.Card).cmbObject.OnBindingDataSource += new EventHandler<BoLookBindingEventArgs>(cmbObject_OnBindingDataSource);
            ((frmKaBudgetItem)FRM.Card).cmbDetMoving.SelectedValueChanged += new EventHandler(this.cmbDetMoving_SelectedValueChanged);
            // These handlers keep the object combos in step with the record: one puts the stored
            // object back when a row is shown, the other resets the source when the form is
            // cleared.
            FRM.OnRowToForm += new EventHandler<RowEventArgs>(FRM_OnRowToForm);
            FRM.OnClearForm += new EventHandler(FRM_OnClearForm);
            FRM.RestructureForm();
            FRM.RefreshFormButtons();
        }

        /// <summary>
        /// Keeps parentID in ParentID, which GetBudgetItemsBalance also reads; a null parentID
        /// leaves the query unfiltered, so items of every budget are listed.
        /// </summary>
        public override void LoadData(long? parentID)
        {
            var d = (AgendaDataContext)DAT.DC;
            this.ParentID = parentID;
            var q = from n in d.BudgetItemSet
                        select n;
            if (ParentID.HasValue) q = q.Where(x => x.BudgetID == ParentID);
            FRM.ListForm.DBGrid.DataSource = q;
        }

        /// <summary>
        /// Copies every item of budget SourceID to TargetID. Clearing EntityKey and taking a new ID
        /// from GenID, keyed by the entity type name, gives each clone an identity of its own
        /// before it is added under TargetID; all copies are written by the one Save after the
        /// loop.
        /// </summary>
        public override void CloneData(long SourceID, long TargetID)
        {
            var d = (AgendaDataContext)DAT.DC;
            var quy = d.BudgetItemSet.Where(n => n.BudgetID == SourceID);
            foreach (var item in quy)
            {
                var new_item = item.Clone();
                new_item.EntityKey = null;
                new_item.ID = ((ICyvivioDataContext)DAT.DC).GenID(this.EntityType.Name);
                new_item.BudgetID = TargetID;
                d.AddToBudgetItemSet(new_item);
            }
            d.Save();
        }

        /// <summary>
        /// Marks each item of the given budget for deletion and writes them all with a single Save.
        /// </summary>
        public override void DeleteData(long parentID)
        {
            var d = (AgendaDataContext)DAT.DC;
            var quy = d.BudgetItemSet.Where(n => n.BudgetID == parentID);
            foreach (var item in quy)
            {
                d.DeleteObject(item);
            }
            d.Save();
        }

        /// <summary>
        /// Sums CurrencyTotalDomestic of items with IsIncome true and subtracts the sum for items
        /// with IsIncome false, for the current ParentID; a side with no rows sums to null and
        /// counts as 0. Example: incomes of 1000 and 200 and one expense of 450 give 1200 - 450 =
        /// 750.
        /// </summary>
        public decimal GetBudgetItemsBalance()
        {
            var d = (AgendaDataContext)DAT.DC;
            var i = d.BudgetItemSet.Where(n => n.BudgetID == ParentID && n.IsIncome == true).Sum(n => n.CurrencyTotalDomestic) ?? 0;
            i -= d.BudgetItemSet.Where(x => x.BudgetID == ParentID && x.IsIncome == false).Sum(n => n.CurrencyTotalDomestic) ?? 0;
            return i;
        }

        /// <summary>
        /// Static because the base constructor needs the helper before the instance exists. It
        /// fills cmbDetMoving with sources first, then binds grid columns to card controls; several
        /// columns share ceAmount, each with its own eCurrencyBinder role.
        /// </summary>
        private static FormHelper GetFormHelper()
        {
            var frm = new FormHelper(new frmKaBudgetItem(), "Undefined", "Undefined", "bo.budgetitem.append", "bo.budgetitem.edit", "bo.budgetitem.copy");
            Agenda.LoadDETSourceMoving(((frmKaBudgetItem)frm.Card).cmbDetMoving, true);

            //Databind controls
            frm.ListForm.WorkMode = BusinessWorkMode.EditMode;
            frm.Fields.DefineColumn("Marker", true, 3, string.Empty, null);
            frm.Fields.DefineColumn("Description", true, 4, ResHelper.GetString("app.name"), ((frmKaBudgetItem)frm.Card).txtDescription);
            frm.Fields.DefineColumn("CurrencyTotalForeign", false, 0, ResHelper.GetString("dailyevidence.forexamount"), ((frmKaBudgetItem)frm.Card).ceAmount, eCurrencyBinder.ecbForeign);
            frm.Fields.DefineColumn("ExchangeRate", false, 0, ResHelper.GetString("dailyevidence.exchangerate"), ((frmKaBudgetItem)frm.Card).ceAmount, FormatCType.fctRate, ColumnSortOrder.None, eCurrencyBinder.ecbRate, 30);
            frm.Fields.DefineColumn("CurrencyIsoCode", false, 0, ResHelper.GetString("dailyevidence.forex"), ((frmKaBudgetItem)frm.Card).ceAmount, FormatCType.fctNone, ColumnSortOrder.None, eCurrencyBinder.ecbCode, 30);
            frm.Fields.DefineColumn("CurrencyAmount", false, 0, ResHelper.GetString("dailyevidence.forex.amount"), ((frmKaBudgetItem)frm.Card).ceAmount, eCurrencyBinder.ecbCount);

            frm.Fields.DefineColumn("Source", false, 0, "Source", ((frmKaBudgetItem)frm.Card).cmbDetMoving);
            // The total column's header is filled with the active agenda's currency code.
            var cetyStr = ResHelper.GetString("dailyevidence.total", new String[] { CyvivioEnvironment.ActiveAgenda.CurrencyCode });
            frm.Fields.DefineColumn("CurrencyTotalDomestic", true, 8, cetyStr, ((frmKaBudgetItem)frm.Card).ceAmount, eCurrencyBinder.ecbDomestic);
            frm.Fields.DefineColumn("IsIncome", false, 0, "IsIncome", null);
            // IsIncome, Marker, BudgetID and DailyEvidenceTypeID are defined and then
            // disconnected; IsIncome and DailyEvidenceTypeID get their values in PreSaveRecord
            // instead of from a card control.
            frm.Fields.DisconnectField("IsIncome");
            frm.Fields.DisconnectField("Marker");
            frm.Fields.DefineColumn("BudgetID", false, 0, "BudgetID", null, FormatCType.fctNone); frm.Fields.DisconnectField("BudgetID");
            frm.Fields.DefineColumn("DailyEvidenceTypeID", false, 0, "DailyEvidenceTypeID", null);
            frm.Fields.DisconnectField("DailyEvidenceTypeID");
            
            return frm;
        }

        /// <summary>
        /// Handles the OnBindingDataSource event of the cmbObject control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Brimezo.Application.Flow.Controls.BOLookUpCombo.BoLookBindingEventArgs"/> instance containing the event data.</param>
        private void cmbObject_OnBindingDataSource(object sender, BoLookBindingEventArgs e)
        {
            // Only sources of 100 or more take cmbObject's rows from here; lower ones return
            // without setting a data source.
            int currentSource = (int)((frmKaBudgetItem)FRM.Card).cmbDetMoving.ItemData;
            if (currentSource < 100) return;

            // Each source maps to a group type, with both loan sources and both saving sources
            // sharing one group. A source that matches no case keeps -1, and the query then
            // filters on KindOf == -1.
            var groupType = -1;
            switch (currentSource)
            {
                case (int)Agenda.MovingItemType.Costs:
                    groupType = (int)DETGroupType.CurrentCost;
                    break;
                case (int)Agenda.MovingItemType.Incomes:
                    groupType = (int)DETGroupType.CurrentIncome;
                    break;
                case (int)Agenda.MovingItemType.LoanPlus:
                case (int)Agenda.MovingItemType.LoanMinus:
                    groupType = (int)DETGroupType.Loan;
                    break;
                case (int)Agenda.MovingItemType.SavingMinus:
                case (int)Agenda.MovingItemType.SavingPlus:
                    groupType = (int)DETGroupType.Savings;
                    break;
            }

            // A context of its own shows current rows after other forms changed the data, while
            // the item being edited stays in the helper's context that saves it.
            Brimezo.DataAccess.EntityModels.Agenda.AgendaDataContext d = new AgendaDataContext(DAT.ConnectionString);
            var a = d.DailyEvidenceTypeSet.Where(n => n.KindOf == groupType);
            e.Combo.Properties.DataSource = a;
            e.Combo.Properties.Connect(a);
        }

        /// <summary>
        /// Handles the SelectedValueChanged event of the cmbDetMoving control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmbDetMoving_SelectedValueChanged(object sender, System.EventArgs e)
        {
            ((frmKaBudgetItem)FRM.Card).cmbNoDETObject.Visible = false;
            ((frmKaBudgetItem)FRM.Card).cmbObject.Visible = false;

            // A missing selection becomes -1 and returns, leaving both object combos hidden as set
            // just above.
            int moveSource = Convert.ToInt32(((frmKaBudgetItem)FRM.Card).cmbDetMoving.ItemData ?? -1);
            if (moveSource == -1) return;
            // Lookup sources load cmbObject from the business object of the matching group, keyed
            // by ID with DetTypeCode shown. Fuelling puts one placeholder item with data 0 into a
            // hidden cmbNoDETObject, while EstateCost and TransportCost show cmbNoDETObject filled
            // with their cost types and select data 0.
            switch (moveSource)
            {
                case (int)Agenda.MovingItemType.Costs:
                    ((frmKaBudgetItem)FRM.Card).cmbObject.LoadFromBusinessObject(typeof(boDETCurrentCosts), "DetTypeCode", "ID");
                    break;
                case (int)Agenda.MovingItemType.Incomes:
                    ((frmKaBudgetItem)FRM.Card).cmbObject.LoadFromBusinessObject(typeof(boDETCurrentIncomes), "DetTypeCode", "ID");
                    break;
                case (int)Agenda.MovingItemType.LoanPlus:
                case (int)Agenda.MovingItemType.LoanMinus:
                    ((frmKaBudgetItem)FRM.Card).cmbObject.LoadFromBusinessObject(typeof(boDETLoans), "DetTypeCode", "ID");
                    break;
                case (int)Agenda.MovingItemType.SavingMinus:
                case (int)Agenda.MovingItemType.SavingPlus:
                    ((frmKaBudgetItem)FRM.Card).cmbObject.LoadFromBusinessObject(typeof(boDETSavings), "DetTypeCode", "ID");
                    break;

                case (int)Agenda.MovingItemType.Fuelling:
                    ((frmKaBudgetItem)FRM.Card).cmbNoDETObject.Visible = false;
                    ((frmKaBudgetItem)FRM.Card).cmbNoDETObject.Properties.Items.Clear();
                    ((frmKaBudgetItem)FRM.Card).cmbNoDETObject.AddItem("?", 0);
                    ((frmKaBudgetItem)FRM.Card).cmbNoDETObject.SelectIndexByItemData(0);
                    break;
                case (int)Agenda.MovingItemType.EstateCost:
                    ((frmKaBudgetItem)FRM.Card).cmbNoDETObject.Visible = true;
                    Agenda.LoadRealEstateCostTypes(((frmKaBudgetItem)FRM.Card).cmbNoDETObject);
                    ((frmKaBudgetItem)FRM.Card).cmbNoDETObject.SelectIndexByItemData(0);
                    break;
                case (int)Agenda.MovingItemType.TransportCost:
                    ((frmKaBudgetItem)FRM.Card).cmbNoDETObject.Visible = true;
                    Agenda.LoadTransportCostTypes(((frmKaBudgetItem)FRM.Card).cmbNoDETObject);
                    ((frmKaBudgetItem)FRM.Card).cmbNoDETObject.SelectIndexByItemData(0);
                    break;
            }

            // The visibility and columns of cmbObject follow the 100 threshold, the same test that
            // PreSaveRecord and FRM_OnRowToForm use, not the case matched above.
            if (moveSource >= 100)
            {
                ((frmKaBudgetItem)FRM.Card).cmbObject.Visible = true;
                ((frmKaBudgetItem)FRM.Card).cmbObject.ShowColumn("DetTypeCode", ResHelper.GetString("app.code"));
                ((frmKaBudgetItem)FRM.Card).cmbObject.ShowColumn("Title", ResHelper.GetString("app.name"));
            }
        }

        /// <summary>
        /// After the base step, the balance is recomputed from the data context so that OnSaveItem
        /// subscribers get current totals; nothing is raised when there are no subscribers.
        /// </summary>
        protected override void PostDeleteRecord(object row)
        {
            base.PostDeleteRecord(row);
            if (OnSaveItem != null)
                OnSaveItem(this, new SaveItemEventArgs() { Balance = GetBudgetItemsBalance() });
        }

        /// <summary>
        /// Raises the same balance notice as after a delete.
        /// </summary>
        protected override void PostSaveRecord(object row)
        {
            base.PostSaveRecord(row);
            if (OnSaveItem != null)
                OnSaveItem(this, new SaveItemEventArgs() { Balance = GetBudgetItemsBalance() });
        }

        /// <summary>
        /// After the base step, DailyEvidenceTypeID is taken from cmbObject's ID column for sources
        /// of 100 or more and from cmbNoDETObject's item data otherwise. IsIncome is true only for
        /// Incomes and LoanPlus, so those add to GetBudgetItemsBalance and every other source
        /// subtracts; for example, a LoanMinus item of 300 lowers the balance by 300.
        /// </summary>
        protected override void PreSaveRecord(object row)
        {
            base.PreSaveRecord(row);
            var rowsource = (((BudgetItem)row).Source);
            ((BudgetItem)row).DailyEvidenceTypeID = rowsource >= 100 ? (long)((frmKaBudgetItem)FRM.Card).cmbObject.GetValue("ID") : (int)((frmKaBudgetItem)FRM.Card).cmbNoDETObject.ItemData;
            switch (rowsource)
            {
                case (int)Agenda.MovingItemType.Incomes:
                case (int)Agenda.MovingItemType.LoanPlus:
                    ((BudgetItem)row).IsIncome = true;
                    break;
                default:
                    ((BudgetItem)row).IsIncome = false;
                    break;
            }
        }

        /// <summary>
        /// Reverses PreSaveRecord: the same 100 threshold on Source picks the combo into which
        /// DailyEvidenceTypeID is put back.
        /// </summary>
        private void FRM_OnRowToForm(object sender, Brimezo.Application.Flow.Helpers.RowEventArgs e)
        {
            var istype = e.Row.GetIntegerValue("Source") >= 100;
            var bValue = e.Row.GetLongValue("DailyEvidenceTypeID");
            if (istype) 
                ((frmKaBudgetItem)FRM.Card).cmbObject.SetValueByField("ID", bValue);
            else
                ((frmKaBudgetItem)FRM.Card).cmbNoDETObject.SelectIndexByItemData((int)bValue);
        }

        /// <summary>
        /// Selects -1 in cmbDetMoving, the value its change handler treats as no source.
        /// </summary>
        private void FRM_OnClearForm(object sender, EventArgs e)
        {
            ((frmKaBudgetItem)FRM.Card).cmbDetMoving.SelectIndexByItemData(-1);
        }
    }
}
