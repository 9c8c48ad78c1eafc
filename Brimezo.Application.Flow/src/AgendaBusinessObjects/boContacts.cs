/*
 * Connects the contact address book to the ContactSet table and to an address-book card form. Its
 * bank accounts, dates and contact infos are child business objects, docked into tabs of the card
 * and linked by ContactID. The constructor loads the grid and hooks form clearing. It then adds
 * one tab per distinct first letter of the contact names, and LoadData filters the grid by
 * whichever tab is active. boFamilyContacts keeps the same setup but lists only rows with IsMember
 * set, and ticks the member box on a cleared card. GetFormHelper is static because it runs as a
 * base-constructor argument, before the instance exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.Application.Flow.Helpers;

using Brimezo.DataAccess.EntityModels.Agenda;

using Brimezo.Resources;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    /// <summary>
    /// This class provides services for work with Contact table.
    /// </summary>
    public class boContacts : AgendaEntity
    {
        #region ************* CONSTRUCTORS ************

        /// <summary>
        /// Default constructor. Initializes instance of BusinessObject.
        /// </summary>
        public boContacts()
            : base("ContactSet", typeof(Contact), GetFormHelper())
        {
            AllowStrongDelete = false;
            // Fills the list grid before any letter tab is defined further down.
            LoadData();
            // Subscribed before the form is restructured, so every later clear of the card assigns
            // a fresh ExportID.
            FRM.OnClearForm += FRM_OnClearForm;
            FRM.RestructureForm();
            FRM.RefreshFormButtons();

            // Each child object gets its own form docked into a tab page of this card and is
            // registered with "ContactID" as its link column to the contact.
            SubObjects = new BusinessSubObjectCollection();
            boBankAccounts boBankAccounts = new boBankAccounts();
            // The cast holds because GetFormHelper always builds the helper on a new frmKaAdresar.
            boBankAccounts.FRM.DockInto(((frmKaAdresar)FRM.Card).tabPageAccounts, true);
            SubObjects.AddSubObject(boBankAccounts, "ContactID");

            boContactEvents boEvents = new boContactEvents();
            boEvents.FRM.DockInto(((frmKaAdresar)FRM.Card).tabPageDates, true);
            SubObjects.AddSubObject(boEvents, "ContactID");

            boContactInfos boInfos = new boContactInfos();
            boInfos.FRM.DockInto(((frmKaAdresar)FRM.Card).tabPageContacts, true);
            SubObjects.AddSubObject(boInfos, "ContactID");

            //Toto je kvoli tabsetu:
            string[] user_letters = GetContactLetters();

            // Each letter becomes a tab whose caption and value are the same uppercase string,
            // which LoadData reads back through ActiveTabsetValue; names "Adam", "Anna" and
            // "Boris" give the tabs "A" and "B".
            foreach (string item in user_letters)
            {
                string letter = item.ToUpper();
                FRM.DefineTabset(letter, letter);
            }

        }

        /// <summary>
        /// Reads every contact name into memory, then takes the first character of each non-empty
        /// name, removes duplicates and sorts the result, so the tabs appear in order.
        /// </summary>
        private string[] GetContactLetters()
        {
            AgendaDataContext cont = (AgendaDataContext)DAT.DC;
            var first_letters = from n in cont.ContactSet select n.ContactName;

            List<string> resultFull = first_letters.ToList();

            if (resultFull.Count() > 0)
            {
                // An empty or null name has no first letter; such a contact is listed under the
                // all-contacts tab only.
                string[] resultLetters = resultFull.Where(n => !string.IsNullOrEmpty(n)).Select(n => n[0].ToString()).Distinct().OrderBy(x => x).ToArray();
                return resultLetters;
            }

            // With no contacts at all, no letter tabs are defined and only the unfiltered view
            // remains.
            return new string[0];
        }

        #endregion ************ CONSTRUCTORS ************

        /// <summary>
        /// Binds the grid to a deferred query that the data context runs when the grid reads it;
        /// parentID plays no part in the filter.
        /// </summary>
        public override void LoadData(long? parentID)
        {
            //Individual:
            AgendaDataContext cont = (AgendaDataContext)DAT.DC;
            // Tab values are the strings defined in the constructor, and no active tab casts to
            // null, which takes the unfiltered branch.
            string letter = (string)FRM.ActiveTabsetValue;

            if (string.IsNullOrEmpty(letter))
            {
                var b = from n in cont.ContactSet select n;
                FRM.ListForm.DBGrid.DataSource = b;
                return;
            }

            // With tab "B" active, only contacts whose ContactName begins with "B" are listed.
            var a = from n in cont.ContactSet
                    where n.ContactName.StartsWith(letter)
                    select n;

            FRM.ListForm.DBGrid.DataSource = a;
        }

        /// <summary>
        /// Gets form helper (setup form + setup grid).
        /// </summary>
        /// <returns>FormHelper.</returns>
        static FormHelper GetFormHelper()
        {
            // The card is created here, so every cast of helper.Card to frmKaAdresar in this class
            // refers to this one instance.
            FormHelper helper = new FormHelper(new frmKaAdresar(), "bo.contacts.select", "bo.contacts.edit", "bo.contact.append", "bo.contact.edit", "bo.contact.copy");

            // Hidden and bound to no control; its value comes from the form cache that
            // FRM_OnClearForm fills.
            helper.Fields.DefineColumn("ExportID", false, 0, "ExportID");

            // All five address columns bind to the same Adresa control, and AddressFieldTarget
            // chooses which part of that control each column reads and writes.
            helper.Fields.DefineContactColumn("ContactName", true, 4, ResHelper.GetString("addedit.name"), ((frmKaAdresar)helper.Card).Adresa, AddressFieldTarget.FullName);
            helper.Fields.DefineContactColumn("City", true, 5, ResHelper.GetString("addedit.city"), ((frmKaAdresar)helper.Card).Adresa, AddressFieldTarget.City);
            helper.Fields.DefineContactColumn("Street", true, 6, ResHelper.GetString("addedit.street"), ((frmKaAdresar)helper.Card).Adresa, AddressFieldTarget.Street);
            helper.Fields.DefineContactColumn("Psc", true, 7, ResHelper.GetString("addedit.zip"), ((frmKaAdresar)helper.Card).Adresa, AddressFieldTarget.Psc);
            helper.Fields.DefineContactColumn("Country", true, 8, ResHelper.GetString("addedit.country"), ((frmKaAdresar)helper.Card).Adresa, AddressFieldTarget.Country);

            helper.Fields.DefineColumn("IsClient", true, 9, ResHelper.GetString("contacts.client"), ((frmKaAdresar)helper.Card).chkKlient, FormatCType.fctStandardCheck);
            helper.Fields.DefineColumn("IsCompany", true, 10, ResHelper.GetString("contacts.company"), ((frmKaAdresar)helper.Card).chkFirma, FormatCType.fctStandardCheck);
            helper.Fields.DefineColumn("IsMember", true, 11, ResHelper.GetString("contacts.member"), ((frmKaAdresar)helper.Card).chkRodina, FormatCType.fctStandardCheck);
            helper.Fields.DefineColumn("Ico", true, 12, ResHelper.GetString("app.ico"), ((frmKaAdresar)helper.Card).txtICO, FormatCType.fctNone);

            // These columns stay out of the grid with empty captions but are still bound to card
            // controls, so they are edited on the card only.
            helper.Fields.DefineColumn("Sex", false, 13, string.Empty, ((frmKaAdresar)helper.Card).rdPohlavie, FormatCType.fctNone);
            helper.Fields.DefineColumn("Salution", false, 14, string.Empty, ((frmKaAdresar)helper.Card).cmbOslovenie, FormatCType.fctNone);
            helper.Fields.DefineColumn("Title", false, 15, string.Empty, ((frmKaAdresar)helper.Card).cmbTitul, FormatCType.fctNone);

            return helper;
        }

        /// <summary>
        /// A new Guid on every clear gives each new record its own ExportID; the method is virtual
        /// so subclasses can add defaults after it.
        /// </summary>
        protected virtual void FRM_OnClearForm(object sender, EventArgs e)
        {
            FRM.Cache.SetValue("ExportID", Guid.NewGuid());
        }
    }

    /// <summary>
    /// This class provides services for work with Family Contact table.
    /// </summary>
    public class boFamilyContacts : boContacts
    {
        #region ************* CONSTRUCTORS ************

        /// <summary>
        /// Calls the base first to keep the ExportID step, then ticks the member box so a new
        /// record is saved as a family member.
        /// </summary>
        protected override void FRM_OnClearForm(object sender, EventArgs e)
        {
            base.FRM_OnClearForm(sender, e);
            ((frmKaAdresar)FRM.Card).chkRodina.Checked = true;
        }

        /// <summary>
        /// Same branches as the base, each with IsMember == true added; the letter tabs still come
        /// from all contacts, so a tab here can list no rows.
        /// </summary>
        public override void LoadData(long? parentID)
        {
            //Individual:
            AgendaDataContext cont = (AgendaDataContext)DAT.DC;
            string letter = (string)FRM.ActiveTabsetValue;

            if (string.IsNullOrEmpty(letter))
            {
                var b = from n in cont.ContactSet
                        where n.IsMember == true
                        select n;

                FRM.ListForm.DBGrid.DataSource = b;
                return;
            }

            var a = from n in cont.ContactSet
                    where n.ContactName.StartsWith(letter) && n.IsMember == true
                    select n;

            FRM.ListForm.DBGrid.DataSource = a;
        }

        #endregion ************ CONSTRUCTORS ************
    }
}
