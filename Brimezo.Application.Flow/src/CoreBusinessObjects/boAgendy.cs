/*
 * Maintains the register of agendas as AgendaList rows in the main data context, shown in a grid
 * with toolbar actions to create, connect and remove agendas. The constructor builds a FormHelper
 * around a frmKaAgendy card and loads the grid. Creating, connecting and registering each store
 * one row holding the agenda's GUID, display name and file path, then save. The copy button is
 * relabelled and acts as connect. Removing deletes the rows matching the selected row's AgendaID
 * unless that agenda is the one currently open.
 */
using System;
using System.Linq;
using System.Text;

using Brimezo.GUI;
using Brimezo.Application.Flow.Helpers;
using Brimezo.DataAccess;
using Brimezo.DataAccess.EntityModels;
using Brimezo.DataAccess.EntityModels.Main;
using Brimezo.Resources;
using Brimezo.SystemUtils;
using System.Windows.Forms;
using System.Data;

namespace Brimezo.Application.Flow.CoreBusinessObjects
{
    public class boAgendy : BaseBusinessObjects.MainEntity
    {
        public boAgendy() :
            base("AgendaListSet", typeof(AgendaList), GetFormHelper())
        {
            LoadData();
            FRM.RestructureForm();
            FRM.RefreshFormButtons();

            // Copy acts as connect, so it is enabled here after RestructureForm and
            // RefreshFormButtons have run, leaving this value in place.
            FRM.ListForm.BtnCopy.Enabled = true;
        }

        protected override void BtnRemove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoDisconnect();
        }

        private void DoDisconnect()
        {
            long id = FRM.SelectedRowId();
            object dr = LoadRow(id);
            // Removal is keyed on the agenda GUID rather than the row ID, so the query below
            // deletes every row registered for that agenda, duplicates included.
            Guid removeGuid = Values.GetGuidValue(dr, "AgendaID");
            // The active-agenda guard applies only when an agenda is open; a match is refused
            // before any confirmation is shown.
            if (CyvivioEnvironment.IsAgenda)
            {
                if (CyvivioEnvironment.ActiveAgenda.IdentityGUID == removeGuid)
                {
                    Messages.ShowMessage(ResHelper.GetString("agendalist.cannotremove"), MessageInfoType.Error);
                    return;
                }
            }
            if (Messages.ShowMessage(ResHelper.GetString("agendalist.removequestion"), MessageInfoType.Question) == DialogResult.Yes)
            {
                MainDataContext dc = (MainDataContext)DAT.DC;
                var query = dc.AgendaListSet.Where(n => n.AgendaID == removeGuid);
                foreach (AgendaList al in query)
                {
                    dc.DeleteObject(al);
                }
                // One Save commits all deletions together, and the refresh then reloads the data
                // context so removed rows leave the grid.
                dc.Save();
                VisualRefreshProcedure(true);
            }
        }

        protected override void VisualRefreshProcedure(bool refreshDataContext)
        {
            base.VisualRefreshProcedure(refreshDataContext);
            // Re-enabled after every base refresh, matching the constructor, so connect stays
            // available.
            FRM.ListForm.BtnCopy.Enabled = true;
        }

