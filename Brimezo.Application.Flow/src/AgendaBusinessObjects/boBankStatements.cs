/*
 * Manages bank statement records in a list-and-card form, with the list grouped by statement year.
 * The constructor hands the base a FormHelper built by GetFormHelper, then creates one tabset per
 * distinct statement year, loads the grid for the active tab, and only after that hooks the
 * clear-form event and restructures the form. LoadData filters the grid by the year held as the
 * active tabset's value, or shows every statement when that value is missing or zero. The Other
 * popup gets a print item that runs a report for the selected statement through ReportManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Brimezo.GUI;
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Resources;
using Brimezo.Application.Flow.Helpers;
using Brimezo.Application.Flow.Cards.Agendy;
using Brimezo.SystemUtils.Exceptions;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    public class boBankStatements : AgendaEntity
    {
        /// <summary>
        /// GetFormHelper is called inside the base-constructor argument list, before the instance
        /// exists, which is why it has to be static.
        /// </summary>
        public boBankStatements() : base("BankStatementSet", typeof(BankStatement), GetFormHelper())
        {
            // Tabsets are defined before LoadData because LoadData reads FRM.ActiveTabsetValue to
            // choose which year to show.
            DefineTabsPerAccount();
            LoadData();
            //musime na udalost reagovat az po naplneni formcontrollera
            FRM.OnClearForm += new EventHandler(FRM_OnClearForm);
            // The form is restructured and its buttons refreshed only after the grid has a data
            // source and the clear-form handler is attached.
            FRM.RestructureForm();
            FRM.RefreshFormButtons();
        }

        /// <summary>
        /// Rebuilds the year tabs from the data: for statements dated in 2022 and 2024, existing
        /// tabsets are removed and two are added, captioned "2022" and "2024", each carrying its
        /// year as the value.
        /// </summary>
        private void DefineTabsPerAccount()
        {
            //zaplnenie tabsetov
            AgendaDataContext adc = (AgendaDataContext)DAT.DC;
            try
            {
                // The query collects each statement's year, removes duplicates with Distinct, and
                // materialises the result before any tabset is touched.
                List<int> years = (from n in adc.BankStatementSet
                                   orderby n.StatementDate
                                   select n.StatementDate.Value.Year).Distinct().ToList();
                // Old tabsets are removed first so that calling this again does not add a second
                // tab for the same year.
                FRM.RemoveTabsets();
                foreach (int y in years)
                {
                    FRM.DefineTabset(y.ToString(), y);
                }
            }
            catch (Exception e)
            {
                // Any failure while querying or building tabs reaches the caller wrapped in
                // CyvivioBusinessException.
                throw new CyvivioBusinessException(e);
            }
        }

        /// <summary>
        /// parentID is not used; the filter comes only from the active tab.
        /// </summary>
        public override void LoadData(long? parentID)
        {
            AgendaDataContext adc = (AgendaDataContext)DAT.DC;
            // A null tab value is treated as 0, and 0 means no year filter.
            int activeYear = Convert.ToInt32(FRM.ActiveTabsetValue ?? 0);
            if (activeYear == 0)
            {
                var figuresFA = from n in adc.BankStatementSet select n;
                // The grid gets the unexecuted query itself, so rows are read from the data
                // context when the grid enumerates it.
                FRM.ListForm.DBGrid.DataSource = figuresFA;
            }
            else
            {
                // Only statements whose StatementDate falls in the active tab's year are shown,
                // for example year 2024 keeps dates from 1 January to 31 December 2024.
                var figuresFA = from n in adc.BankStatementSet where n.StatementDate.Value.Year == activeYear select n;
                FRM.ListForm.DBGrid.DataSource = figuresFA;
            }
        }


        /// <summary>
        /// Builds the card and its field map: each DefineColumn ties an entity property to a grid
        /// position, a caption and, where given, a card control with a display format.
        /// </summary>
        private static FormHelper GetFormHelper()
        {
            FormHelper fh = new FormHelper(new frmKaVypisy(),
                "bo.bankstatements.select",
                "bo.bankStatements.edit",
                "bo.bankstatement.append",
                "bo.bankstatement.edit",
                "bo.bankstatement.copy");

            fh.Fields.DefineColumn("StatementDate", true, 4, ResHelper.GetString("app.date"), ((frmKaVypisy)fh.Card).txtDatum, FormatCType.fctDate);
            fh.Fields.DefineColumn("StatementTypeName", true, 5, ResHelper.GetString("app.type"), null, FormatCType.fctNone);
            // The type name is shown in the grid only; the card edits StatementType through cmbTyp
            // instead.
            fh.Fields.DisconnectField("StatementTypeName");

            fh.Fields.DefineColumn("Title", true, 6, ResHelper.GetString("app.text"), ((frmKaVypisy)fh.Card).txtPopis, FormatCType.fctNone);

            string virtualCurrency = CyvivioEnvironment.ActiveAgenda.CurrencyCode;
            // All five currency columns bind to the same ceSuma control, and each eCurrencyBinder
            // value selects which part of that control the property feeds: domestic value, rate,
            // code, amount or foreign value.
            fh.Fields.DefineColumn("DomesticValue", true, 7, ResHelper.GetString("dailyevidence.total", virtualCurrency), ((frmKaVypisy)fh.Card).ceSuma, eCurrencyBinder.ecbDomestic);
            fh.Fields.DefineColumn("ExchangeRate", true, 8, ResHelper.GetString("dailyevidence.exchangerate"), ((frmKaVypisy)fh.Card).ceSuma, eCurrencyBinder.ecbRate);
            fh.Fields.DefineColumn("CurrencyIsoCode", true, 9, ResHelper.GetString("country.currency"), ((frmKaVypisy)fh.Card).ceSuma, eCurrencyBinder.ecbCode);
            fh.Fields.DefineColumn("CurrencyAmount", true, 10, ResHelper.GetString("dailyevidence.forex.amount"), ((frmKaVypisy)fh.Card).ceSuma, eCurrencyBinder.ecbCount);
            fh.Fields.DefineColumn("ForeignValue", true, 11, ResHelper.GetString("dailyevidence.forexamount"), ((frmKaVypisy)fh.Card).ceSuma, eCurrencyBinder.ecbForeign);

            fh.Fields.DefineColumn("AccountFullNumber", true, 12, ResHelper.GetString("contacts.accountnumber"), null, FormatCType.fctNone); //aj to sa ulozi ako 3 vlastnosti
            fh.Fields.DefineColumn("ContraAccountFullNumber", true, 13, ResHelper.GetString("bankstatements.contranumber"), null, FormatCType.fctNone); //aj to sa ulozi ako 3 vlastnosti

            // Both full account numbers are grid-only and have no card control.
            fh.Fields.DisconnectField("AccountFullNumber");
            fh.Fields.DisconnectField("ContraAccountFullNumber");

            fh.Fields.DefineColumn("VariableSymbol", true, 14, ResHelper.GetString("app.variablesymbol"), ((frmKaVypisy)fh.Card).txtVS, FormatCType.fctNone);
            fh.Fields.DefineColumn("ConstantSymbol", true, 15, ResHelper.GetString("app.constantsymbol"), ((frmKaVypisy)fh.Card).txtKS, FormatCType.fctNone);
            fh.Fields.DefineColumn("SpecificSymbol", true, 16, ResHelper.GetString("app.specificsymbol"), ((frmKaVypisy)fh.Card).txtSS, FormatCType.fctNone);
            fh.Fields.DefineColumn("StatementNumber", true, 17, ResHelper.GetString("bankstatements.number"), ((frmKaVypisy)fh.Card).txtCisloVypisu, FormatCType.fctNone);
            fh.Fields.DefineColumn("PartnerAccountName", true, 18, ResHelper.GetString("bankstatements.contraaccountname"), ((frmKaVypisy)fh.Card).txtOpNazov, FormatCType.fctNone);

            fh.Fields.DefineColumn("ItemID", false, 19, ResHelper.GetString("bankstatements.itemid"), ((frmKaVypisy)fh.Card).txtID, FormatCType.fctNone);
            // ItemID is defined with false in the second argument but stays available in the
            // grid's column customization.
            fh.Fields.SetVisibleInCustomization("ItemID");
            fh.Fields.DefineColumn("AdditionalInfo", true, 20, ResHelper.GetString("bankstatements.addinfo"), ((frmKaVypisy)fh.Card).txtDoplnText, FormatCType.fctNone);

            // StatementType is bound to cmbTyp, which is cleared below and refilled with four
            // localized entries valued 0 to 3.
            fh.Fields.DefineColumn("StatementType", false, 0, "StatementType", ((frmKaVypisy)fh.Card).cmbTyp, FormatCType.fctNone);


            // Each account is edited in one control and split across three properties by
            // AccountFieldTarget: prefix, number and bank code.
            fh.Fields.DefineAccountColumn("AccountPrefix", false, 0, "AccountPrefix", ((frmKaVypisy)fh.Card).txtAccount, AccountFieldTarget.Prefix);
            fh.Fields.DefineAccountColumn("AccountNumber", false, 0, "AccountNumber", ((frmKaVypisy)fh.Card).txtAccount, AccountFieldTarget.Number);
            fh.Fields.DefineAccountColumn("AccountBankCode", false, 0, "AccountBankCode", ((frmKaVypisy)fh.Card).txtAccount, AccountFieldTarget.BankCode);

            fh.Fields.DefineAccountColumn("PartnerAccountPrefix", false, 0, "PartnerAccountPrefix", ((frmKaVypisy)fh.Card).txtPartnerAccount, AccountFieldTarget.Prefix);
            fh.Fields.DefineAccountColumn("PartnerAccountNumber", false, 0, "PartnerAccountNumber", ((frmKaVypisy)fh.Card).txtPartnerAccount, AccountFieldTarget.Number);
            fh.Fields.DefineAccountColumn("PartnerAccountBankCode", false, 0, "PartnerAccountBankCode", ((frmKaVypisy)fh.Card).txtPartnerAccount, AccountFieldTarget.BankCode);


            //vezmem si ten card
            ((frmKaVypisy)fh.Card).cmbTyp.Properties.Items.Clear();
            ((frmKaVypisy)fh.Card).cmbTyp.AddItem(ResHelper.GetString("bankstatements.credit"), 0);
            ((frmKaVypisy)fh.Card).cmbTyp.AddItem(ResHelper.GetString("bankstatements.debit"), 1);
            ((frmKaVypisy)fh.Card).cmbTyp.AddItem(ResHelper.GetString("bankstatements.stornocredit"), 2);
            ((frmKaVypisy)fh.Card).cmbTyp.AddItem(ResHelper.GetString("bankstatements.stornodebit"), 3);
            return fh;
        }

        /// <summary>
        /// After the form is cleared the type combo is set back to its first entry, the one added
        /// with value 0.
        /// </summary>
        private void FRM_OnClearForm(object sender, EventArgs e)
        {
            ((frmKaVypisy)FRM.Card).cmbTyp.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds a print item to the base Other popup; BeginGroup draws a separator between it and
        /// the items the base already added.
        /// </summary>
        protected override void ConstructOtherPopup()
        {
            base.ConstructOtherPopup();
            DevExpress.XtraBars.BarButtonItem button = new DevExpress.XtraBars.BarButtonItem(FRM.ListForm.OtherPopup.Manager, ResHelper.GetString("report.dobankstatement"));
            button.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(printItemClick);
            DevExpress.XtraBars.BarItemLink lnk = FRM.ListForm.OtherPopup.AddItem(button);
            lnk.BeginGroup = true;

            // Setting the Activator links the drop-down to the Other button so that pressing the
            // button opens the popup.
            FRM.ListForm.BtnOther.DropDownControl.Activator = FRM.ListForm.BtnOther;
        }

        private void printItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // When the selected row cannot be loaded, or no ReportManager is set, the click does
            // nothing.
            long id = FRM.SelectedRowId();
            object o = LoadRow(id);
            if (o != null && ReportManager != null)
            {
                BankStatement d = (BankStatement)o;
                ReportManager.RunReport(10, d.ID);//10 typ = izbankovy vypis
            }
        }

    }
}
