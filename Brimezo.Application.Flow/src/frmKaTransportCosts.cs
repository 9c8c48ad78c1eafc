/*
 * Card form for entering a transport cost. On load it translates its captions from resource keys,
 * then switches the address editor on the second tab to company mode and loads its data. The first
 * activation focuses the date field. Each date change is passed to the currency editor as its
 * currency date. Pressing OK checks the transporter, then the date, then the amount; on the first
 * failure it warns, focuses that field and resets DialogResult to None so the modal dialog stays
 * open.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Brimezo.Shared;

using Brimezo.DataAccess;
using Brimezo.GUI;
using Brimezo.Resources;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using Brimezo.Application.Flow.Controls;
using DevExpress.XtraEditors.Repository;
using Brimezo.Homebanking;
using Brimezo.SystemUtils;

namespace Brimezo.Application.Flow
{
    public partial class frmKaTransportCosts : MaxKarta
    {
        public frmKaTransportCosts()
        {
            InitializeComponent();
        }

        private void frmKaTransportCosts_Load(object sender, EventArgs e)
        {
            Translate();

            // Overrides the designer's Full mode, and is set before LoadData is called.
            Adresa.Mode = AddressEditMode.Companies;
            Adresa.LoadData();
        }

        private void Translate()
        {
            pageBasicData.Text = ResHelper.GetString("trancost.details");
            pageGasStation.Text = ResHelper.GetString("trancost.seller");
            label1.Text = ResHelper.GetString("app.type");
            label8.Text = ResHelper.GetString("app.date");
            label5.Text = ResHelper.GetString("fuelbuys.transport");
            label2.Text = ResHelper.GetString("app.memo");

            Adresa.HeaderText = ResHelper.GetString("trancost.seller");
            Adresa.LabelFullName = ResHelper.GetString("app.name");

        }

        private void frmKaTransportCosts_Activated(object sender, EventArgs e)
        {
            // Activated fires every time the form regains focus; the IsActivated flag limits the
            // initial focus to the first activation only.
            if (IsActivated) return;

            txtDatum.Focus();
            IsActivated = true;

        }



        private void txtDatum_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps the currency editor's date in step with the document date entered here.
            ceSuma.CurrencyDate = txtDatum.DateTime;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

            // zobrazenie chyby ak je nevyplneni dodavatel
            if (cmbTransporter.IsNotSelected())
            {
                Messages.ShowMessage(ResHelper.GetString("fuelbuys.musttransporter"), MessageInfoType.Warning);
                cmbTransporter.Focus();
                DialogResult = DialogResult.None;
                return;
            }

            // zobrazenie chyby ak nie je vyplnene datum
            if (txtDatum.DateTime == DateTime.MinValue)
            {
                // A cleared DateEdit reports DateTime.MinValue, so this catches an empty date.
                Messages.ShowMessage(ResHelper.GetString("warnings.mandatorydate"), MessageInfoType.Warning);
                txtDatum.Focus();
                DialogResult = DialogResult.None;
                return;
            }

            //validacia sumy
            if (ceSuma.IsInDomesticMode)
            {
                // Which amount is checked depends on the editor's mode: in domestic mode
                // DomesticAmount, otherwise ForeignAmount. Only zero is rejected here.
                if (ceSuma.DomesticAmount == 0)
                {
                    Messages.ShowMessage(ResHelper.GetString("fuelbuys.sumrequired"), MessageInfoType.Warning);
                    ceSuma.Focus();
                    this.DialogResult = DialogResult.None;
                    return;
                }
            }
            else
            {
                if (ceSuma.ForeignAmount == 0)
                {
                    Messages.ShowMessage(ResHelper.GetString("fuelbuys.sumrequired"), MessageInfoType.Warning);
                    ceSuma.Focus();
                    this.DialogResult = DialogResult.None;
                    return;
                }
            }
            
        }

        private void tabsets_Click(object sender, EventArgs e)
        {

        }
    }
}
