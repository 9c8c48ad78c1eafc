/*
 * Manages the country list in a list-and-card form. The constructor hands the base a FormHelper
 * built by GetFormHelper, which maps each country property to a grid column and a card control.
 * LoadData then gives the grid a query over every country, and the form is restructured
 * afterwards.
 */
using System.Linq;
using System.Text;
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Resources;
using Brimezo.Application.Flow.Helpers;
using Brimezo.Application.Flow.Cards.Agendy;



namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    public class boCountries : AgendaEntity
    {
        public boCountries()
            : base("CountrySet", typeof(Country), GetFormHelper())
        {
            LoadData();
            FRM.RestructureForm();
            FRM.RefreshFormButtons();
        }

        /// <summary>
        /// parentID is ignored, and the grid is given the unfiltered query over every country.
        /// </summary>
        public override void LoadData(long? parentID)
        {
            AgendaDataContext adc = (AgendaDataContext)DAT.DC;
            var figuresFA = from n in adc.CountrySet select n;
            FRM.ListForm.DBGrid.DataSource = figuresFA;
        }


        /// <summary>
        /// Static because it runs in the base-constructor argument list; it binds code, name, EU
        /// flag and currency fields to controls on the frmKaStaty card.
        /// </summary>
        private static FormHelper GetFormHelper()
        {
            FormHelper fh = new FormHelper(new frmKaStaty(),
                "bo.countries.select",
                "bo.countries.edit",
                "bo.country.append",
                "bo.country.edit",
                "bo.country.copy");

            fh.Fields.DefineColumn("CountryCode", true, 4, ResHelper.GetString("country.code"), ((frmKaStaty)fh.Card).txtKod, FormatCType.fctNone);
            fh.Fields.DefineColumn("Name", true, 5, ResHelper.GetString("country.name"), ((frmKaStaty)fh.Card).txtNazov, FormatCType.fctNone);
            fh.Fields.DefineColumn("IsEU", true, 6, ResHelper.GetString("country.eu"), ((frmKaStaty)fh.Card).chkEU, FormatCType.fctEuropeanCheck);
            fh.Fields.DefineColumn("CurrencyIsoCode", true, 7, ResHelper.GetString("country.currency"), ((frmKaStaty)fh.Card).txtKodMeny, FormatCType.fctNone);
            fh.Fields.DefineColumn("CurrencyName", true, 8, ResHelper.GetString("country.currency.name"), ((frmKaStaty)fh.Card).txtNazovMeny, FormatCType.fctNone);
            // The currency amount is given false in the second argument, unlike the other columns,
            // and is formatted as a currency value.
            fh.Fields.DefineColumn("CurrencyAmount", false, 9, ResHelper.GetString("country.currency.amount"), ((frmKaStaty)fh.Card).txtPocet, FormatCType.fctCurrency);

            return fh;
        }
    }
}
