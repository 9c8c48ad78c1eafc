using System;
using System.Windows.Forms;
using Brimezo.GUI;
using Brimezo.Resources;

namespace Brimezo.Application.Flow
{
    /// <summary>
    /// New agenda dialog: the agenda's name (also the name of its data folder), its home
    /// currency, the administrator's name and password and the national bank whose rates it
    /// downloads.
    /// </summary>
    public partial class frmKaNovaAgenda : MaxKarta
    {
        public frmKaNovaAgenda()
        {
            InitializeComponent();
        }

        private void frmKaNovaAgenda_Load(object sender, EventArgs e)
        {
            Translate();
        }

        private void Translate()
        {
            label1.Text = ResHelper.GetString("wizard.agenda.string06");
            label2.Text = ResHelper.GetString("app.currency");
            label3.Text = ResHelper.GetString("wizard.agenda.string08");
            label4.Text = ResHelper.GetString("lw.password");
            label5.Text = ResHelper.GetString("wizard.agenda.string13");
            this.Text = ResHelper.GetString("bo.agenda.append");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Checks run in order and stop at the first empty field, which gets the focus; the
            // dialog stays open.
            if (lblNazovAgendy.Text.Trim() == String.Empty)
            {
                Messages.ShowMessage(ResHelper.GetString("warnings.type.namerequired"), MessageInfoType.Warning);
                lblNazovAgendy.Focus();
                this.DialogResult = DialogResult.None;
                return;
            }
            if (lblMena.Text.Trim() == String.Empty)
            {
                Messages.ShowMessage(ResHelper.GetString("warnings.type.coderequired"), MessageInfoType.Warning);
                lblMena.Focus();
                this.DialogResult = DialogResult.None;
                return;
            }
            if (lblAdminMeno.Text.Trim() == String.Empty)
            {
                Messages.ShowMessage(ResHelper.GetString("app.badusername"), MessageInfoType.Warning);
                lblAdminMeno.Focus();
                this.DialogResult = DialogResult.None;
            }
        }
    }
}
