/*
 * Manages the bank accounts stored under a contact. It lists them in an editable grid, copies them
 * from one contact to another and deletes them per contact. The base constructor receives a form
 * helper built by GetFormHelper, which binds each BankAccount column to a control on the account
 * card. The constructor then loads the grid and refreshes the form. LoadData, CloneData and
 * DeleteData each cast the shared data context to AgendaDataContext and filter BankAccountSet by
 * ContactID, and CloneData and DeleteData both end with a single Save.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Brimezo.DataAccess.EntityModels;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Resources;
using System.Windows.Forms;
using Brimezo.Application.Flow.Cards;
using Brimezo.Application.Flow.Helpers;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    public class boBankAccounts : Brimezo.Application.Flow.BaseBusinessObjects.AgendaEntity
    {
        public boBankAccounts()
            : base("BankAccountSet", typeof(BankAccount), GetFormHelper())
        {
            AllowStrongDelete = false;
            // Passing 0 rather than null takes the filtered branch, so the grid starts with only
            // accounts whose ContactID equals 0.
            LoadData(0);
            FRM.RestructureForm();
            FRM.RefreshFormButtons();
        }

        public override void LoadData(long? parentID)
        {
            AgendaDataContext da = (AgendaDataContext)DAT.DC;
            ParentID = parentID;
            // A null parent shows the accounts of all contacts; any value, including 0, limits the
            // grid to that contact.
            if (ParentID != null)
            {
                var pos = from n in da.BankAccountSet where n.ContactID == ParentID select n;
                // The grid receives the deferred LINQ query itself, not a materialized list.
                FRM.ListForm.DBGrid.DataSource = pos;
            }
            else
            {
                var pos = from n in da.BankAccountSet select n;
                FRM.ListForm.DBGrid.DataSource = pos;
            }
        }

        public override void CloneData(long SourceID, long TargetID)
        {
            AgendaDataContext da = (AgendaDataContext)DAT.DC;
            // ToList fixes the set of source rows before any copy is added to the same set.
            List<BankAccount> banks = (from n in da.BankAccountSet where n.ContactID == SourceID select n).ToList();
            foreach (BankAccount o in banks)
            {
                // Every field is copied except four: Lock and Mark start false, ContactID becomes
                // TargetID and ID comes fresh from GenID keyed by the entity type name. For
                // example, two accounts under contact 7 cloned to 9 give two new rows under 9 with
                // new IDs.
                BankAccount ci = new BankAccount()
                {
                    AccountName = o.AccountName,
                    AccountNumber = o.AccountNumber,
                    BankCity = o.BankCity,
                    BankCode = o.BankCode,
                    BankCountry = o.BankCountry,
                    BankName = o.BankName,
                    BankStreet = o.BankStreet,
                    CurrencyIsoCode = o.CurrencyIsoCode,
                    HomebankID = o.HomebankID,
                    Iban = o.Iban,
                    IsDefault = o.IsDefault,
                    IsFamily = o.IsFamily,
                    IsForeignBank = o.IsForeignBank,
                    Lock = false,
                    Mark = false,
                    Swift = o.Swift,
                    ContactID = TargetID,
                    ID = ((ICyvivioDataContext)DAT.DC).GenID(EntityType.Name)
                };
                da.AddToBankAccountSet(ci);
            }
            // One Save commits all copies; with no source accounts it still runs with nothing
            // added.
            da.Save();
        }

        public override void DeleteData(long parentID)
        {
            AgendaDataContext da = (AgendaDataContext)DAT.DC;
            var resources = from n in da.BankAccountSet where n.ContactID == parentID select n;
            foreach (BankAccount da2 in resources)
            {
                // Rows are only marked for deletion in the loop; the Save below removes them
                // together.
                da.DeleteObject(da2);
            }
            da.Save();
        }
        /// <summary>
        /// Static because its result is passed to the base constructor, before the instance exists.
        /// </summary>
        static FormHelper GetFormHelper()
        {
            FormHelper fh = new FormHelper(new frmKaAdresarAccounts(),"Undefined","Undefined","bo.conbank.append","bo.conbank.edit", "bo.conbank.copy");
            fh.ListForm.WorkMode = BusinessWorkMode.EditMode;
            // The homebanking combo is filled before HomebankID is bound to it.
            Homebanking.EBankingManager.FillCmbBanka(((frmKaAdresarAccounts)fh.Card).cmbHomebanking);

            fh.Fields.DefineColumn("AccountName", true, 4, ResHelper.GetString("contacts.accountname"), ((frmKaAdresarAccounts)fh.Card).txtUcetNazov);
            fh.Fields.DefineColumn("AccountNumber", true, 5, ResHelper.GetString("contacts.accountnumber"), ((frmKaAdresarAccounts)fh.Card).txtCisloUctu);
            fh.Fields.DefineColumn("BankCode", true, 6, ResHelper.GetString("contacts.bankcode"), ((frmKaAdresarAccounts)fh.Card).txtKodBanky);
            fh.Fields.DefineColumn("BankCity", false, 7, "BankCity", ((frmKaAdresarAccounts)fh.Card).txtBankaMesto);
            fh.Fields.DefineColumn("BankCountry", false, 8, "BankCountry", ((frmKaAdresarAccounts)fh.Card).txtBankaStat);
            fh.Fields.DefineColumn("BankName", false, 9, "BankName", ((frmKaAdresarAccounts)fh.Card).txtBankaNazov);
            fh.Fields.DefineColumn("BankStreet", false, 10, "BankStreet", ((frmKaAdresarAccounts)fh.Card).txtBankaUlica);
            fh.Fields.DefineColumn("CurrencyIsoCode", true, 11, ResHelper.GetString("country.currency"), ((frmKaAdresarAccounts)fh.Card).txtMena);
            fh.Fields.DefineColumn("HomebankID", false, 12, "HomebankID", ((frmKaAdresarAccounts)fh.Card).cmbHomebanking);
            fh.Fields.DefineColumn("Iban", false, 13, "IBAN", ((frmKaAdresarAccounts)fh.Card).txtIBAN);
            fh.Fields.DefineColumn("IsDefault", false, 14, "D", ((frmKaAdresarAccounts)fh.Card).chkDefault, FormatCType.fctStandardCheck);
            fh.Fields.DefineColumn("IsFamily", false, 15, "A", ((frmKaAdresarAccounts)fh.Card).chkUcetAgenda, FormatCType.fctStandardCheck);
            fh.Fields.DefineColumn("IsForeignBank", false, 16, "F", ((frmKaAdresarAccounts)fh.Card).chkUcetZahr, FormatCType.fctStandardCheck);
            fh.Fields.DefineColumn("Swift", false, 17, "Swift", ((frmKaAdresarAccounts)fh.Card).txtSwift);
            // ContactID gets a grid column but no card control; CloneData sets it directly.
            fh.Fields.DefineColumn("ContactID", false, 18, "ContactID", null);
            fh.Fields.DisconnectField("ContactID"); // Odpojime od formulara, kedze na formulari sa toto asi menit nebude. Len v gride a to je dane objektom kde sa vola
            return fh;
        }

    }
}
