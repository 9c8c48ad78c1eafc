/*
 * Shows every row of CitySet in a list grid backed by the city card. The static GetFormHelper
 * builds the card and its column mappings for the base constructor, and the constructor then loads
 * the grid and rebuilds the form.
 */
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.Application.Flow.Cards;
using Brimezo.Application.Flow.Helpers;
using Brimezo.DataAccess.EntityModels.Agenda;
using System.Linq;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    public class boCities : AgendaEntity
    {
        public boCities() 
            : base("CitySet", typeof(City), GetFormHelper())
        {
            LoadData();

            FRM.RestructureForm();
            FRM.RefreshFormButtons();
        }

        #region CRUD & Methods

        /// <summary>
        /// The parentID argument is ignored and every city is listed. The LINQ query is deferred,
        /// so rows are read when the grid enumerates it, not here.
        /// </summary>
        public override void LoadData(long? parentID)
        {
            AgendaDataContext dc = (AgendaDataContext)DAT.DC;

            var q = from n in dc.CitySet
                    select n;

            FRM.ListForm.DBGrid.DataSource = q;
        }


        #endregion

        #region Form Methods

        /// <summary>
        /// Static because it is evaluated as a base-constructor argument, before any instance
        /// member is available.
        /// </summary>
        private static FormHelper GetFormHelper()
        {
            FormHelper fh = new FormHelper(
                new frmKaMesta(),
                "bo.cities.select",
                "bo.cities.edit",
                "bo.city.append",
                "bo.city.edit",
                "bo.city.copy");

            // Each mapping ties an entity property to a caption from the resource strings and to a
            // text box on the card.
            fh.Fields.DefineColumn("CityName", true, 4, Brimezo.Resources.ResHelper.GetString("city.name"), ((frmKaMesta)fh.Card).txtNazov, FormatCType.fctNone);
            fh.Fields.DefineColumn("Psc", true, 5, Brimezo.Resources.ResHelper.GetString("city.zip"), ((frmKaMesta)fh.Card).txtPSC, FormatCType.fctNone);
            fh.Fields.DefineColumn("PhonePrefix", true, 6, Brimezo.Resources.ResHelper.GetString("city.phoneprefix"), ((frmKaMesta)fh.Card).txtTel, FormatCType.fctNone);
            
            return fh;
        }

        #endregion
    }
}
