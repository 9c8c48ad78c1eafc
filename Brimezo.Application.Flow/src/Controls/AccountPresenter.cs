/*
 * A user control that edits a bank account as three text fields: a prefix, a number and a bank
 * code. Each field is exposed as a string property that reads and writes the editor's text
 * directly. FullAccountName joins the three, leaving out the prefix with its dash, or the slash
 * with the bank, when those are empty. The bank field's button opens a bank list and, when a bank
 * is chosen, writes that row's BankCode into the field.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Brimezo.Application.Flow.Controls
{
    public partial class AccountPresenter : XtraUserControl
    {
        public AccountPresenter()
        {
            InitializeComponent();
        }

        #region Properties

        [Category("Account")]
        public string AccountPrefix
        {
            get { return txtPrefix.Text; }
            set { txtPrefix.Text = value; }
        }

        [Category("Account")]
        public string AccountNumber
        {
            get { return txtCisloUctu.Text; }
            set { txtCisloUctu.Text = value; }
        }

        [Category("Account")]
        public string AccountBank
        {
            get { return txtBanka.Text; }
            set { txtBanka.Text = value; }
        }

        #endregion

        /// <summary>
        /// Vráti kompletne zadaný účet aj s prefixom a kódom banky
        /// </summary>
        /// <returns>String</returns>
        public string FullAccountName()
        {
            string sAccount = string.Empty;
            // Example: prefix "19", number "123456" and bank "0900" give "19-123456/0900", while
            // an empty prefix and bank leave just "123456". Only an exact empty string counts as
            // missing, so a prefix of spaces still gets a dash.
            if (this.AccountPrefix != string.Empty)
            {
                sAccount += this.AccountPrefix + "-";
            }
            sAccount += this.AccountNumber;
            if (this.AccountBank != string.Empty)
            {
                sAccount += "/" + this.AccountBank;
            }
            return sAccount;
        }

        /// <summary>
        /// Returns the same joined string, so showing the control as text gives the full account.
        /// </summary>
        public override string ToString()
        {
            return FullAccountName();
        }

        #region Events

        private void txtBanka_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The bank object is disposed when the handler ends, whether or not a bank was picked.
            // The field changes only when ShowListForSelect returns true, so cancelling keeps the
            // current code.
            using (Brimezo.Application.Flow.AgendaBusinessObjects.boBanks oBank = new Brimezo.Application.Flow.AgendaBusinessObjects.boBanks())
            {
                if (oBank.ShowListForSelect())
                {
                    long nRefId = oBank.FRM.SelectedRowId();
                    object oRow = oBank.LoadRow(nRefId);
                    txtBanka.Text = Brimezo.SystemUtils.Values.GetStringValue(oRow, "BankCode");
                }
            }
        }

        #endregion Events
    }
}
