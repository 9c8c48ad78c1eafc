using System;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using Brimezo.Application.Flow;
using Brimezo.Application.Flow.CoreBusinessObjects;
using Brimezo.DataAccess.EntityModels;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.DataAccess.EntityModels.Main;
using Brimezo.GUI;
using Brimezo.GUI.Forms;

namespace Flow.Tests
{
    /// <summary>
    /// The program's environment in a folder of its own, and fresh agendas made as the program
    /// makes them: added to the agenda list through the new agenda dialog, then opened from the
    /// list and logged into.
    /// </summary>
    static class Env
    {
        public const string Admin = "admin", Password = "heslo";
        static bool started;

        public static Agenda NewAgenda()
        {
            if (!started)
            {
                string dir = Path.Combine(Path.GetTempPath(), "flow-" + Guid.NewGuid().ToString("N")) + "/";
                // the language asked for on the first start: Slovak, the language of the cards
                using (new Dialogs(f => { ((frmSelectLanguage)f).cmbLangs.EditValue = new LangItem("1051", ""); f.DialogResult = DialogResult.OK; }))
                    started = CyvivioEnvironment.StartEnvironment(dir);
            }
            string name = "A" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (new Dialogs(f =>
            {
                frmKaNovaAgenda card = (frmKaNovaAgenda)f;
                card.lblNazovAgendy.Text = name;
                card.lblAdminMeno.Text = Admin;
                card.txtPassword.Text = Password;
                card.btnOK.PerformClick();
            }))
            using (boAgendy agendas = new boAgendy())
                agendas.DoAppend();
            // opened from the agenda list as the login does
            Agenda agenda = new Agenda();
            agenda.LoadAgenda(new MainDataContext(CyvivioEnvironment.CsMainEntity).AgendaListSet.Single(n => n.Name == name).AgendaID);
            agenda.Login(Admin, Password);
            CyvivioEnvironment.ActiveAgenda = agenda;
            return agenda;
        }

        /// <summary>Stores a record the job under test reads, with an ID from the agenda's generator.</summary>
        public static T Add<T>(AgendaDataContext dc, T entity, string set) where T : class
        {
            typeof(T).GetProperty("ID").SetValue(entity, dc.GenID(typeof(T).Name), null);
            dc.AddObject(set, entity);
            dc.Save();
            return entity;
        }
    }
}
