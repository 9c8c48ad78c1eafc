/*
 * Connects a grid list form with a card form that edits one record, using a FieldSettings
 * collection to map record fields to grid columns and card editors. The constructor stores caption
 * resource keys and translates the list buttons, and DisplayList and DisplayCard set a work mode
 * and show the matching window. RowToForm copies a record into the card's editors, and FormToRow
 * copies the editors back into a record; ClearForm resets the editors for a new entry. Cache
 * carries ID, Mark, Lock and any field without an editor from RowToForm or ClearForm to FormToRow,
 * so one of those two must run before FormToRow. Fields must be filled before any of these
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Text;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using System.Globalization;

using Brimezo.SystemUtils;

using Brimezo.Application.Flow.Cards;
using Brimezo.Resources;
using Brimezo.Application.Flow.ListFormObjects;
using Brimezo.Application.Flow.Controls;
using Brimezo.GUI.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Brimezo.Application.Flow.Helpers
{
    public class FormHelper
    {
        /// <summary>
        /// Raised last in ClearForm, after every editor and the ID, Mark and Lock cache entries are
        /// reset.
        /// </summary>
        public event EventHandler OnClearForm;
        /// <summary>
        /// Raised in RowToForm after the card's mode is set but before Cache is cleared and any
        /// editor is filled, so handlers still see the previous record's editor values.
        /// </summary>
        public event EventHandler<RowEventArgs> OnBeforeRowToForm;
        /// <summary>
        /// Raised after every connected field is loaded, so a handler can adjust editors on top of
        /// the loaded values.
        /// </summary>
        public event EventHandler<RowEventArgs> OnRowToForm;
        /// <summary>
        /// Raised at the end of FormToRow once the row holds all values; the event args always
        /// carry CardWorkMode.CardNone, not the mode passed to FormToRow.
        /// </summary>
        public event EventHandler<RowEventArgs> OnFormToRow;

        /// <summary>
        /// These five fields hold resource keys, not display text. The properties below pass the
        /// key to ResHelper on every read, so the text is resolved when a window is shown rather
        /// than when the helper is built.
        /// </summary>
        string editCaption;
        string selectCaption;
        string cardAppendCaption;
        string cardEditCaption;
        string cardCopyCaption;

        protected string EditCaption { get { return ResHelper.GetString(editCaption); } }

        protected string SelectCaption { get { return ResHelper.GetString(selectCaption); } }

        protected string CardAppendCaption { get { return ResHelper.GetString(cardAppendCaption); } }

        protected string CardEditCaption { get { return ResHelper.GetString(cardEditCaption); } }

        protected string CardCopyCaption { get { return ResHelper.GetString(cardCopyCaption); } }

        /// <summary>
        /// The list starts with one page, so a count above one means at least one page was added
        /// with DefineTabset.
        /// </summary>
        public Boolean HasMoreTabsets { get { return list.TabRecords.TabPages.Count > 1; } }

        /// <summary>
        /// For a page added by DefineTabset this is the value given there; the page must be
        /// selected, since SelectedTabPage is read directly.
        /// </summary>
        public Object ActiveTabsetValue { get { return list.TabRecords.SelectedTabPage.Tag; } }

        /// <summary>
        /// Appends a page at the end of the tab collection and keeps the value in its Tag for
        /// ActiveTabsetValue. Duplicate captions or values are not checked, so calling this twice
        /// adds two pages.
        /// </summary>
        public void DefineTabset(string caption, object value)
        {
            DevExpress.XtraTab.XtraTabPageCollection pages = list.TabRecords.TabPages;
            DevExpress.XtraTab.XtraTabPage page = pages.Add(caption);
            page.Tag = value;
        }

        /// <summary>
        /// Drops every page except the one named "tabAll".
        /// </summary>
        public void RemoveTabsets()
        {
            // With a single page nothing is removed, even if that page is not "tabAll".
            if (list.TabRecords.TabPages.Count > 1)
            {
                // Walks backwards so removing a page does not shift the indices of pages still to
                // be visited.
                for (int i = list.TabRecords.TabPages.Count - 1; i >= 0; i--)
                {
                    DevExpress.XtraTab.XtraTabPage page = list.TabRecords.TabPages[i];
                    if (page.Name != "tabAll") list.TabRecords.TabPages.Remove(page);
                }
            }
        }

        ICardForm card;
        public ICardForm Card { get { return card; } }

        IListForm list;
        public IListForm ListForm { get { return list; } }

        /// <summary>
        /// Keyed store for values that have no editor on the card: ID, Mark, Lock and every
        /// connected field whose Ctrl is null. RowToForm clears and fills it; FormToRow reads it
        /// back.
        /// </summary>
        public CacheObject Cache { get; private set; }

        /// <summary>
        /// Each FieldSetting names a record field and says how it appears in the grid
        /// (RestructureForm) and which card editor, if any, holds it (RowToForm, FormToRow,
        /// ClearForm).
        /// </summary>
        public FieldsSettings Fields { get; private set; }

        /// <summary>
        /// This uses a new CyvivioFormList as the list. Methods that cast to CyvivioFormList work
        /// only with a list of that type.
        /// </summary>
        public FormHelper(ICardForm CardForm, string SelectCode, string EditCode,
            string CardAppendCode, string CardEditCode, string CardCopyCode)
            : this(new CyvivioFormList(), CardForm, SelectCode, EditCode, CardAppendCode, CardEditCode, CardCopyCode)
        {
        }

        /// <summary>
        /// The five codes are kept as resource keys and resolved later; only the list button
        /// captions are translated here, once. Fields and Cache start empty for each new helper.
        /// </summary>
        public FormHelper(IListForm ListForm, ICardForm CardForm, string SelectCode, string EditCode,
            string CardAppendCode, string CardEditCode, string CardCopyCode)
        {
            this.selectCaption = SelectCode;
            this.editCaption = EditCode;
            this.cardCopyCaption = CardCopyCode;
            this.cardEditCaption = CardEditCode;
            this.cardAppendCaption = CardAppendCode;
            this.card = CardForm;
            this.list = ListForm;
            // Code for translated buttons
            list.BtnAdd.Caption = ResHelper.GetString("list.btnadd");
            list.BtnClose.Caption = ResHelper.GetString("list.btnclose");
            list.BtnCopy.Caption = ResHelper.GetString("list.btncopy");
            list.BtnEdit.Caption = ResHelper.GetString("list.btnedit");
            list.BtnOther.Caption = ResHelper.GetString("list.btnother");
            list.BtnRemove.Caption = ResHelper.GetString("list.btnremove");
            list.BtnSelect.Caption = ResHelper.GetString("list.btnselect");
            // The list is told which card belongs to it through the card's window ID.
            list.CardName = CardForm.GetWindowID();
            Fields = new FieldsSettings();
            Cache = new CacheObject();
        }

        /// <summary>
        /// The list's mode is set before it is shown. Edit mode returns DialogResult.None because
        /// ShowListForEdit gives no result; select mode passes InitializeAdd through and returns
        /// the list's own result. Any other mode shows nothing and returns Cancel.
        /// </summary>
        public DialogResult DisplayList(BusinessWorkMode WorkMode, bool InitializeAdd)
        {
            list.WorkMode = WorkMode;
            switch (WorkMode)
            {
                case BusinessWorkMode.EditMode: list.ShowListForEdit(EditCaption); return DialogResult.None;
                case BusinessWorkMode.SelectMode: return list.ShowListForSelect(SelectCaption, InitializeAdd);
                default: return DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Sets the card's mode, then shows it with the caption for that mode. Any other mode, such
        /// as CardNone, shows nothing and returns Cancel.
        /// </summary>
        public DialogResult DisplayCard(CardWorkMode WorkMode)
        {
            card.WorkMode = WorkMode;
            switch (WorkMode)
            {
                case CardWorkMode.CardAppend: return card.ShowForAppend(CardAppendCaption);
                case CardWorkMode.CardEdit: return card.ShowForEdit(CardEditCaption);
                case CardWorkMode.CardCopy: return card.ShowForCopy(CardCopyCaption);
                default: return DialogResult.Cancel;
            }
        }

        /// <summary>
        /// This needs grid columns named ID, Mark and Lock, and a list that is a CyvivioFormList.
        /// With any other IListForm the casts throw InvalidCastException. Call it after Fields is
        /// filled and the grid has its columns.
        /// </summary>
        public void RestructureForm()
        {
            // The ID column keeps a caption but is hidden; the record ID is still read from it by
            // SelectedRowId.
            ListForm.DBGridView.Columns["ID"].Caption = "ID";
            ListForm.DBGridView.Columns["ID"].Width = 20;
            ListForm.DBGridView.Columns["ID"].Visible = false;
            ListForm.DBGridView.Columns["Mark"].Caption = ResHelper.GetString("app.mark");
            ListForm.DBGridView.Columns["Mark"].Width = 10;
            ListForm.DBGridView.Columns["Lock"].Caption = ResHelper.GetString("app.lock");
            ListForm.DBGridView.Columns["Lock"].Width = 10;
            // Mark and Lock get checkbox editors from the list, stay pinned on the left at a fixed
            // width, and cannot be sorted.
            ListForm.DBGridView.Columns["Mark"].ColumnEdit = ((CyvivioFormList)ListForm).rchkMarked;
            ListForm.DBGridView.Columns["Mark"].Fixed = FixedStyle.Left;
            ListForm.DBGridView.Columns["Mark"].OptionsColumn.AllowSort = DefaultBoolean.False;
            ListForm.DBGridView.Columns["Mark"].OptionsColumn.FixedWidth = true;
            ListForm.DBGridView.Columns["Lock"].ColumnEdit = ((CyvivioFormList)ListForm).rchkLocked;
            ListForm.DBGridView.Columns["Lock"].Fixed = FixedStyle.Left;
            ListForm.DBGridView.Columns["Lock"].OptionsColumn.AllowSort = DefaultBoolean.False;
            ListForm.DBGridView.Columns["Lock"].OptionsColumn.FixedWidth = true;
            // Every column whose FieldName matches the setting is configured, so a field bound to
            // two columns updates both; a setting with no matching column changes nothing.
            foreach (FieldSetting f in Fields)
            {
                for (int k = 0; k < ListForm.DBGridView.Columns.Count; k++)
                {
                    if (ListForm.DBGridView.Columns[k].FieldName == f.FieldName)
                    {
                        // The format string starts empty and alignment returns to Default, so
                        // formats outside the four below show unformatted and left at the default
                        // alignment, even if an earlier call gave the column another format.
                        String format = String.Empty;
                        ListForm.DBGridView.Columns[k].Caption = f.Caption;
                        ListForm.DBGridView.Columns[k].DisplayFormat.FormatType = FormatType.Custom;
                        ListForm.DBGridView.Columns[k].SortOrder = f.Sort;
                        ListForm.DBGridView.Columns[k].OptionsColumn.ShowInCustomizationForm = f.VisibleInCustomization;
                        ListForm.DBGridView.Columns[k].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
                        switch (f.Format)
                        {
                            // Digit groups are separated by spaces with two decimals: 1234567.5
                            // shows as "1 234 567.50". Rates use three decimals, so 25.5 shows as
                            // "25.500". All four formatted kinds are right-aligned.
                            case FormatCType.fctCurrency: format = "### ### ##0.00"; ListForm.DBGridView.Columns[k].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far; break;
                            case FormatCType.fctDate: format = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern; ListForm.DBGridView.Columns[k].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far; break;
                            // Date and time are the current culture's short patterns joined by " -
                            // ", so the text follows the user's regional settings.
                            case FormatCType.fctDateTime: format = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " - " + CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern; ListForm.DBGridView.Columns[k].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far; break;
                            case FormatCType.fctRate: format = "### ### ##0.000"; ListForm.DBGridView.Columns[k].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far; break;
                        }
                        ListForm.DBGridView.Columns[k].DisplayFormat.FormatString = format;
                        ListForm.DBGridView.Columns[k].VisibleIndex = f.Position;
                        // Visible is applied after VisibleIndex, so f.Visible decides whether the
                        // column ends up shown.
                        ListForm.DBGridView.Columns[k].Visible = f.Visible;
                        ListForm.DBGridView.Columns[k].MinWidth = f.MinWidth;
                        // Grouping is applied or removed on every call, so a setting with IsGroup
                        // false also ungroups a column grouped earlier.
                        if (f.IsGroup) { ListForm.DBGridView.Columns[k].Group(); } else { ListForm.DBGridView.Columns[k].UnGroup(); }
                        // The second switch only swaps in repository editors held by the list
                        // (checkboxes of three kinds and a memo); these formats get no display
                        // format string from the first switch.
                        switch (f.Format)
                        {
                            case FormatCType.fctStandardCheck: ListForm.DBGridView.Columns[f.FieldName].ColumnEdit = ((CyvivioFormList)ListForm).rchkStandard; break;
                            case FormatCType.fctSystemCheck: ListForm.DBGridView.Columns[f.FieldName].ColumnEdit = ((CyvivioFormList)ListForm).rchkSystem; break;
                            case FormatCType.fctEuropeanCheck: ListForm.DBGridView.Columns[f.FieldName].ColumnEdit = ((CyvivioFormList)ListForm).rchkEU; break;
                            case FormatCType.fctMemo: ListForm.DBGridView.Columns[f.FieldName].ColumnEdit = ((CyvivioFormList)ListForm).rMemo; break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Select, Edit, Remove and Copy make sense only when the grid has rows; Add and Close are
        /// left as they are.
        /// </summary>
        public void RefreshFormButtons()
        {
            bool enabled = ListForm.DBGridView.RowCount > 0;
            ListForm.BtnSelect.Enabled = enabled;
            ListForm.BtnEdit.Enabled = enabled;
            ListForm.BtnRemove.Enabled = enabled;
            ListForm.BtnCopy.Enabled = enabled;
        }

        /// <summary>
        /// Returns the record ID of the focused row, or 0 when there is none.
        /// </summary>
        public long SelectedRowId()
        {
            // Handles below -1 are not data rows (grouping rows in the grid) and give 0 at once;
            // for other handles, 0 is returned when GetRow yields no object.
            if (ListForm.DBGridView.FocusedRowHandle < -1) return 0;
            object row = ListForm.DBGridView.GetRow(ListForm.DBGridView.FocusedRowHandle);
            if (row == null) return 0;
            return Values.GetLongValue(row, "ID");
        }

        public void DockInto(Control ctrl)
        {
            DockInto(ctrl, false);
        }

        /// <summary>
        /// Embeds the list as a child control that fills ctrl. The cast means this works only when
        /// the list is a CyvivioFormList.
        /// </summary>
        public void DockInto(Control ctrl, Boolean simpleView)
        {
            CyvivioFormList frm = (CyvivioFormList)this.ListForm;
            // A form must stop being top-level before it can be added to another control's
            // Controls collection; without this the Add call throws.
            frm.TopLevel = false;
            frm.Dock = DockStyle.Fill;
            frm.FormBorderStyle = FormBorderStyle.None;
            // Select and Close are hidden because an embedded list is not a dialog to close or
            // choose from, and the mode is forced to EditMode to match.
            frm.BtnSelect.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            frm.BtnClose.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            ctrl.Controls.Add(frm);
            frm.WorkMode = BusinessWorkMode.EditMode;
            // The simple view turns off grouping and its panel, hides the tab strip and hides the
            // Other button.
            if (simpleView)
            {
                frm.DBGridView.OptionsCustomization.AllowGroup = false;
                frm.DBGridView.OptionsView.ShowGroupPanel = false;
                frm.TabRecords.Visible = false;
                frm.BtnOther.Visibility = BarItemVisibility.Never;
            }
            frm.Show();
        }

        public void RowToForm(object row, CardWorkMode Mode)
        {
            // The card takes the mode first, so handlers that read it while the editors are
            // filled see this record's mode, not the previous one's.
            card.WorkMode = Mode;
            if (OnBeforeRowToForm != null) OnBeforeRowToForm(this, new RowEventArgs(row, Mode));
            Cache.Clear();
            Cache.SetValue("ID", Values.GetLongValue(row, "ID"));
            Cache.SetValue("Mark", Values.GetBooleanValue(row, "Mark"));
            Cache.SetValue("Lock", Values.GetBooleanValue(row, "Lock"));
            // A copy or a new record starts unmarked and unlocked and can always be confirmed. ID
            // is still taken from the row, and FormToRow writes it back in these modes.
            if (Mode == CardWorkMode.CardCopy || Mode == CardWorkMode.CardAppend)
            {
                Cache.SetValue("Mark", false);
                Cache.SetValue("Lock", false);
                Card.OKEnabled = true;
            }
            else
            {
                // When editing, the row's own Mark and Lock are kept, and a locked row (Lock true)
                // disables OK so the card cannot save changes.
                Cache.SetValue("Mark", Values.GetBooleanValue(row, "Mark"));
                Cache.SetValue("Lock", Values.GetBooleanValue(row, "Lock"));
                Card.OKEnabled = !Values.GetBooleanValue(row, "Lock");
            }

            foreach (FieldSetting f in Fields)
            {
                // Disconnected fields are neither cached nor loaded here, and FormToRow skips them
                // as well.
                if (!f.DisconnectedMode)
                {
                    // A field without an editor is kept in Cache under its own name, so FormToRow
                    // can write the unchanged value back.
                    if (f.Ctrl == null)
                    {
                        Cache.SetValue(f.FieldName, Values.GetObjectValue(row, f.FieldName));
                    }
                    else
                    {
                        // Dispatch uses the lower-cased runtime class name, not type checks, so
                        // only these exact classes match; a subclass with another name reaches the
                        // default branch and throws.
                        switch (f.Ctrl.GetType().Name.ToLower())
                        {
                            case "textedit": f.Ctrl.Text = Values.GetStringValue(row, f.FieldName); break;
                            // NullDate is set to DateTime.MinValue with empty NullText, so a row
                            // date equal to MinValue displays as blank; FormToRow turns MinValue
                            // back into null.
                            case "dateedit": ((DateEdit)f.Ctrl).Properties.NullDate = DateTime.MinValue; ((DateEdit)f.Ctrl).Properties.NullText = String.Empty; ((DateEdit)f.Ctrl).DateTime = Values.GetDateTimeValue(row, f.FieldName); break;
                            case "spinedit": ((SpinEdit)f.Ctrl).Value = Values.GetDecimalValue(row, f.FieldName); break;
                            case "radiogroup": ((RadioGroup)f.Ctrl).SelectedIndex = Values.GetIntegerValue(row, f.FieldName); break;
                            // The combo is positioned by matching the item data to the stored
                            // value, not by index or text.
                            case "comboboxex": ((ComboboxEx)f.Ctrl).SelectIndexByItemData(Values.GetObjectValue(row, f.FieldName)); break;
                            case "buttonedit": f.Ctrl.Text = Values.GetStringValue(row, f.FieldName); break;
                            case "checkedit": ((CheckEdit)f.Ctrl).Checked = Values.GetBooleanValue(row, f.FieldName); break;
                            case "comboboxedit": f.Ctrl.Text = Values.GetStringValue(row, f.FieldName); break;
                            case "memoedit": f.Ctrl.Text = Values.GetStringValue(row, f.FieldName); break;
                            // Only value-column lookups are loaded. A caption-column lookup is
                            // left untouched here, while FormToRow still writes its CaptionValue
                            // into the row.
                            case "bolookupcombo": if (f.LookUpValueFrom == LookUpComboValueFrom.ValueColumn) ((BOLookUpCombo)f.Ctrl).SetValue(Values.GetObjectValue(row, f.FieldName)); break;
                            case "constantsymbolpresenter": ((ConstantSymbolPresenter)f.Ctrl).ConstantSymbol = Values.GetStringValue(row, f.FieldName); break;
                            // Each setting binds one part of the presenter, so several settings
                            // can point at the same control; an unknown target is skipped without
                            // error.
                            case "accountpresenter":
                                switch (f.AccountField)
                                {
                                    case AccountFieldTarget.BankCode: ((AccountPresenter) f.Ctrl).AccountBank = Values.GetStringValue(row, f.FieldName); break;
                                    case AccountFieldTarget.Number: ((AccountPresenter) f.Ctrl).AccountNumber = Values.GetStringValue(row, f.FieldName); break;
                                    case AccountFieldTarget.Prefix: ((AccountPresenter)f.Ctrl).AccountPrefix = Values.GetStringValue(row, f.FieldName); break;
                                }
                                break;
                            // As with the account presenter, one setting fills one part of the
                            // currency editor; an unknown binder is skipped.
                            case "currencyedit":
                                switch (f.CurrencyBind)
                                {
                                    case eCurrencyBinder.ecbCode: ((CurrencyEdit) f.Ctrl).CurrencyCode = Values.GetStringValue(row, f.FieldName); break;
                                    case eCurrencyBinder.ecbCount: ((CurrencyEdit) f.Ctrl).CurrencyCount = Values.GetDecimalValue(row, f.FieldName); break;
                                    case eCurrencyBinder.ecbDomestic: ((CurrencyEdit) f.Ctrl).DomesticAmount = Values.GetDecimalValue(row, f.FieldName); break;
                                    case eCurrencyBinder.ecbForeign: ((CurrencyEdit) f.Ctrl).ForeignAmount = Values.GetDecimalValue(row, f.FieldName); break;
                                    case eCurrencyBinder.ecbRate: ((CurrencyEdit) f.Ctrl).CurrencyRate = Values.GetDecimalValue(row, f.FieldName); break;
                                }
                                break;
                            // Unlike the account and currency cases, an address target not listed
                            // here throws.
                            case "addressedit":
                                switch (f.AddressField)
                                {
                                    case AddressFieldTarget.Street: ((AddressEdit) f.Ctrl).Street = Values.GetStringValue(row, f.FieldName); break;
                                    case AddressFieldTarget.Psc: ((AddressEdit) f.Ctrl).PostalCode = Values.GetStringValue(row, f.FieldName); break;
                                    case AddressFieldTarget.FullName: ((AddressEdit) f.Ctrl).FullName = Values.GetStringValue(row, f.FieldName); break;
                                    case AddressFieldTarget.Country: ((AddressEdit) f.Ctrl).Country = Values.GetStringValue(row, f.FieldName); break;
                                    case AddressFieldTarget.City: ((AddressEdit) f.Ctrl).City = Values.GetStringValue(row, f.FieldName); break;
                                    case AddressFieldTarget.ID: ((AddressEdit) f.Ctrl).RefID = Values.GetLongValue(row, f.FieldName); break;
                                    default: throw new Exception("Address field target out of range error.");
                                }
                                break;
                            default: throw new Exception("Unknown field register control: " + (f.Ctrl.GetType().Name.ToLower()));
                        }
                    }
                }
            }
            // Fired last, so handlers can override any value loaded above.
            if (OnRowToForm != null) OnRowToForm(this, new RowEventArgs(row, Mode));
        }

        /// <summary>
        /// Writes the cached and edited values into row, using the same Fields dispatch as
        /// RowToForm, so each control type handled there must be handled here too.
        /// </summary>
        public void FormToRow(object row, CardWorkMode cardWorkMode)
        {
            // In edit mode the row keeps its own ID. In other modes the cached ID is written: the
            // source row's ID after RowToForm, or 0 after ClearForm.
            if (cardWorkMode != CardWorkMode.CardEdit) { Values.SetObjectValue(row, "ID", Cache.GetValue("ID")); }
            Values.SetObjectValue(row, "Mark", Cache.GetValue("Mark"));
            Values.SetObjectValue(row, "Lock", Cache.GetValue("Lock"));
            foreach (FieldSetting f in Fields)
            {
                if (!f.DisconnectedMode)
                {
                    if (f.Ctrl == null)
                    {
                        // Writes back the value cached by RowToForm, so a field with no editor
                        // passes through unchanged.
                        Values.SetObjectValue(row, f.FieldName, Cache.GetValue(f.FieldName));
                    }
                    else
                    {
                        switch (f.Ctrl.GetType().Name.ToLower())
                        {
                            case "textedit": Values.SetObjectValue(row, f.FieldName, f.Ctrl.Text); break;
                            // A date left at DateTime.MinValue, which the editor shows as blank
                            // because of the NullDate set in RowToForm, is stored as null rather
                            // than as that date.
                            case "dateedit": DateTime? dt = ((DateEdit)f.Ctrl).DateTime; if (dt == DateTime.MinValue) dt = null; Values.SetObjectValue(row, f.FieldName, dt); ; break;
                            case "spinedit": Values.SetObjectValue(row, f.FieldName, ((SpinEdit)f.Ctrl).Value); break;
                            case "radiogroup": Values.SetObjectValue(row, f.FieldName, ((RadioGroup)f.Ctrl).SelectedIndex); break;
                            // The combo's ItemData is stored, which is the same value RowToForm
                            // used to find the item.
                            case "comboboxex": Values.SetObjectValue(row, f.FieldName, ((ComboboxEx)f.Ctrl).ItemData); break;
                            case "buttonedit": Values.SetObjectValue(row, f.FieldName, f.Ctrl.Text); break;
                            case "checkedit": Values.SetObjectValue(row, f.FieldName, ((CheckEdit)f.Ctrl).Checked); break;
                            case "comboboxedit": Values.SetObjectValue(row, f.FieldName, f.Ctrl.Text); break;
                            case "memoedit": Values.SetObjectValue(row, f.FieldName, f.Ctrl.Text); break;
                            case "currencyedit":
                                switch (f.CurrencyBind)
                                {
                                    case eCurrencyBinder.ecbCode: Values.SetObjectValue(row, f.FieldName, ((CurrencyEdit)f.Ctrl).CurrencyCode); break;
                                    case eCurrencyBinder.ecbCount: Values.SetObjectValue(row, f.FieldName, ((CurrencyEdit)f.Ctrl).CurrencyCount); break;
                                    case eCurrencyBinder.ecbDomestic: Values.SetObjectValue(row, f.FieldName, ((CurrencyEdit)f.Ctrl).DomesticAmount); break;
                                    case eCurrencyBinder.ecbForeign: Values.SetObjectValue(row, f.FieldName, ((CurrencyEdit)f.Ctrl).ForeignAmount); break;
                                    case eCurrencyBinder.ecbRate: Values.SetObjectValue(row, f.FieldName, ((CurrencyEdit)f.Ctrl).CurrencyRate); break;
                                }
                                break;
                            case "constantsymbolpresenter": Values.SetObjectValue(row, f.FieldName, ((ConstantSymbolPresenter)f.Ctrl).ConstantSymbol); break;
                            case "accountpresenter":
                                switch (f.AccountField)
                                {
                                    case AccountFieldTarget.BankCode: Values.SetObjectValue(row, f.FieldName, ((AccountPresenter)f.Ctrl).AccountBank); break;
                                    case AccountFieldTarget.Number: Values.SetObjectValue(row, f.FieldName, ((AccountPresenter)f.Ctrl).AccountNumber); break;
                                    case AccountFieldTarget.Prefix: Values.SetObjectValue(row, f.FieldName, ((AccountPresenter)f.Ctrl).AccountPrefix); break;
                                }
                                break;
                            // Caption-column lookups store the shown caption text; value-column
                            // lookups store the underlying value from GetValue.
                            case "bolookupcombo":
                                switch (f.LookUpValueFrom)
                                {
                                    case LookUpComboValueFrom.CaptionColumn: Values.SetObjectValue(row, f.FieldName, ((BOLookUpCombo)f.Ctrl).CaptionValue); break;
                                    case LookUpComboValueFrom.ValueColumn: Values.SetObjectValue(row, f.FieldName, ((BOLookUpCombo)f.Ctrl).GetValue()); break;
                                }
                                break;
                            case "addressedit":
                                switch (f.AddressField)
                                {
                                    case AddressFieldTarget.FullName: Values.SetObjectValue(row, f.FieldName, ((AddressEdit)f.Ctrl).FullName); break;
                                    case AddressFieldTarget.Street: Values.SetObjectValue(row, f.FieldName, ((AddressEdit)f.Ctrl).Street); break;
                                    case AddressFieldTarget.Psc: Values.SetObjectValue(row, f.FieldName, ((AddressEdit)f.Ctrl).PostalCode); break;
                                    case AddressFieldTarget.City: Values.SetObjectValue(row, f.FieldName, ((AddressEdit)f.Ctrl).City); break;
                                    case AddressFieldTarget.Country: Values.SetObjectValue(row, f.FieldName, ((AddressEdit)f.Ctrl).Country); break;
                                    case AddressFieldTarget.ID: Values.SetObjectValue(row, f.FieldName, ((AddressEdit)f.Ctrl).RefID); break;
                                    // An address target not listed here throws, as in RowToForm.
                                    default: throw new Exception("Out of reserved range addressedit");
                                }
                                break;
                            default: throw new Exception("Unknown field register control: " + (f.Ctrl.GetType().Name.ToLower()));
                        }
                    }
                }
            }

            if (this.OnFormToRow != null) this.OnFormToRow(this, new RowEventArgs(row, CardWorkMode.CardNone));
        }

        /// <summary>
        /// Prepares the card for a new record. Only ID, Mark and Lock are reset in Cache; other
        /// cache entries keep whatever the last RowToForm stored.
        /// </summary>
        public void ClearForm()
        {
            Card.OKEnabled = true;
            Cache.SetValue("ID", 0);
            Cache.SetValue("Mark", false);
            Cache.SetValue("Lock", false);
            foreach (FieldSetting f in Fields)
            {
                // Fields without an editor are skipped. DisconnectedMode is not checked, so
                // disconnected editors are reset too.
                if (f.Ctrl != null)
                {
                    switch (f.Ctrl.GetType().Name.ToLower())
                    {
                        case "textedit": f.Ctrl.Text = String.Empty; break;
                        // A new date starts at the current date and time rather than blank, so
                        // FormToRow stores it unless the user clears it.
                        case "dateedit": ((DateEdit)f.Ctrl).DateTime = DateTime.Now; break;
                        case "spinedit": ((SpinEdit)f.Ctrl).Value = 0; break;
                        case "radiogroup": ((RadioGroup)f.Ctrl).SelectedIndex = 0; break;
                        // The ComboboxEx is cast to ComboBoxEdit to set SelectedIndex to -1, which
                        // leaves no item selected.
                        case "comboboxex": ((ComboBoxEdit)(ComboboxEx)f.Ctrl).SelectedIndex = -1; break;
                        case "buttonedit": f.Ctrl.Text = String.Empty; break;
                        case "checkedit": ((CheckEdit)f.Ctrl).Checked = false; break;
                        case "comboboxedit": f.Ctrl.Text = String.Empty; break;
                        case "memoedit": f.Ctrl.Text = String.Empty; break;
                        case "constantsymbolpresenter": ((ConstantSymbolPresenter)f.Ctrl).ConstantSymbol = String.Empty; break;
                        case "accountpresenter":
                            switch (f.AccountField)
                            {
                                case AccountFieldTarget.BankCode: ((AccountPresenter)f.Ctrl).AccountBank = String.Empty; break;
                                case AccountFieldTarget.Number: ((AccountPresenter)f.Ctrl).AccountNumber = String.Empty; break;
                                case AccountFieldTarget.Prefix: ((AccountPresenter)f.Ctrl).AccountPrefix = String.Empty; break;
                            }
                            break;
                        case "currencyedit":
                            switch (f.CurrencyBind)
                            {
                                case eCurrencyBinder.ecbCode: ((CurrencyEdit)f.Ctrl).CurrencyCode = String.Empty; break;
                                // The currency count resets to 1 while amounts and rate reset to
                                // 0, giving a neutral starting state for a new entry.
                                case eCurrencyBinder.ecbCount: ((CurrencyEdit)f.Ctrl).CurrencyCount = 1; break;
                                case eCurrencyBinder.ecbDomestic: ((CurrencyEdit)f.Ctrl).DomesticAmount = 0; break;
                                case eCurrencyBinder.ecbForeign: ((CurrencyEdit)f.Ctrl).ForeignAmount = 0; break;
                                case eCurrencyBinder.ecbRate: ((CurrencyEdit)f.Ctrl).CurrencyRate = 0; break;
                            }
                            break;
                        // Lookups are cleared with a null value whichever column they take their
                        // value from.
                        case "bolookupcombo": ((BOLookUpCombo)f.Ctrl).SetValue(null); break;
                        case "addressedit":
                            switch (f.AddressField)
                            {
                                case AddressFieldTarget.FullName: ((AddressEdit)f.Ctrl).FullName = String.Empty; break;
                                case AddressFieldTarget.Street: ((AddressEdit)f.Ctrl).Street = String.Empty; break;
                                case AddressFieldTarget.Psc: ((AddressEdit)f.Ctrl).PostalCode = String.Empty; break;
                                case AddressFieldTarget.City: ((AddressEdit)f.Ctrl).City = String.Empty; break;
                                case AddressFieldTarget.Country: ((AddressEdit)f.Ctrl).Country = String.Empty; break;
                                case AddressFieldTarget.ID: ((AddressEdit)f.Ctrl).RefID = 0; break;
                                // An address target not listed here throws, as in RowToForm and
                                // FormToRow.
                                default: throw new Exception("Out of reserved range 42-46");
                            }
                            break;
                        // Any control class not named in the cases above throws here, as it does
                        // in RowToForm and FormToRow.
                        default: throw new Exception("Unknown field register control: " + (f.Ctrl.GetType().Name.ToLower()));
                    }
                }
            }
            // Raised last, so handlers can set defaults on top of the cleared editors.
            if (OnClearForm != null) OnClearForm(this, new EventArgs());
        }

    }
}
