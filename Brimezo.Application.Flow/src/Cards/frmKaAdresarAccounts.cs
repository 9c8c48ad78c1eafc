/*
 * Serves as an editing card for one bank account, built on MaxKarta, whose editors are public
 * fields for other code to fill and read. The constructor builds the designer layout and then
 * swaps the captions for localized strings. The bank-code button opens a bank list and copies the
 * picked row's code, name and SWIFT into the form.
 */
using System;
using System.Text;
using System.Data;
using Brimezo.Application.Flow.AgendaBusinessObjects;
using Brimezo.SystemUtils;
using DevExpress.XtraEditors.Controls;

namespace Brimezo.Application.Flow.Cards
    {
    public partial class frmKaAdresarAccounts : MaxKarta 
        {
        public frmKaAdresarAccounts()
            {
            // Translate must follow InitializeComponent, because it overwrites captions the
            // designer sets; reversed, the designer text would win.
            InitializeComponent();
            Translate();
            }
        private void Translate()
            {
            label6.Text = Resources.ResHelper.GetString("contacts.accountname");
            label8.Text = Resources.ResHelper.GetString("contacts.accountnumber");
            label7.Text = Resources.ResHelper.GetString("contacts.bankcode");
            label11.Text = Resources.ResHelper.GetString("contacts.currency");
            chkUcetAgenda.Text = Resources.ResHelper.GetString("contacts.agendasaccount");
            chkUcetZahr.Text = Resources.ResHelper.GetString("contacts.foreignaccount");
            label12.Text = Resources.ResHelper.GetString("app.name");
            label13.Text = Resources.ResHelper.GetString("app.street");
            label14.Text = Resources.ResHelper.GetString("app.city");
            label15.Text = Resources.ResHelper.GetString("app.country");
            label16.Text = Resources.ResHelper.GetString("contacts.usehomebanking");
            tabBankAddress.Text = Resources.ResHelper.GetString("contacts.bankaddress");
            }

        private void txtKodBanky_ButtonClick(object sender, ButtonPressedEventArgs e)
            {
            using(boBanks bo = new boBanks())
                {
                // Fields change only when the list returns true; otherwise typed values stay, and
                // the bank object is disposed either way.
                if(bo.ShowListForSelect())
                    {
                    Object currRecord = bo.LoadCurrentRow();
                    txtKodBanky.Text = Values.GetStringValue(currRecord, "BankCode");
                    txtBankaNazov.Text = Values.GetStringValue(currRecord, "Name");
                    txtSwift.Text = Values.GetStringValue(currRecord, "Swift");
                    }
                }
            }
        }
    }
