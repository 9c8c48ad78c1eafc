/*
 * Manages insurance contracts: the constructor builds a form helper that binds InsuranceContract
 * columns to the card's controls, attaches card handlers, defines one tab per insured-object kind,
 * calls LoadData and refreshes the form. The grid lists contracts filtered by the active tab's
 * value. On the card, the "contract for" combo picks the object kind, and changing it reloads the
 * object lookup with that kind's source and columns. The lookup's binding event then fills it from
 * a fresh context queried for the same kind, and clearing the form presets the kind from the
 * active tab.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using Brimezo.DataAccess;
using Brimezo.Application.Flow;
using Brimezo.Application.Flow.Cards;
using Brimezo.Resources;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Shared;
using Brimezo.Application.Flow.Controls;
using Brimezo.Application.Flow.Helpers;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
	public class boInsContracts : BaseBusinessObjects.AgendaEntity
	{
		/// <summary>
		/// GetFormHelper runs as the base-constructor argument, so FRM.Card is already a
		/// frmInsContract when the handlers below are attached.
		/// </summary>
		public boInsContracts()
			:
				base("InsuranceContractSet", typeof(InsuranceContract), GetFormHelper())
		{
			((frmInsContract)FRM.Card).cmbObject.OnBindingDataSource += new EventHandler<BOLookUpCombo.BoLookBindingEventArgs>(cmbObject_OnBindingDataSource);
			((frmInsContract)FRM.Card).cmbContractFor.SelectedIndexChanged += new EventHandler(cmbContractFor_SelectedIndexChanged);
			FRM.OnClearForm += new EventHandler(FRM_OnClearForm);
			AllowStrongDelete = false;
			this.DefineTabs();
			this.LoadData();
			FRM.RestructureForm();
			FRM.RefreshFormButtons();
		}

		private void DefineTabs()
		{
			// Each tab carries its enum value as the tabset value, which LoadData and
			// FRM_OnClearForm read back through ActiveTabsetValue.
			FRM.DefineTabset(ResHelper.GetString("insurance.person"), (int)InsuranceObjectType.person);
			FRM.DefineTabset(ResHelper.GetString("insurance.transport"), (int)InsuranceObjectType.transport);
			FRM.DefineTabset(ResHelper.GetString("insurance.realestate"), (int)InsuranceObjectType.realestate);
		}

		public override void LoadData(long? parentID)
		{
			// With no active tab value, -1 means no filter; on the transport tab, objectSource
			// becomes (int)InsuranceObjectType.transport and only contracts with that ObjectSource
			// are listed.
			int objectSource = Convert.ToInt32(FRM.ActiveTabsetValue??-1);
			AgendaDataContext dc = (AgendaDataContext)DAT.DC;
			// The query is not run here, so the Where below is composed into it before the grid
			// receives it.
			var data = from n in dc.InsuranceContractSet select n;
			
			if (objectSource != -1)
				data = data.Where(x=> x.ObjectSource == objectSource);

			FRM.ListForm.DBGrid.DataSource = data;
		}
		
		private static FormHelper GetFormHelper()
		{
			FormHelper fh = new FormHelper(new frmInsContract(), "bo.inscontracts.select", "bo.inscontracts.edit", "bo.inscontract.append", "bo.inscontract.edit", "bo.inscontract.copy");

			// Selects the item whose ItemData is -1, the same value LoadData uses when no tab is
			// active.
			Agenda.LoadInsuranceObjects(((frmInsContract)fh.Card).cmbContractFor);
			((frmInsContract)fh.Card).cmbContractFor.SelectIndexByItemData(-1);

			// Each definition ties an entity property to a card control; the third argument rises
			// from 3 to 22 without gaps across all columns.
			fh.Fields.DefineColumn("Description", true, 3, ResHelper.GetString("app.name"), ((frmInsContract)fh.Card).txtDescription);
			fh.Fields.DefineContactColumn("CompanyName", true, 4, ResHelper.GetString("insurance.company"), ((frmInsContract)fh.Card).Adresa, AddressFieldTarget.FullName);
			fh.Fields.DefineColumn("ContractNo", true, 5, ResHelper.GetString("insurance.contractno"), ((frmInsContract)fh.Card).txtContractNo);
			fh.Fields.DefineColumn("Compulsory", true, 6, ResHelper.GetString("insurance.compulsory"), ((frmInsContract)fh.Card).chkCompulsory, FormatCType.fctStandardCheck);
			fh.Fields.DefineColumn("Hotline", true, 7, ResHelper.GetString("insurance.hotline"), ((frmInsContract)fh.Card).txtHotline);
			fh.Fields.DefineColumn("ValidFrom", true, 8, ResHelper.GetString("insurance.validfrom"), ((frmInsContract)fh.Card).txtValidFrom, FormatCType.fctDate);
			fh.Fields.DefineColumn("ValidTo", true, 9, ResHelper.GetString("insurance.validto"), ((frmInsContract)fh.Card).txtValidTo, FormatCType.fctDate);
			// IsValid is given no card control and then disconnected, so unlike the other columns
			// it is not tied to an editor on the card.
			fh.Fields.DefineColumn("IsValid", true, 10, ResHelper.GetString("insurance.isvalid"), null, FormatCType.fctStandardCheck);
			fh.Fields.DisconnectField("IsValid");

			fh.Fields.DefineColumn("ContributionPercentage", false, 11, string.Empty, ((frmInsContract)fh.Card).txtContribPerc, FormatCType.fctRate);
			fh.Fields.DefineColumn("Amount", false, 12, string.Empty, ((frmInsContract)fh.Card).txtInsuranceAmount, FormatCType.fctCurrency);
			fh.Fields.DefineColumn("ContributionMinValue", false, 13, string.Empty, ((frmInsContract)fh.Card).txtContribMin, FormatCType.fctCurrency);
			fh.Fields.DefineColumn("CoverPercentage", false, 14, string.Empty, ((frmInsContract)fh.Card).txtCoverPerc, FormatCType.fctRate);
			fh.Fields.DefineColumn("CoverValue", false, 15, string.Empty, ((frmInsContract)fh.Card).txtCoverVal, FormatCType.fctCurrency);
			// These contact columns all point at the same Adresa control, each taking a different
			// part of it through AddressFieldTarget.
			fh.Fields.DefineContactColumn("ContactID", false, 16, "", ((frmInsContract)fh.Card).Adresa, AddressFieldTarget.ID);
			fh.Fields.DefineContactColumn("CompanyStreet", false, 17, "", ((frmInsContract)fh.Card).Adresa, AddressFieldTarget.Street);
			fh.Fields.DefineContactColumn("CompanyPsc", false, 18, "", ((frmInsContract)fh.Card).Adresa, AddressFieldTarget.Psc);
			fh.Fields.DefineContactColumn("CompanyCity", false, 19, "", ((frmInsContract)fh.Card).Adresa, AddressFieldTarget.City);
			fh.Fields.DefineContactColumn("CompanyCountry", false, 20, "", ((frmInsContract)fh.Card).Adresa, AddressFieldTarget.Country);
			// ObjectSource is bound to the kind combo, so a saved contract stores the kind that
			// LoadData later filters on.
			fh.Fields.DefineColumn("ObjectSource", false, 21, string.Empty, ((frmInsContract)fh.Card).cmbContractFor, FormatCType.fctNone);
			// Which table ObjectID refers to depends on ObjectSource, since the lookup's source
			// changes with the selected kind.
			fh.Fields.DefineLookUpColumn("ObjectID", false, 22, "ObjectID", ((frmInsContract)fh.Card).cmbObject, LookUpComboValueFrom.ValueColumn);

			return fh;
		}

		private void cmbObject_OnBindingDataSource(object sender, BOLookUpCombo.BoLookBindingEventArgs e)
		{
			// A kind outside the three cases, such as -1, matches none of them and leaves the
			// lookup's data source unchanged.
			InsuranceObjectType io = CurrentObjectType();
			// A context of its own shows objects added elsewhere, while the contract being edited
			// stays in the helper's context that saves it.
			AgendaDataContext dc = new AgendaDataContext(DAT.ConnectionString);
			switch (io)
			{
				case InsuranceObjectType.person:
					// Only contacts flagged IsMember are offered for person contracts.
					var personData = from n in dc.ContactSet where n.IsMember select n;
					e.Combo.Properties.DataSource = personData;
					break;
				case InsuranceObjectType.transport:
					var transportData = from n in dc.TransportSet select n;
					e.Combo.Properties.DataSource = transportData;
					break;
				case InsuranceObjectType.realestate:
					var reData = from n in dc.RealEstateSet select n;
					e.Combo.Properties.DataSource = reData;
					break;
			}
		}

		private InsuranceObjectType CurrentObjectType()
		{
			// ItemData is cast straight to the enum with no range check, so unknown values pass
			// through and hit no case in the callers' switches.
			int ot = Convert.ToInt32(((frmInsContract) FRM.Card).cmbContractFor.ItemData);
			return (InsuranceObjectType) ot;
		}

		private void cmbContractFor_SelectedIndexChanged(object sender, EventArgs e)
		{
			InsuranceObjectType io = CurrentObjectType();
			// Each kind loads the lookup from a different business object with "ID" as the value
			// column, then shows that kind's columns with resource captions.
			switch (io)
			{
				case InsuranceObjectType.person:
					((frmInsContract)FRM.Card).cmbObject.LoadFromBusinessObject(typeof(boFamilyContacts), "ContactName", "ID");
					((frmInsContract)FRM.Card).cmbObject.ShowColumn("ContactName", ResHelper.GetString("addedit.simplename"));
					((frmInsContract)FRM.Card).cmbObject.ShowColumn("Street", ResHelper.GetString("addedit.street"));
					((frmInsContract)FRM.Card).cmbObject.ShowColumn("Psc", ResHelper.GetString("addedit.zip"));
					((frmInsContract)FRM.Card).cmbObject.ShowColumn("City", ResHelper.GetString("addedit.city"));
					((frmInsContract)FRM.Card).cmbObject.ShowColumn("Country", ResHelper.GetString("addedit.country"));
					break;
				case InsuranceObjectType.transport:
					((frmInsContract)FRM.Card).cmbObject.LoadFromBusinessObject(typeof(boTransports), "Name", "ID");
					((frmInsContract)FRM.Card).cmbObject.ShowColumn("Name", ResHelper.GetString("app.name"));
					((frmInsContract)FRM.Card).cmbObject.ShowColumn("EvidenceNumber", ResHelper.GetString("transport.evidencenumber"));
					break;
				case InsuranceObjectType.realestate:
					((frmInsContract)FRM.Card).cmbObject.LoadFromBusinessObject(typeof(boRealEstates), "Name", "ID");
					((frmInsContract)FRM.Card).cmbObject.ShowColumn("Name", ResHelper.GetString("app.name"));
					((frmInsContract)FRM.Card).cmbObject.ShowColumn("City", ResHelper.GetString("app.city"));
					((frmInsContract)FRM.Card).cmbObject.ShowColumn("Country", ResHelper.GetString("app.country"));
					break;
			}
		}

		private void FRM_OnClearForm(object sender, EventArgs e)
		{
			// Uses the same -1 fallback as LoadData, then returns the card to its first tab page
			// and clears ValidTo to DateTime.MinValue.
			int objectSource = Convert.ToInt32(FRM.ActiveTabsetValue??-1);
			((frmInsContract)FRM.Card).cmbContractFor.SelectIndexByItemData(objectSource);
			((frmInsContract)FRM.Card).tabOptions.SelectedTabPageIndex = 0;
			((frmInsContract)FRM.Card).txtValidTo.DateTime = DateTime.MinValue;
		}
	}
}
