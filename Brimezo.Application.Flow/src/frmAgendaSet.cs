/*
 * Agenda settings dialog. The constructor fills the look-and-feel combo with five styles. On load,
 * the form shows the skin-name combo only for the Skin style, limits the currency controls to
 * admins, sets captions from resources, restores its cached window state, and loads the address
 * editor. On close, it writes that state back to the agenda's window cache. After the user
 * confirms, the clear-workplace button empties the window and grid caches.
 */
using System;
using System.Windows.Forms;

using DevExpress.LookAndFeel;

using Brimezo.GUI;
using Brimezo.GUI.CacheEntities;
using Brimezo.DataAccess;

using Brimezo.Resources;

namespace Brimezo.Application.Flow
{   
    public partial class frmAgendaSet : MaxKarta
    {
        public frmAgendaSet()
        {
            InitializeComponent();
            // The list is cleared first so it holds exactly these five entries. Each entry's data
            // is the integer value of its LookAndFeelStyle, which is later cast back from ItemData
            // to find the selected style.
            cmbSkin.Properties.Items.Clear();
            cmbSkin.AddItem("Flat", Convert.ToInt32(LookAndFeelStyle.Flat));
            cmbSkin.AddItem("Office 2003", Convert.ToInt32(LookAndFeelStyle.Office2003));
            cmbSkin.AddItem("Skin", Convert.ToInt32(LookAndFeelStyle.Skin));
            cmbSkin.AddItem("3D", Convert.ToInt32(LookAndFeelStyle.Style3D));
            cmbSkin.AddItem("Ultra Flat", Convert.ToInt32(LookAndFeelStyle.UltraFlat));
            
        }

        #region control event's

        private void frmAgendaSet_Load(object sender, EventArgs e)
        {
            // The skin-name combo only matters for the Skin style, so it is hidden for the other
            // four. The SelectedIndexChanged handler repeats the same test so visibility follows
            // later picks.
            cmbSkinName.Visible = ((LookAndFeelStyle)cmbSkin.ItemData == LookAndFeelStyle.Skin);
            btnMeny.Visible = CyvivioEnvironment.ActiveAgenda.UserInfo.IsAdmin;
            // Non-admins can neither change the currency nor pick the rate source. The admin flag
            // is read directly, since btnMeny.Visible stays false while its tab page is hidden.
            cmbNationalBank.Enabled = CyvivioEnvironment.ActiveAgenda.UserInfo.IsAdmin;
            Translate();

            // Restores this form's saved state from the active agenda's window cache; FormClosing
            // writes it back through the same cache.
            CyvivioEnvironment.ActiveAgenda.WindowCache.Read(this);

            Adresa.LoadData();
        }

        private void Translate()
        {
            Text = ResHelper.GetString("agendalist.settings");
            tabBasic.Text = ResHelper.GetString("agendalist.tabbasic");
            tabUser.Text = ResHelper.GetString("agendalist.tabuser");
            tabGlobalSet.Text = ResHelper.GetString("agendalist.tabglobal");
            tabCurrency.Text = ResHelper.GetString("agendalist.currency");

            // The designer's header text is blanked so the address editor shows no header here.
            Adresa.HeaderText = string.Empty;
            Adresa.LabelFullName = ResHelper.GetString("wizard.agenda.string03");
            label1.Text = ResHelper.GetString("agendalist.programlook");
            label2.Text = ResHelper.GetString("app.currency");
            label3.Text = ResHelper.GetString("wizard.agenda.string13");

            btnMeny.Text = ResHelper.GetString("app.change");
            bntClearWorkplace.Text = ResHelper.GetString("agendalist.clearworkplace");
            chkUseUICache.Text = ResHelper.GetString("agendalist.useworkplace");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
        }
        
        private void cmbSkin_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbSkinName.Visible = ((LookAndFeelStyle)cmbSkin.ItemData == LookAndFeelStyle.Skin);
        }

        #endregion

        private void frmAgendaSet_FormClosing(object sender, FormClosingEventArgs e)
        {   
            CyvivioEnvironment.ActiveAgenda.WindowCache.Write(this);
        }

        private void tabSettingControl_Click(object sender, EventArgs e)
        {
        }

        private void bntClearWorkplace_Click(object sender, EventArgs e)
        {
            // Both caches are cleared only when the user answers Yes; any other answer leaves them
            // untouched.
            if (GUI.Messages.ShowMessage(ResHelper.GetString("questions.clearworkspace"), MessageInfoType.Question) == DialogResult.Yes)
            {               
                CyvivioEnvironment.ActiveAgenda.WindowCache.Clear();
                CyvivioEnvironment.ActiveAgenda.GridCache.Clear();
            }
        }

    }
}
