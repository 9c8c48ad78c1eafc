/*
 * Shows and edits the daily evidence types of one group, chosen when the object is built. The
 * static GetFormHelper picks the select and edit keys for that group and binds each
 * DailyEvidenceType column to a control on a frmKaNewType card. The constructor passes this helper
 * to the base, stores the group, hooks the clear-form event and then loads the list. LoadData and
 * FRM_OnClearForm both read GroupType, so the list holds only records of that group and a cleared
 * card is preset to the same kind.
 */
using System;
using System.Linq;
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Application.Flow.Helpers;
using Brimezo.Resources;
using System.Windows.Forms;
using Brimezo.SystemUtils;
using Brimezo.SystemUtils.Exceptions;
using Brimezo.Shared;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    /// <summary>
    /// Evidencia typov dennikovych zaznamov
    /// </summary>
    public class boDailyEvidenceTypes : AgendaEntity
    {
        #region Properties

        /// <summary>
        /// Set once in the constructor and read by LoadData and FRM_OnClearForm; the private setter
        /// keeps it fixed for the object's life.
        /// </summary>
        private DETGroupType _groupType;

        /// <summary>
        /// Typ uctovnych doladov, s ktorym dany BO pracuje
        /// </summary>
        public DETGroupType GroupType
        {
            get { return _groupType; }
            private set { _groupType = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// GetFormHelper is static and takes the group as a parameter because it runs as a base
        /// constructor argument, before this instance's fields are set.
        /// </summary>
        public boDailyEvidenceTypes(DETGroupType RequiredGroupType) :
            base("DailyEvidenceTypeSet", typeof(DailyEvidenceType), GetFormHelper(RequiredGroupType))
        {
            //Mazat udaje zo systemu nedovolim
            this.AllowStrongDelete = false;
            // Must be stored before LoadData below, which filters by it.
            GroupType = RequiredGroupType;
            //Event pri clear form
            FRM.OnClearForm += new EventHandler(FRM_OnClearForm);

            LoadData();
            FRM.RestructureForm();
            FRM.RefreshFormButtons();
        }
        #endregion

        #region Override

        /// <summary>
        /// Zaplni Dataset
        /// </summary>
        /// <param name="parentID">Pre child objekty. ak je null, zoznamy sa nenaplnaju</param>
        public override void LoadData(long? parentID)
        {
            try
            {
                // The group is cast to int once, outside the queries, to compare with the integer
                // KindOf column.
                int KindOf = (int)GroupType;

                AgendaDataContext dc = (AgendaDataContext)DAT.DC;

                // Cost and income types also list the shared kind. With GroupType CurrentIncome,
                // rows whose KindOf is (int)CurrentIncome or (int)CurrentCostsAndIncomes are
                // shown. Loan, Savings and CurrentCostsAndIncomes itself match only their own
                // value.
                if (GroupType == DETGroupType.CurrentCost || GroupType == DETGroupType.CurrentIncome)
                {
                    var typeList = dc.DailyEvidenceTypeSet.Where(n => n.KindOf == KindOf || n.KindOf == (int)DETGroupType.CurrentCostsAndIncomes).ToList();
                    // ToList runs the query at once, so the grid is bound to a filled list rather
                    // than to the query.
                    FRM.ListForm.DBGrid.DataSource = typeList;
                }
                else
                {
                    var typeList = dc.DailyEvidenceTypeSet.Where(n => n.KindOf == KindOf).ToList();
                    FRM.ListForm.DBGrid.DataSource = typeList;
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading is rethrown wrapped in CyvivioBusinessException, with
                // the original exception passed in.
                throw new CyvivioBusinessException(ex);
            }
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Inicializuje Helper
        /// </summary>
        /// <returns>Pripravený Helper</returns>
        private static FormHelper GetFormHelper(DETGroupType GroupType)
        {
            // If the group matches no case below, forma stays empty and the first two keys become
            // bo..select and bo..edit.
            string forma = string.Empty;
            switch (GroupType)
            {
                case DETGroupType.CurrentCost:
                    forma = "costtypes";
                    break;
                case DETGroupType.CurrentIncome:
                    forma = "incometypes";
                    break;
                case DETGroupType.CurrentCostsAndIncomes:
                    forma = "currenttypes";
                    break;
                case DETGroupType.Loan:
                    forma = "loantypes";
                    break;
                case DETGroupType.Savings:
                    forma = "savingtypes";
                    break;
            }

            // The first two keys depend on the group, while the append, edit and copy keys are the
            // same bo.dettype keys for every group.
            FormHelper helper = new FormHelper(new frmKaNewType(), "bo." + forma + ".select", "bo." + forma + ".edit", "bo.dettype.append", "bo.dettype.edit", "bo.dettype.copy");
            frmKaNewType card = (frmKaNewType)helper.Card;
            // KindOf is bound to card.rgType, which FRM_OnClearForm presets, so a new record takes
            // this object's group as its kind.
            helper.Fields.DefineColumn("KindOf", false, -1, "KindOf", card.rgType);

            // Only the code and name columns pass true and 4 with a localized caption. Every other
            // column passes false and -1, with its own name as caption.
            helper.Fields.DefineColumn("DetTypeCode", true, 4, ResHelper.GetString("app.code"), card.txtKod);
            helper.Fields.DefineColumn("Title", true, 4, ResHelper.GetString("app.name"), card.txtNazov);
            // The six contact columns share the single card.Adresa control, and each reads a
            // different AddressFieldTarget part of it.
            helper.Fields.DefineContactColumn("ContactID", false, -1, "ContactID", card.Adresa, AddressFieldTarget.ID);
            helper.Fields.DefineContactColumn("ContactStreet", false, -1, "ContactStreet", card.Adresa, AddressFieldTarget.Street);
            helper.Fields.DefineContactColumn("ContactPsc", false, -1, "ContactPsc", card.Adresa, AddressFieldTarget.Psc);
            helper.Fields.DefineContactColumn("ContactCity", false, -1, "ContactCity", card.Adresa, AddressFieldTarget.City);
            helper.Fields.DefineContactColumn("ContactCountry", false, -1, "ContactCountry", card.Adresa, AddressFieldTarget.Country);
            helper.Fields.DefineContactColumn("FullName", false, -1, "FullName", card.Adresa, AddressFieldTarget.FullName);
            helper.Fields.DefineColumn("VariableSymbol", false, -1, "VariableSymbol", card.txtVS);
            helper.Fields.DefineColumn("PayDay", false, -1, "PayDay", card.txtDen);
            helper.Fields.DefineColumn("ConstantSymbol", false, -1, "ConstantSymbol", card.txtKS);
            helper.Fields.DefineColumn("SpecificSymbol", false, -1, "SpecificSymbol", card.txtSS);
            // Likewise the account number, prefix and bank code all come from the one txtAccount
            // control.
            helper.Fields.DefineAccountColumn("AccountNumber", false, -1, "AccountNumber", card.txtAccount, AccountFieldTarget.Number);
            helper.Fields.DefineAccountColumn("AccountPrefix", false, -1, "AccountPrefix", card.txtAccount, AccountFieldTarget.Prefix);
            helper.Fields.DefineAccountColumn("BankCode", false, -1, "BankCode", card.txtAccount, AccountFieldTarget.BankCode);
            helper.Fields.DefineColumn("PartPaymentCount", false, -1, "PartPaymentCount", card.txtSplatok);
            helper.Fields.DefineColumn("ContractDate", false, -1, "ContractDate", card.txtDatUzatvorenia);
            helper.Fields.DefineColumn("ContractNumber", false, -1, "ContractNumber", card.txtCisloZmluvy);
            helper.Fields.DefineColumn("CashType", false, -1, "CashType", card.rgFormaPlatby);
            helper.Fields.DefineColumn("BankCreaditAkontance", false, -1, "BankCreaditAkontance", card.txtAkontacia);
            helper.Fields.DefineColumn("BankCreditCash", false, -1, "BankCreditCash", card.txtHotovost);
            helper.Fields.DefineColumn("BankCreditLimit", false, -1, "BankCreditLimit", card.txtUver);

            // The five currency columns are split out of the single ceSuma control by
            // eCurrencyBinder values: code, domestic total, foreign total, rate and amount.
            helper.Fields.DefineColumn("CurrencyIsoCode", false, -1, "CurrencyIsoCode", card.ceSuma, eCurrencyBinder.ecbCode);
            helper.Fields.DefineColumn("CurrencyTotal", false, -1, "CurrencyTotal", card.ceSuma, eCurrencyBinder.ecbDomestic);
            helper.Fields.DefineColumn("ForeignTotal", false, -1, "ForeignTotal", card.ceSuma, eCurrencyBinder.ecbForeign);
            helper.Fields.DefineColumn("ExchangeRate", false, -1, "ExchangeRate", card.ceSuma, eCurrencyBinder.ecbRate);
            helper.Fields.DefineColumn("CurrencyAmount", false, -1, "CurrencyAmount", card.ceSuma, eCurrencyBinder.ecbCount);

            return helper;
        }
        #endregion

        /// <summary>
        /// Presets card.rgType to the int value of GroupType, so a cleared card starts in this
        /// object's group. A group outside the five cases leaves the control as it was.
        /// </summary>
        private void FRM_OnClearForm(object sender, EventArgs e)
        {
            frmKaNewType card = (frmKaNewType)FRM.Card;
            switch (GroupType)
            {
                case DETGroupType.CurrentCost:
                    card.rgType.EditValue = (int)DETGroupType.CurrentCost;
                    break;
                case DETGroupType.CurrentIncome:
                    card.rgType.EditValue = (int)DETGroupType.CurrentIncome;
                    break;
                case DETGroupType.CurrentCostsAndIncomes:
                    card.rgType.EditValue = (int)DETGroupType.CurrentCostsAndIncomes;
                    break;
                case DETGroupType.Loan:
                    card.rgType.EditValue = (int)DETGroupType.Loan;
                    break;
                case DETGroupType.Savings:
                    card.rgType.EditValue = (int)DETGroupType.Savings;
                    break;
            }
        }
    }
}
