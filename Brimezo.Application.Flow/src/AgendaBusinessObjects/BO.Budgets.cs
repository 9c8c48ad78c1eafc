/*
 * Manages budget records: the constructor fills the list grid from the agenda data context and
 * hooks the card's budget-type combo, the form's clear event and a docked budget-items sub-object
 * together. The static form helper builds the card, pre-loads its combos and maps the entity
 * columns to controls before the base constructor receives it. Choosing a budget type reloads the
 * era combo with the matching periods. Each item save reports a balance that is shown in the
 * card's balance label.
 */
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.Application.Flow.Helpers;
using Brimezo.Shared;
using Brimezo.Resources;
using Brimezo.Application.Flow.Cards;
using System;
using System.Linq;
using System.Text;
using System.Linq.Expressions;
using Brimezo.SystemUtils;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
  /// <summary>
  /// Clase para gestionar Presupuestos.
  /// </summary>
  public class boBudgets : AgendaEntity
  {
    /// <summary>
    /// Crea un nuevo <see cref="boBudgets"/>.
    /// </summary>
    public boBudgets()
      : base("BudgetSet", typeof(Budget), GetFormHelper())
    {
      LoadData();

      // Clearing the form resets the type combo to no selection, the year to the current year and
      // blanks the balance label.
      FRM.OnClearForm += new EventHandler(FRM_OnClearForm);
      FRM.RestructureForm();
      FRM.RefreshFormButtons();

      ((frmKaBudgets)FRM.Card).cmbBudgetType.EditValueChanged += new EventHandler(cmbBudgetType_EditValueChanged);

      // The items sub-object is docked into the card's items page and linked by BudgetID. Its save
      // events drive the balance label.
      SubObjects = new BusinessSubObjectCollection();
      boBudgetItems items = new boBudgetItems();
      items.OnSaveItem += new EventHandler<SaveItemEventArgs>(budgetItems_OnSaveItem);
      items.FRM.DockInto(((frmKaBudgets)FRM.Card).pageItems, true);
      SubObjects.AddSubObject(items, "BudgetID");
    }

    public override void LoadData(long? parentID)
    {
      var dc = (AgendaDataContext)DAT.DC;
      // The identity projection returns every budget unfiltered, and parentID is not used.
      var budgets = dc.BudgetSet.Select(n => n);
      FRM.ListForm.DBGrid.DataSource = budgets;
    }

    /// <summary>
    /// Obtiene un <see cref="FormHelper"/> con la ficha y los campos para la gestión de 
    /// presupuestos.
    /// </summary>
    private static FormHelper GetFormHelper()
    {
      FormHelper form = new FormHelper(new frmKaBudgets(),
        "bo.budgets.select", "bo.budgets.edit",
        "bo.budget.append", "bo.budget.edit", "bo.budget.copy");

      Agenda.LoadEraTypes(((frmKaBudgets)form.Card).cmbBudgetType, true);
      Agenda.LoadFurtherYears(((frmKaBudgets)form.Card).cmbYear);

      ((frmKaBudgets)form.Card).lblBalance.Text = string.Empty;

      // Title, BudgetTypeName and EraName are the grid's visible columns 3 to 5. Only Title is
      // tied to a card control.
      form.Fields.DefineColumn("Title", true, 3, ResHelper.GetString("budget.name"), ((frmKaBudgets)form.Card).txtName, FormatCType.fctNone);
      form.Fields.DefineColumn("BudgetTypeName", true, 4, ResHelper.GetString("budget.type"), null, FormatCType.fctNone);
      form.Fields.DefineColumn("EraName", true, 5, ResHelper.GetString("budget.era"), null, FormatCType.fctNone);

      // Era, Year and BudgetType are hidden from the grid but bound to the card's combos, which
      // are edited there.
      form.Fields.DefineColumn("Era", false, 0, "Era", ((frmKaBudgets)form.Card).cmbEra);
      form.Fields.DefineColumn("Year", false, 0, "Year", ((frmKaBudgets)form.Card).cmbYear);
      form.Fields.DefineColumn("BudgetType", false, 0, "BudgetType", ((frmKaBudgets)form.Card).cmbBudgetType);

      // The two display-name columns have no card control and are disconnected from the card's
      // fields.
      form.Fields.DisconnectField("EraName");
      form.Fields.DisconnectField("BudgetTypeName");

      return form;
    }

    private void FRM_OnClearForm(object sender, EventArgs e)
    {
      ((frmKaBudgets)FRM.Card).cmbBudgetType.SelectIndexByItemData(-1);
      ((frmKaBudgets)FRM.Card).cmbYear.Text = DateTime.Now.Year.ToString();
      ((frmKaBudgets)FRM.Card).lblBalance.Text = string.Empty;
    }

    private void cmbBudgetType_EditValueChanged(object sender, EventArgs e)
    {
      // ItemData of -1 means no type is selected, which is the state the clear handler sets. In
      // that case the era list is emptied and nothing else changes.
      int budgetType = Convert.ToInt32(((frmKaBudgets)FRM.Card).cmbBudgetType.ItemData);
      if (budgetType == -1) { ((frmKaBudgets)FRM.Card).cmbEra.Properties.Items.Clear(); return; }

      ((frmKaBudgets)FRM.Card).cmbEra.Enabled = true;
      switch ((EraTypes)budgetType)
      {
        // A monthly budget defaults to the current month and year; for example, in March the item
        // with data 3 is selected.
        case EraTypes.monthly:
          Agenda.LoadMonths(((frmKaBudgets)FRM.Card).cmbEra, false);
          ((frmKaBudgets)FRM.Card).cmbEra.SelectIndexByItemData(DateTime.Now.Month);
          ((frmKaBudgets)FRM.Card).cmbYear.Text = DateTime.Now.Year.ToString();
          break;
        // Quarterly and half-yearly budgets default to the first period and leave the year as it
        // is.
        case EraTypes.quarterly:
          Agenda.LoadQuarters(((frmKaBudgets)FRM.Card).cmbEra, false);
          ((frmKaBudgets)FRM.Card).cmbEra.SelectIndexByItemData(1);
          break;
        case EraTypes.halfyearly:
          Agenda.LoadHalfYears(((frmKaBudgets)FRM.Card).cmbEra, false);
          ((frmKaBudgets)FRM.Card).cmbEra.SelectIndexByItemData(1);
          break;
        // For a yearly budget the era is cleared to no selection and disabled, so only the year
        // applies.
        case EraTypes.yearly:
          ((frmKaBudgets)FRM.Card).cmbEra.Properties.Items.Clear();
          Agenda.LoadQuarters(((frmKaBudgets)FRM.Card).cmbEra, true);
          ((frmKaBudgets)FRM.Card).cmbEra.SelectIndexByItemData(-1);
          ((frmKaBudgets)FRM.Card).cmbEra.Enabled = false;
          break;
      }
    }

    private void budgetItems_OnSaveItem(object sender, SaveItemEventArgs e)
    {
      string lblBalance;
      // The balance uses the active agenda's currency code. A balance of zero or more shows in
      // blue and a negative one in red.
      lblBalance = ResHelper.GetString("budget.balance", new string[] { e.Balance.ToMoneyString(), CyvivioEnvironment.ActiveAgenda.CurrencyCode });
      ((frmKaBudgets)FRM.Card).lblBalance.Text = lblBalance;
      ((frmKaBudgets)FRM.Card).lblBalance.ForeColor = e.Balance >= 0 ? Color.Blue : Color.Red;
    }
  }
}
