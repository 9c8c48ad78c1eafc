/*
 * Shows every bank in the list grid and binds the bank card's text boxes to the bank's properties.
 * The base class receives the entity set name, the entity type and a form helper built before the
 * instance exists. The constructor then loads the data, and only after that restructures the form
 * and refreshes its buttons.
 */
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.Application.Flow.Cards;
using Brimezo.Application.Flow.Helpers;
using Brimezo.Resources;
using DevExpress.Data;
using System.Linq;
namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    public class boBanks : AgendaEntity
    {
        public boBanks() :
            base("BankSet", typeof(Bank), GetFormHelper())
        {
            LoadData();
            FRM.RestructureForm();
            FRM.RefreshFormButtons();
        }
        public override void LoadData(long? parentID)
        {
            // The query is deferred, so no rows are read here; the grid runs it when it enumerates
            // its data source.
            AgendaDataContext dc = (AgendaDataContext)DAT.DC;
            var data = from n in dc.BankSet select n;
            FRM.ListForm.DBGrid.DataSource = data;
        }
        /// <summary>
        /// This method is static because it runs as an argument to the base constructor, before the
        /// object exists. It maps each bank property to a resource caption and a card control.
        /// </summary>
        private static FormHelper GetFormHelper()
        {
            FormHelper FRM = new FormHelper(new frmKaBanky(), "bo.banks.select", "bo.banks.edit",
                "bo.bank.append", "bo.bank.edit", "bo.bank.copy");

            FRM.Fields.DefineColumn("Name", true, 4, ResHelper.GetString("app.name"),
                ((frmKaBanky)FRM.Card).txtNazov, FormatCType.fctNone);
            FRM.Fields.DefineColumn("BankCode", true, 5, ResHelper.GetString("bank.code"),
                ((frmKaBanky)FRM.Card).txtKod, FormatCType.fctNone);
            // The "Swift" caption is a literal rather than a resource string.
            FRM.Fields.DefineColumn("Swift", true, 6, "Swift",
                ((frmKaBanky)FRM.Card).txtSWIFT, FormatCType.fctNone);
            FRM.Fields.DefineColumn("InternalCode", true, 7, ResHelper.GetString("bank.internal.code"),
                ((frmKaBanky)FRM.Card).txtInterny, FormatCType.fctNone);
            FRM.Fields.DefineColumn("Ico", true, 8, ResHelper.GetString("bank.ico"),
                ((frmKaBanky)FRM.Card).txtICO, FormatCType.fctNone);
            FRM.Fields.DefineColumn("CountryCode", true, 9, ResHelper.GetString("bank.country"),
                ((frmKaBanky)FRM.Card).txtCC, FormatCType.fctNone);

            return FRM;
        }
    }
}
