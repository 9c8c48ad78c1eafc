/*
 * Keeps fuel purchases on a card form with a list grid that has one tab per vehicle. The form
 * helper is built statically and passed to the base constructor. The constructor then wires
 * handlers, builds the vehicle tabs and fills the grid. LoadData shows all purchases or only those
 * of the active tab's vehicle, and fills the unbound fuel and vehicle names from lookup lists.
 * Saving computes the unit price and inserts or updates a linked daily evidence entry, keeping its
 * ID on the purchase; deleting a purchase then deletes that entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimezo.Resources;
using Brimezo.Shared;
using Brimezo.SystemUtils.Exceptions;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
	public class boFuelBuys : BaseBusinessObjects.AgendaEntity
	{
		#region Methodes

		/// <summary>
		/// Konstruktor
		/// </summary>
		public boFuelBuys()
			: base("FuelBuySet", typeof(DataAccess.EntityModels.Agenda.FuelBuy), GetFormHelper())
		{
			AllowStrongDelete = false;

			((frmKaNakupPHM)this.FRM.Card).cmbTransporter.OnItemChangeEvent += new EventHandler<Controls.BOLookUpCombo.BoLookEventArgs>(cmbTransporter_OnItemChangeEvent);
			// Clearing the card for a new record presets it from the active tab and resets the
			// cached evidence ID and unit price.
			FRM.OnClearForm += new EventHandler(FRM_OnClearForm);

			// Tabs must exist before the data loads, because LoadData reads the active tab's value
			// as its filter.
			DefineTabsPerTransport();	// zjistim pocet transportu

			LoadData();

			FRM.RestructureForm();

			FRM.RefreshFormButtons();
		}

		/// <summary>
		/// Definuji tabstripy dle pocctu transportu
		/// </summary>
		private void DefineTabsPerTransport()
		{
			// Earlier tabs are removed first, so a repeated call does not add duplicate tabs.
			FRM.RemoveTabsets();

			DataAccess.EntityModels.Agenda.AgendaDataContext dc = (DataAccess.EntityModels.Agenda.AgendaDataContext)DAT.DC;
			List<DataAccess.EntityModels.Agenda.Transport> transports = (from n in dc.TransportSet select n).ToList();

			foreach ( DataAccess.EntityModels.Agenda.Transport transport in transports )
			{
				// The tab shows the vehicle name and carries its ID, which LoadData and
				// FRM_OnClearForm read back through ActiveTabsetValue.
				FRM.DefineTabset(transport.Name, transport.ID);
			}
		}

		public override void LoadData(long? parentID)
		{
			// A null active value counts as 0, which selects every purchase. A tab for vehicle 7
			// gives 7, so only rows with TransportID 7 are loaded.
			long activeTransportID = Convert.ToInt64(FRM.ActiveTabsetValue ?? 0);
			DataAccess.EntityModels.Agenda.AgendaDataContext dc = (DataAccess.EntityModels.Agenda.AgendaDataContext)DAT.DC;
			// Both lookup lists are loaded once, so each row's names are matched in memory rather
			// than by a query per row.
			List<DataAccess.EntityModels.Agenda.FuelType> fuelTypes = (from n in dc.FuelTypeSet select n).ToList();
			List<DataAccess.EntityModels.Agenda.Transport> transports = (from n in dc.TransportSet select n).ToList();

			// Vse
			if ( activeTransportID == 0 )
			{
				try
				{
					List<DataAccess.EntityModels.Agenda.FuelBuy> records = (from n in dc.FuelBuySet select n).ToList();

					foreach ( DataAccess.EntityModels.Agenda.FuelBuy record in records )
					{
						// SingleOrDefault leaves the name null when no fuel type has that ID, and
						// throws if more than one does.
						record.FuelFullName = (from n in fuelTypes where n.ID == record.FuelTypeID select n.Name).SingleOrDefault();
						record.TransportFullName = (from n in transports where n.ID == record.TransportID select n.Name).SingleOrDefault();
					}

					// The grid binds to the entity list, which now holds the filled display names.
					FRM.ListForm.DBGrid.DataSource = records;
				}
				catch ( Exception ex )
				{
					// Any failure while loading all purchases is rethrown wrapped in
					// CyvivioBusinessException.
					throw new CyvivioBusinessException(ex);
				}
			}
			else
			{
				// pro TABSET
				List<DataAccess.EntityModels.Agenda.FuelBuy> recordsT = (from n in dc.FuelBuySet where n.TransportID == activeTransportID select n).ToList();

				// Same name filling as the all-purchases branch, limited to the active vehicle's
				// rows.
				foreach ( DataAccess.EntityModels.Agenda.FuelBuy record in recordsT )
				{
					record.FuelFullName = (from n in fuelTypes where n.ID == record.FuelTypeID select n.Name).SingleOrDefault();
					record.TransportFullName = (from n in transports where n.ID == record.TransportID select n.Name).SingleOrDefault();
				}

				FRM.ListForm.DBGrid.DataSource = recordsT;
			}
		}

		private static Helpers.FormHelper GetFormHelper()
		{
			// This method is static because it runs in the base constructor call, before the
			// instance exists.
			Helpers.FormHelper helper = new Helpers.FormHelper(new frmKaNakupPHM(), "bo.fuelbuys.select", "bo.fuelbuys.edit", "bo.fuelbuy.append", "bo.fuelbuy.edit", "bo.fuelbuy.copy");

			((frmKaNakupPHM)helper.Card).cmbTransporter.LoadFromBusinessObject(typeof(boTransports), "Name", "ID");
			((frmKaNakupPHM)helper.Card).cmbTransporter.ShowColumn("Name", ResHelper.GetString("app.name"));
			((frmKaNakupPHM)helper.Card).cmbTransporter.ShowColumn("FuelCode", ResHelper.GetString("transports.fuelling"));
			((frmKaNakupPHM)helper.Card).cmbTransporter.ShowColumn("EvidenceNumber", ResHelper.GetString("transport.evidencenumber"));

			((frmKaNakupPHM)helper.Card).cmbPHM.LoadFromBusinessObject(typeof(boFuelTypes), "Name", "ID");
			((frmKaNakupPHM)helper.Card).cmbPHM.SetAsInfo();

			// Define fields ..................................................
			helper.Fields.DefineColumn("BuyDate", true, 4, ResHelper.GetString("app.date"), ((frmKaNakupPHM)helper.Card).txtDatum, FormatCType.fctDate, DevExpress.Data.ColumnSortOrder.Ascending);
			helper.Fields.DefineColumn("ContentValue", true, 5, ResHelper.GetString("fuelbuys.content"), ((frmKaNakupPHM)helper.Card).txtObjem, FormatCType.fctCurrency);
			helper.Fields.DefineColumn("ItemCurrencyValue", true, 6, ResHelper.GetString("fuelbuys.unitprice"), null, FormatCType.fctCurrency);
			helper.Fields.DefineColumn("TotalCurrencyValue", true, 7, ResHelper.GetString("dailyevidence.total", CyvivioEnvironment.ActiveAgenda.CurrencyCode), ((frmKaNakupPHM)helper.Card).ceSuma, eCurrencyBinder.ecbDomestic);
			helper.Fields.DefineColumn("IsCash", true, 8, ResHelper.GetString("fuelbuys.cash"), ((frmKaNakupPHM)helper.Card).chkHotovost, FormatCType.fctStandardCheck);
			helper.Fields.DefineColumn("Tachometer", true, 9, ResHelper.GetString("fuelbuys.tachometer"), ((frmKaNakupPHM)helper.Card).txtTachometer, FormatCType.fctNone);
			helper.Fields.DefineColumn("Memo", true, 10, ResHelper.GetString("app.memo"), ((frmKaNakupPHM)helper.Card).txtPoznamka, FormatCType.fctNone);
			// These columns have no card control; their values come from LoadData, PreSaveRecord
			// or the entity itself.
			helper.Fields.DefineColumn("FuelFullName", true, 11, ResHelper.GetString("transports.fuelling"), null);
			helper.Fields.DefineColumn("TransportFullName", true, 12, ResHelper.GetString("fuelbuys.transport"), null);
			helper.Fields.DefineColumn("BuyMonth", true, 13, ResHelper.GetString("app.month"), null);
			helper.Fields.DefineColumn("BuyYear", true, 14, ResHelper.GetString("app.year"), null);

			// The four display-only columns are disconnected, while the card-bound columns above
			// keep their links.
			helper.Fields.DisconnectField("FuelFullName");
			helper.Fields.DisconnectField("TransportFullName");
			helper.Fields.DisconnectField("BuyMonth");
			helper.Fields.DisconnectField("BuyYear");

			// Lookup fields ..................................................
			helper.Fields.DefineLookUpColumn("TransportID", false, 13, "TransportID", ((frmKaNakupPHM)helper.Card).cmbTransporter, LookUpComboValueFrom.ValueColumn);
			helper.Fields.DefineLookUpColumn("FuelTypeID", false, 14, "FuelTypeID", ((frmKaNakupPHM)helper.Card).cmbPHM, LookUpComboValueFrom.ValueColumn);

			// Daily evidence fields ..................................................
			helper.Fields.DefineColumn("ForeignCurrencyValue", false, 0, ResHelper.GetString("dailyevidence.forexamount"), ((frmKaNakupPHM)helper.Card).ceSuma, eCurrencyBinder.ecbForeign);
			helper.Fields.DefineColumn("ExchangeRate", false, 0, ResHelper.GetString("dailyevidence.exchangerate"), ((frmKaNakupPHM)helper.Card).ceSuma, FormatCType.fctNone, DevExpress.Data.ColumnSortOrder.None, eCurrencyBinder.ecbRate, 30);
			helper.Fields.DefineColumn("CurrencyIsoCode", false, 0, ResHelper.GetString("dailyevidence.forex"), ((frmKaNakupPHM)helper.Card).ceSuma, eCurrencyBinder.ecbCode);
			helper.Fields.DefineColumn("AmountForeign", false, 0, ResHelper.GetString("dailyevidence.forex.amount"), ((frmKaNakupPHM)helper.Card).ceSuma, eCurrencyBinder.ecbCount);
			helper.Fields.DefineColumn("DailyEvidenceID", false, 0, "DailyEvidenceID", null);

			// The contact columns map the parts of the Adresa control onto the purchase's company
			// fields.
			helper.Fields.DefineContactColumn("ContactID", false, 0, "", ((frmKaNakupPHM)helper.Card).Adresa, AddressFieldTarget.ID);
			helper.Fields.DefineContactColumn("CompanyName", false, 0, "", ((frmKaNakupPHM)helper.Card).Adresa, AddressFieldTarget.FullName);
			helper.Fields.DefineContactColumn("CompanyStreet", false, 0, "", ((frmKaNakupPHM)helper.Card).Adresa, AddressFieldTarget.Street);
			helper.Fields.DefineContactColumn("CompanyPsc", false, 0, "", ((frmKaNakupPHM)helper.Card).Adresa, AddressFieldTarget.Psc);
			helper.Fields.DefineContactColumn("CompanyCity", false, 0, "", ((frmKaNakupPHM)helper.Card).Adresa, AddressFieldTarget.City);
			helper.Fields.DefineContactColumn("CompanyCountry", false, 0, "", ((frmKaNakupPHM)helper.Card).Adresa, AddressFieldTarget.Country);

			return helper;
		}

		private void cmbPHM_OnBindingDataSource(object sender, Controls.BOLookUpCombo.BoLookBindingEventArgs e)
		{
			DAT.Reload();	// prepocet kontextu
			DataAccess.EntityModels.Agenda.AgendaDataContext dc = (DataAccess.EntityModels.Agenda.AgendaDataContext)DAT.DC;

			// The query is deferred and enumerates the freshly reloaded context when the combo
			// reads it.
			e.Combo.Properties.DataSource = from n in dc.FuelTypeSet select n;
		}

		/// <summary>
		/// Updatovani Combo Transporterů
		/// </summary>
		private void cmbTransporter_OnItemChangeEvent(object sender, Controls.BOLookUpCombo.BoLookEventArgs e)
		{
			// A null or 0 value means no vehicle is chosen, and the fuel type is then left
			// unchanged.
			long idTransport = Convert.ToInt64(e.Value ?? 0);

			if ( idTransport == 0 )
				return;

			DataAccess.EntityModels.Agenda.AgendaDataContext dc = (DataAccess.EntityModels.Agenda.AgendaDataContext)DAT.DC;
			// First throws if no vehicle has this ID.
			DataAccess.EntityModels.Agenda.Transport cur = (from n in dc.TransportSet where n.ID == idTransport select n).First();
		
			// Rebind first: the fuel type may have been added after the card was built (the vehicle card's "+").
			((frmKaNakupPHM)FRM.Card).cmbPHM.LoadFromBusinessObject(typeof(boFuelTypes), "Name", "ID");
			((frmKaNakupPHM)FRM.Card).cmbPHM.SetValue(cur.FuleTypeID);
		}


		private void cmbTransporter_OnBindingDataSource(object sender, Controls.BOLookUpCombo.BoLookBindingEventArgs e)
		{
			DAT.Reload();	// prepocet kontextu
			DataAccess.EntityModels.Agenda.AgendaDataContext dc = (DataAccess.EntityModels.Agenda.AgendaDataContext)DAT.DC;

			e.Combo.Properties.DataSource = from n in dc.TransportSet select n;
		}


		void FRM_OnClearForm(object sender, EventArgs e)
		{
			// The active tab's vehicle ID preselects the vehicle on a new card. On the
			// all-purchases tab this is 0.
			long id = Convert.ToInt64(FRM.ActiveTabsetValue ?? 0);

			((frmKaNakupPHM)FRM.Card).cmbTransporter.SetValue(id);
			((frmKaNakupPHM)FRM.Card).tabsets.SelectedTabPageIndex = 0;
			((frmKaNakupPHM)FRM.Card).chkHotovost.Checked = true;
			// Resetting the evidence ID to 0 makes the next save create a new daily evidence entry
			// instead of updating an old one.
			FRM.Cache.SetValue("DailyEvidenceID", Convert.ToInt64(0));
			FRM.Cache.SetValue("ItemCurrencyValue", Convert.ToDecimal(0));
		}

		#endregion


		#region Evidence

		protected override void PreSaveRecord(object row)
		{
			DataAccess.EntityModels.Agenda.FuelBuy item = ((DataAccess.EntityModels.Agenda.FuelBuy)row);

			// 	Evidence pro PHM
			decimal count = item.ContentValue ?? 0;
			decimal total = item.TotalCurrencyValue ?? 0;
			// Unit price is total divided by content. For example, 1500 over 40 gives 37.5. A
			// missing or zero content divides by 1, so the unit price equals the total.
			item.ItemCurrencyValue = total / ( count == 0 ? 1 : count );
			
			// The computed price is also written to the form cache next to the saved row.
			FRM.Cache.SetValue("ItemCurrencyValue", item.ItemCurrencyValue);

			// The evidence object is disposed in the finally block, even if the insert throws.
			boDailyEvidence boDE = new boDailyEvidence();

			try
			{
				// The name column is not bound, so a new purchase takes it from the chosen vehicle.
				item.TransportFullName = (string)((frmKaNakupPHM)FRM.Card).cmbTransporter.CaptionValue;
				// The vehicle name is formatted into the title resource to label the evidence
				// entry.
				string name = ResHelper.GetString("fuelbuys.title", item.TransportFullName);
				// Passing the stored DailyEvidenceID lets the petty-cash entry be updated on edit
				// rather than duplicated; a new purchase carries 0 from the cleared form and a copy
				// passes none, so each gets a fresh entry. A missing buy date is sent as
				// DateTime.MinValue.
				long newID = boDE.InsertOrUpdateRecord(FRM.Card.WorkMode == Helpers.CardWorkMode.CardCopy ? null : item.DailyEvidenceID, true, name, true, false,
						DETSourceMoving.Fuelling, "PHM", 0, DETMoving.CurrentMinus, DETSubtype.ptNone, item.BuyDate ?? DateTime.MinValue,
							item.ExchangeRate ?? 0, item.AmountForeign ?? 0, item.TotalCurrencyValue ?? 0, item.ForeignCurrencyValue ?? 0, item.CurrencyIsoCode, 
							 item.ContactID ?? 0, item.CompanyName, item.CompanyStreet, item.CompanyCity, item.CompanyPsc, item.CompanyCountry);

				// Keeping the returned ID lets later saves update the same entry and lets
				// PostDeleteRecord remove it.
				item.DailyEvidenceID = newID;
			}
			finally
			{
				boDE.Dispose();
			}
		}

		protected override void PostDeleteRecord(object row)
		{
			DataAccess.EntityModels.Agenda.FuelBuy item = ((DataAccess.EntityModels.Agenda.FuelBuy)row);
			// A purchase without a linked entry passes 0 to DeleteRecord.
			long id = item.DailyEvidenceID ?? 0;

			boDailyEvidence boDE = new boDailyEvidence();

			try
			{
				// This runs after the purchase itself is deleted and removes its daily evidence
				// entry.
				boDE.DeleteRecord(id);
			}
			finally
			{
				boDE.Dispose();
			}
		}

		#endregion

	}
}