        protected override void btnCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoConnect();
        }

        protected override void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoAppend();
        }

        private static Helpers.FormHelper GetFormHelper()
        {
            Helpers.FormHelper h = new Helpers.FormHelper(new frmKaAgendy(),
                "bo.agenda.select",
                "bo.agenda.edit",
                "agendalist.connect",
                "agendalist.connect",
                "agendalist.connect");

            // Name and Path are bound to the card's text boxes; DoConnect later reads the file
            // path from txtCesta.
            h.Fields.DefineColumn("Name", true, 4, ResHelper.GetString("wizard.agenda.string06"), ((frmKaAgendy)h.Card).txtNazov, FormatCType.fctNone);
            h.Fields.DefineColumn("Path", true, 5, ResHelper.GetString("agendalist.path"), ((frmKaAgendy)h.Card).txtCesta, FormatCType.fctNone);

            // AgendaID has no control, so its value comes only from code, as DoConnect sets it
            // through FRM.Cache.
            h.Fields.DefineColumn("AgendaID", false, 6, "AgendaID", (Control)null);

            h.ListForm.BtnRemove.Caption = ResHelper.GetString("agendalist.removebutton");
            h.ListForm.BtnCopy.Caption = ResHelper.GetString("agendalist.copybutton");
            h.ListForm.BtnEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            h.ListForm.BtnOther.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            return h;
        }

        public static void DoSilentConnect(Guid agendaId, string displayName, string fileName)
        {
            // This static path opens its own context from CsMainEntity, skips the CanBeAddedToPool
            // check and refreshes no grid.
            MainDataContext dc = new MainDataContext(CyvivioEnvironment.CsMainEntity);
            AgendaList row = new AgendaList()
            {
                ID = dc.GenID(typeof(AgendaList).Name),
                Lock = false,
                Mark = false,
                AgendaID = agendaId,
                Name = displayName,
                Path = fileName
            };
            dc.AddToAgendaListSet(row);
            dc.Save();
        }

        protected void DoConnect()
        {
            FRM.ClearForm();

            long id = ((ICyvivioDataContext)DAT.DC).GenID(EntityType.Name);
            //id in this case is not value of AgendaID
            //bacause this field does not identify newly registered agenda
            //that's why we do not pass it to SaveRecord method here
            frmKaAgendy form = (frmKaAgendy)FRM.Card;
            // Checked and hidden so the card can only be used to connect an existing agenda file.
            form.chkPripoj.Checked = true;
            form.chkPripoj.Visible = false;
            FRM.Card.WorkMode = CardWorkMode.CardAppend;
            if (form.ShowDialog() == DialogResult.OK)
            {
                string fileName = form.txtCesta.Text;
                Agenda a = new Agenda();
                // The agenda file is loaded only to read its IdentityGUID for the pool check and
                // the AgendaID value.
                a.LoadAgenda(fileName, false);
                // If the agenda cannot be added, nothing is saved, but the grid is still
                // refreshed.
                if (Agenda.CanBeAddedToPool(a.IdentityGUID))
                {
                    // Cached before SaveRecord so the saved row carries the loaded agenda's GUID
                    // rather than an empty one.
                    FRM.Cache.SetValue("AgendaID", a.IdentityGUID);
                    SaveRecord(null, id);
                }
                VisualRefreshProcedure(true);
            }
        }

        public void DoAppend()
        {
            // CreateNew returning null means no agenda was created and nothing is written.
            Agenda a = Agenda.CreateNew();

            if (a != null)  //created guids, folder is initialized, agenda database is created and ready to use
            {
                MainDataContext dc = (MainDataContext)DAT.DC;
                AgendaList row = new AgendaList()
                {
                    ID = dc.GenID(EntityType.Name),
                    Lock = false,
                    Mark = false,
                    AgendaID = a.IdentityGUID,
                    Name = a.DisplayName,
                    Path = a.FileName
                };

                dc.AddToAgendaListSet(row);
                dc.Save();
                // LoadData rebinds the grid without the button handling that
                // VisualRefreshProcedure adds.
                LoadData();
            }
        }

        public void RegisterExistingAgenda(Agenda agenda)
        {
            // Agendas failing the pool check are skipped silently, with no row written and no
            // message shown.
            if (!Agenda.CanBeAddedToPool(agenda.IdentityGUID))
                return;

            MainDataContext dc = (MainDataContext)DAT.DC;
            AgendaList row = new AgendaList()
            {
                ID = dc.GenID(EntityType.Name),
                Lock = false,
                Mark = false,
                AgendaID = agenda.IdentityGUID,
                Name = agenda.DisplayName,
                Path = agenda.FileName
            };

            dc.AddToAgendaListSet(row);
            dc.Save();
        }

        /// <summary>
        /// parentID is ignored; the grid is bound to the full AgendaListSet query.
        /// </summary>
        public override void LoadData(long? parentID)
        {
            MainDataContext dc = (MainDataContext)DAT.DC;
            var query = from n in dc.AgendaListSet
                        select n;
            FRM.ListForm.DBGrid.DataSource = query;
        }
    }
}
