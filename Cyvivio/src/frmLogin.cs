using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brimezo.Application.Flow;
using Brimezo.DataAccess.EntityModels.Main;
using Brimezo.Resources;

namespace Cyvivio
{
    /// <summary>
    /// Asks for the agenda, the user and the password. On OK the chosen agenda is open, logged in
    /// and set as CyvivioEnvironment.ActiveAgenda; a refused login keeps the dialog open.
    /// </summary>
    public partial class frmLogin : XtraForm, ILang
    {
        #region ctor
        public frmLogin()
        {
            InitializeComponent();
            this.Translate();

            // The registered agendas in the order of the agenda list; the open agenda is
            // preselected, otherwise the first one.
            MainDataContext mdc = new MainDataContext(CyvivioEnvironment.CsMainEntity);
            foreach (AgendaList item in mdc.AgendaListSet.ToList())
                this.cmbAgenda.AddItem(item.Name, item.AgendaID);
            this.cmbAgenda.SelectedIndex = 0;
            if (CyvivioEnvironment.IsAgenda)
                this.cmbAgenda.SelectIndexByItemData(CyvivioEnvironment.ActiveAgenda.IdentityGUID);
        }
        #endregion

        public void Translate()
        {
            this.Text = ResHelper.GetString("bo.agenda.select");
            this.lblAgenda.Text = ResHelper.GetString("wizard.agenda.string06");
            this.lblUser.Text = ResHelper.GetString("lw.username");
            this.lblPassword.Text = ResHelper.GetString("lw.password");
            this.btnStorno.Text = ResHelper.GetString("app.cancel");
        }

        /// <summary>
        /// Opens the chosen agenda and logs the user in. Agenda.Login shows the message for a wrong
        /// user or password; the dialog then stays open on the password, so OK is set only after
        /// a successful login.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Agenda agenda = new Agenda();
            agenda.LoadAgenda((Guid)this.cmbAgenda.ItemData);
            if (agenda.OpenResult != Brimezo.Shared.AgendaOpenResult.OK || !agenda.Login(this.txtUser.Text, this.txtPassword.Text))
            {
                this.txtPassword.Focus();
                return;
            }
            CyvivioEnvironment.ActiveAgenda = agenda;
            this.DialogResult = DialogResult.OK;
        }
    }
}
