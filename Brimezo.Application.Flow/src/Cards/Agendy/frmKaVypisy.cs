using System;
using System.Windows.Forms;
using Brimezo.GUI;
using Brimezo.Resources;

namespace Brimezo.Application.Flow.Cards.Agendy
{
    /// <summary>
    /// Card of one bank statement item: date, type, statement number, amount, the own and the
    /// partner's account, the payment symbols and texts.
    /// </summary>
    public partial class frmKaVypisy : MaxKarta
    {
        public frmKaVypisy()
        {
            InitializeComponent();
        }

        private void frmKaVypisy_Load(object sender, EventArgs e)
        {
            Translate();
        }

        private void Translate()
        {
            label8.Text = ResHelper.GetString("app.date");
            label1.Text = ResHelper.GetString("app.type");
            label2.Text = ResHelper.GetString("bankstatements.number");
            label3.Text = ResHelper.GetString("app.text");
            label9.Text = ResHelper.GetString("app.variablesymbol");
            label10.Text = ResHelper.GetString("app.constantsymbol");
            label11.Text = ResHelper.GetString("app.specificsymbol");
            label4.Text = ResHelper.GetString("bankstatements.itemid");
            label5.Text = ResHelper.GetString("contacts.accountnumber");
            label6.Text = ResHelper.GetString("bankstatements.contranumber");
            label7.Text = ResHelper.GetString("bankstatements.contraaccountname");
            label12.Text = ResHelper.GetString("bankstatements.addinfo");
        }

        private void txtDatum_EditValueChanged(object sender, EventArgs e)
        {
            // The amount editor looks up its rate for the statement date.
            ceSuma.CurrencyDate = txtDatum.DateTime;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty DateEdit reports DateTime.MinValue; the card stays open until a date is
            // entered.
            if (txtDatum.DateTime == DateTime.MinValue)
            {
                Messages.ShowMessage(ResHelper.GetString("warnings.mandatorydate"), MessageInfoType.Warning);
                txtDatum.Focus();
                this.DialogResult = DialogResult.None;
            }
        }
    }
}
