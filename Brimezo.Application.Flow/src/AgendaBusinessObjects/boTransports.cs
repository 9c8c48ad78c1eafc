/*
 * Maintains the vehicle list, whose card looks up a fuel type and an owner. GetFormHelper sets up
 * both lookup combos and the transport-type combo before the base constructor receives the helper.
 * The constructor then hooks handlers that fill the combos' data sources from fresh contexts, and
 * loads the grid. LoadData ignores its parent ID and lists every row of TransportSet.
 */
using System;
using System.Linq;
using System.Text;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Resources;
using System.Windows.Forms;
using Brimezo.Application.Flow.Cards;
using static Brimezo.Application.Flow.Controls.BOLookUpCombo;
using Brimezo.Application.Flow.Helpers;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    public class boTransports : Brimezo.Application.Flow.BaseBusinessObjects.AgendaEntity
    {
        public boTransports() : base("TransportSet",typeof(Transport),GetFormHelper())
        {
            ((frmKaCisDopravne)FRM.Card).txtKodPHM.OnBindingDataSource += new EventHandler<BoLookBindingEventArgs>(txtKodPHM_OnBindingDataSource);
            ((frmKaCisDopravne)FRM.Card).txtOwner.OnBindingDataSource += new EventHandler<BoLookBindingEventArgs>(txtOwner_OnBindingDataSource);
            // Both handlers are attached before data is loaded and the form is restructured.
            LoadData();
            FRM.RestructureForm();
            FRM.RefreshFormButtons();
        }

        public override void LoadData(long? parentID)
        {
            AgendaDataContext da = (AgendaDataContext)DAT.DC;
            var types = (from n in da.TransportSet select n);
            FRM.ListForm.DBGrid.DataSource = types;
        }
        static FormHelper GetFormHelper()
        {
            // Each lookup is tied to the business object whose rows it offers: fuel types show
            // code and name columns, owners the contact name.
            FormHelper fh = new FormHelper(new frmKaCisDopravne(),"bo.transports.select","bo.transports.edit","bo.transport.append","bo.transport.edit","bo.transport.copy");
            ((frmKaCisDopravne)fh.Card).txtKodPHM.LoadFromBusinessObject(typeof(boFuelTypes), "FuelCode", "ID");
            ((frmKaCisDopravne)fh.Card).txtKodPHM.ShowColumn("FuelCode", ResHelper.GetString("app.code"));
            ((frmKaCisDopravne)fh.Card).txtKodPHM.ShowColumn("Name", ResHelper.GetString("app.name"));
            
            ((frmKaCisDopravne)fh.Card).txtOwner.LoadFromBusinessObject(typeof(boFamilyContacts), "ContactName", "ID");
            ((frmKaCisDopravne)fh.Card).txtOwner.ShowColumn("ContactName", ResHelper.GetString("addedit.simplename"));
            Agenda.LoadTransportTypeItems(((frmKaCisDopravne)fh.Card).cmbDruh);

            // One choice in txtKodPHM sets two fields: FuelCode from the caption column and
            // FuleTypeID from the value column.
            fh.Fields.DefineLookUpColumn("FuelCode", false, 4, "FuelCode", ((frmKaCisDopravne)fh.Card).txtKodPHM, LookUpComboValueFrom.CaptionColumn);
            fh.Fields.DefineLookUpColumn("FuleTypeID", false, 5, "FuleTypeID", ((frmKaCisDopravne)fh.Card).txtKodPHM, LookUpComboValueFrom.ValueColumn);
            // Likewise txtOwner sets ContactID from its value column and OwnerName from its
            // caption column.
            fh.Fields.DefineLookUpColumn("ContactID", false, 6, "ContactID", ((frmKaCisDopravne)fh.Card).txtOwner, LookUpComboValueFrom.ValueColumn);
            fh.Fields.DefineLookUpColumn("OwnerName", false, 7, "OwnerName", ((frmKaCisDopravne)fh.Card).txtOwner, LookUpComboValueFrom.CaptionColumn);
            fh.Fields.DefineColumn("Name", true, 8, ResHelper.GetString("app.name"), ((frmKaCisDopravne)fh.Card).txtNazov);
            fh.Fields.DefineColumn("Vintage", false, 9, "Vintage", ((frmKaCisDopravne)fh.Card).txtRok);
            fh.Fields.DefineColumn("EvidenceNumber", true, 10, ResHelper.GetString("transport.evidencenumber"), ((frmKaCisDopravne)fh.Card).txtEvCislo);
            fh.Fields.DefineColumn("Manufacturer", false, 11, "Manufacturer", ((frmKaCisDopravne)fh.Card).txtVyrobca);
            fh.Fields.DefineColumn("TransportType", false, 12, "TransportType", ((frmKaCisDopravne)fh.Card).cmbDruh);
            return fh;
        }

        /// <summary>
        /// Offers only contacts whose IsMember is true, handed to the combo as an unexecuted query.
        /// </summary>
        void txtOwner_OnBindingDataSource(object sender, BoLookBindingEventArgs e)
        {
            // A context of its own offers contacts added elsewhere and leaves the edited vehicle
            // in the helper's context that saves it.
            var owners = new AgendaDataContext(DAT.ConnectionString).ContactSet.Where(n => n.IsMember == true);
            e.Combo.Properties.DataSource = owners;
        }

        /// <summary>
        /// Offers every fuel type, unfiltered.
        /// </summary>
        void txtKodPHM_OnBindingDataSource(object sender, BoLookBindingEventArgs e)
        {
            // A context of its own shows fuel types edited elsewhere, as for the owners.
            var fuels = (from n in new AgendaDataContext(DAT.ConnectionString).FuelTypeSet select n);
            e.Combo.Properties.DataSource = fuels;
        }
    }
}
