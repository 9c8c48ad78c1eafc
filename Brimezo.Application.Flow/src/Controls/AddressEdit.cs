using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Brimezo.Application.Flow.AgendaBusinessObjects;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Resources;
using DevExpress.XtraEditors;

namespace Brimezo.Application.Flow.Controls
{
    /// <summary>
    /// Address block of a card: name, street, postal code, city and country, filled by hand or
    /// taken from a contact of the agenda (RefID), chosen by name or from the contact list.
    /// </summary>
    public partial class AddressEdit : XtraUserControl
    {
        #region Private fields

        private AddressEditMode mode = AddressEditMode.Full;
        private long refID = -1;
        private int borderSize;
        /// <summary>
        /// True while the name is set from code, so that it takes no contact.
        /// </summary>
        private bool settingName;
        /// <summary>
        /// The contacts offered in the name box, in the order of its items.
        /// </summary>
        private List<Contact> contacts = new List<Contact>();

        #endregion

        /// <summary>
        /// Builds the address block with every line visible and no contact linked.
        /// </summary>
        public AddressEdit()
        {
            InitializeComponent();
        }

        #region Properties

        [Category("Address")]
        public string FullName
        {
            get { return cmbFullName.Text; }
            set
            {
                settingName = true;
                cmbFullName.Text = value;
                settingName = false;
            }
        }

        [Category("Address")]
        public string Street
        {
            get { return txtStreet.Text; }
            set { txtStreet.Text = value; }
        }

        [Category("Address")]
        public string PostalCode
        {
            get { return txtPostalCode.Text; }
            set { txtPostalCode.Text = value; }
        }

        [Category("Address")]
        public string City
        {
            get { return txtCity.Text; }
            set { txtCity.Text = value; }
        }

        [Category("Address")]
        public string Country
        {
            get { return txtCountry.Text; }
            set { txtCountry.Text = value; }
        }

        /// <summary>
        /// ID of the linked contact; -1 when the address is not taken from a contact.
        /// </summary>
        [Category("Address")]
        public long RefID
        {
            get { return refID; }
            set { refID = value; }
        }

        /// <summary>
        /// Which contacts are offered: all of them, family members or companies.
        /// </summary>
        [Category("Address")]
        public AddressEditMode Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        [Category("Address")]
        public string HeaderText
        {
            get { return lblHeader.Text; }
            set
            {
                lblHeader.Text = value;
                // An empty header takes no line.
                lblHeader.Visible = !string.IsNullOrEmpty(value);
            }
        }

        [Category("Address")]
        public string LabelFullName
        {
            get { return lblFullName.Text; }
            set { lblFullName.Text = value; }
        }

        /// <summary>
        /// Space in pixels between the edge of the block and its lines.
        /// </summary>
        [Category("Address")]
        public int BorderSize
        {
            get { return borderSize; }
            set
            {
                borderSize = value;
                this.Padding = new Padding(value);
            }
        }

        [Category("Address")]
        public bool FullNameVisible
        {
            get { return cmbFullName.Visible; }
            set { lblFullName.Visible = cmbFullName.Visible = value; }
        }

        [Category("Address")]
        public bool StreetVisible
        {
            get { return txtStreet.Visible; }
            set { lblStreet.Visible = txtStreet.Visible = value; }
        }

        [Category("Address")]
        public bool PostalCodeVisible
        {
            get { return txtPostalCode.Visible; }
            set { lblPostalCode.Visible = txtPostalCode.Visible = value; }
        }

        [Category("Address")]
        public bool CityVisible
        {
            get { return txtCity.Visible; }
            set { lblCity.Visible = txtCity.Visible = value; }
        }

        [Category("Address")]
        public bool CountryVisible
        {
            get { return txtCountry.Visible; }
            set { lblCountry.Visible = txtCountry.Visible = value; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Translates the labels and fills the name box with the names of the contacts the mode
        /// offers. The card calls it on Load, after setting Mode.
        /// </summary>
        public void LoadData()
        {
            lblStreet.Text = ResHelper.GetString("addedit.street");
            lblPostalCode.Text = ResHelper.GetString("addedit.zip");
            lblCity.Text = ResHelper.GetString("addedit.city");
            lblCountry.Text = ResHelper.GetString("addedit.country");

            if (!CyvivioEnvironment.IsAgenda)
                return;

            // A context of its own, so contacts changed since the agenda was opened show their
            // current data.
            using (AgendaDataContext dc = new AgendaDataContext(CyvivioEnvironment.ActiveAgenda.ConnectionString))
            {
                IQueryable<Contact> q = dc.ContactSet;
                if (mode == AddressEditMode.Members)
                    q = q.Where(n => n.IsMember);
                else if (mode == AddressEditMode.Companies)
                    q = q.Where(n => n.IsCompany);
                contacts = q.OrderBy(n => n.ContactName).ToList();
            }

            // The typed text is kept while the items change.
            string name = FullName;
            cmbFullName.Properties.Items.Clear();
            foreach (Contact c in contacts)
                cmbFullName.Properties.Items.Add(c.ContactName);
            FullName = name;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Copies the contact's name and address and links the block to it.
        /// </summary>
        private void TakeContact(Contact contact)
        {
            FullName = contact.ContactName;
            Street = contact.Street;
            PostalCode = contact.Psc;
            City = contact.City;
            Country = contact.Country;
            RefID = contact.ID;
        }

        #endregion

        #region Events

        private void cmbFullName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A name the user picks (or types in full) takes that contact's address; a name set
            // from code, as when a record is shown, changes nothing else.
            int i = cmbFullName.SelectedIndex;
            if (!settingName && i >= 0 && i < contacts.Count)
                TakeContact(contacts[i]);
        }

        private void btnList_Click(object sender, EventArgs e)
        {
            // The list of the mode's contacts opens for selection; the address changes only when
            // the user confirms a contact.
            boContacts list;
            if (mode == AddressEditMode.Members)
                list = new boFamilyContacts();
            else if (mode == AddressEditMode.Companies)
                list = new boCompanyContacs();
            else
                list = new boContacts();

            using (list)
            {
                if (list.ShowListForSelect())
                {
                    Contact contact = list.LoadCurrentRow() as Contact;
                    if (contact != null)
                        TakeContact(contact);
                }
            }
        }

        private void btnErase_Click(object sender, EventArgs e)
        {
            // Clears the address and the link to the contact.
            FullName = string.Empty;
            Street = string.Empty;
            PostalCode = string.Empty;
            City = string.Empty;
            Country = string.Empty;
            RefID = -1;
        }

        #endregion
    }
}
