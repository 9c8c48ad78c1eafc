using System;
using System.Windows.Forms;
using Brimezo.GUI;
using Brimezo.Resources;

namespace Brimezo.Application.Flow.Cards
{
    /// <summary>
    /// Asks for the agenda's new home currency and its rate: Kurz units of the current home
    /// currency for Pocet units of the new one.
    /// </summary>
    public partial class frmChangeCurrency : MaxKarta
    {
        public frmChangeCurrency()
        {
            InitializeComponent();
        }

        private void frmChangeCurrency_Load(object sender, EventArgs e)
        {
            Translate();
        }

        private void Translate()
        {
            this.Text = ResHelper.GetString("wizard.change.caption");
            label7.Text = ResHelper.GetString("exrates.currency");
            label1.Text = ResHelper.GetString("exrates.amount");
            label6.Text = ResHelper.GetString("exrates.exrate");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Without a code the agenda would be left with no home currency.
            if (txtMena.Text.Trim() == String.Empty)
            {
                Messages.ShowMessage(ResHelper.GetString("warnings.type.coderequired"), MessageInfoType.Warning);
                txtMena.Focus();
                this.DialogResult = DialogResult.None;
            }
        }
    }
}
