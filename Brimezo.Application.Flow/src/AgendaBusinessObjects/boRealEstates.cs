/*
 * Connects real estate records in RealEstateSet to their card form. GetFormHelper runs as the
 * base-constructor argument. It maps grid columns to card controls and fills three combo boxes
 * through Agenda loaders. The constructor then loads the whole table into the list grid and
 * finishes the form setup. Unlike contacts, there is no tabset or filter, and the address parts
 * and the owning contact's ID all go through one Adresa control.
 */
using System.Linq;
using System.Windows.Forms;

using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.Application.Flow.Helpers;

using Brimezo.DataAccess.EntityModels.Agenda;

using Brimezo.Resources;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    /// <summary>
    /// This class provides services for work with RealEstate tables.
    /// </summary>
    public class boRealEstates : AgendaEntity
    {
        #region ************* CONSTRUCTORS ************

        /// <summary>
        /// Default constructor. Initializes instance of BusinessObject.
        /// </summary>
        public boRealEstates()
            : base("RealEstateSet", typeof(RealEstate), GetFormHelper())
        {
            // Data is loaded before RestructureForm and RefreshFormButtons, the same order the
            // contacts object uses.
            LoadData();
            FRM.RestructureForm();
            FRM.RefreshFormButtons();
        }

        #endregion ************ CONSTRUCTORS ************

        /// <summary>
        /// Binds the grid to the full RealEstateSet as a deferred query, whatever parentID is
        /// passed.
        /// </summary>
        public override void LoadData(long? parentID)
        {
            AgendaDataContext cont = (AgendaDataContext)DAT.DC;

            var b = from n in cont.RealEstateSet
                    select n;

            FRM.ListForm.DBGrid.DataSource = b;
        }

        /// <summary>
        /// Gets form helper (setup form + setup grid).
        /// </summary>
        /// <returns>FormHelper.</returns>
        static FormHelper GetFormHelper()
        {
            // The card is created once here, and each later cast of helper.Card in this method
            // refers to that instance.
            FormHelper helper = new FormHelper(new frmKaNehnutelnosti(), "bo.reals.select", "bo.reals.edit", "bo.real.append", "bo.real.edit", "bo.real.copy");

            // Hidden columns whose caption is the field name itself rather than a resource string,
            // since they don't show in the grid.
            helper.Fields.DefineColumn("Area", false, 5, "Area", ((frmKaNehnutelnosti)helper.Card).txtRozloha);
            helper.Fields.DefineColumn("OwnerListNumber", false, 6, "OwnerListNumber", ((frmKaNehnutelnosti)helper.Card).txtLV);
            helper.Fields.DefineColumn("ParcelNumber", false, 7, "ParcelNumber", ((frmKaNehnutelnosti)helper.Card).txtParcela);
            // Name is the first visible column, at position 8, with a localized caption.
            helper.Fields.DefineColumn("Name", true, 8, ResHelper.GetString("app.name"), ((frmKaNehnutelnosti)helper.Card).txtPopis);


                // City and Country are shown in the grid, while Psc and Street are kept on the
                // card only, all through the one Adresa control.
                helper.Fields.DefineContactColumn("City", true, 9, ResHelper.GetString("app.city"), ((frmKaNehnutelnosti)helper.Card).Adresa, AddressFieldTarget.City);
                helper.Fields.DefineContactColumn("Country", true, 10, ResHelper.GetString("app.country"), ((frmKaNehnutelnosti)helper.Card).Adresa, AddressFieldTarget.Country);
                helper.Fields.DefineContactColumn("Psc", false, 11, ResHelper.GetString("addedit.zip"), ((frmKaNehnutelnosti)helper.Card).Adresa, AddressFieldTarget.Psc);
                helper.Fields.DefineContactColumn("Street", false, 12, ResHelper.GetString("app.street"), ((frmKaNehnutelnosti)helper.Card).Adresa, AddressFieldTarget.Street);


            helper.Fields.DefineColumn("LandRegister", false, 13, "LandRegister", ((frmKaNehnutelnosti)helper.Card).txtKataster);
            helper.Fields.DefineColumn("EvidenceNumber", false, 13, "EvidenceNumber", ((frmKaNehnutelnosti)helper.Card).txtEvCislo);
            helper.Fields.DefineColumn("Culture", false, 14, "Culture", ((frmKaNehnutelnosti)helper.Card).cmbKultura);
            helper.Fields.DefineColumn("KindOf", false, 15, "KindOf", ((frmKaNehnutelnosti)helper.Card).cmbDruhNehnutelnosti);
            helper.Fields.DefineColumn("RealEstateCode", false, 16, "RealEstateCode", ((frmKaNehnutelnosti)helper.Card).txtKod);
            helper.Fields.DefineColumn("OwnershipType", false, 17, "OwnershipType", ((frmKaNehnutelnosti)helper.Card).cmbVlastnictvo);
            // Hidden column that stores the ID target of the Adresa control, tying the real estate
            // to a contact record.
            helper.Fields.DefineContactColumn("ContactID", false, 18, "ContactID", ((frmKaNehnutelnosti)helper.Card).Adresa, AddressFieldTarget.ID);

            // Item lists for the three combo boxes are filled while the card is built, once per
            // helper, before the constructor loads any data.
            Agenda.LoadRealEstateItems(((frmKaNehnutelnosti)helper.Card).cmbDruhNehnutelnosti);
            Agenda.LoadOwnershipTypeItems(((frmKaNehnutelnosti)helper.Card).cmbVlastnictvo);
            Agenda.LoadParcelTypeItems(((frmKaNehnutelnosti)helper.Card).cmbKultura);




            return helper;
        }
    }
}
