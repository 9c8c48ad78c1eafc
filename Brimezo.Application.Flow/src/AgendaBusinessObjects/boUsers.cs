/*
 * Lists and edits user accounts on a frmKaUser card, and which rows are listed depends on whether
 * the signed-in user is an admin. The constructor hooks the clear and row-to-form events and then
 * loads the list. The save and delete overrides apply the admin rules to each record.
 */
using System;
using System.Linq;
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Application.Flow.Helpers;
using Brimezo.Resources;
using System.Windows.Forms;
using Brimezo.SystemUtils;
using Brimezo.SystemUtils.Exceptions;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    /// <summary>
    /// Evidencia pouzivatelov
    /// </summary>
    public class boUsers : AgendaEntity
    {
        #region Constructors

        public boUsers()
            : base("UserSet", typeof(User), GetFormHelper())
        {
            //FORM
            FRM.OnClearForm += new EventHandler(FRM_OnClearForm);
            FRM.OnRowToForm += new EventHandler<RowEventArgs>(FRM_OnRowToForm);

            LoadData();
            FRM.RestructureForm();
            FRM.RefreshFormButtons();
        }
        #endregion

        #region Override

        /// <summary>
        /// Zaplni Dataset
        /// </summary>
        /// <param name="parentID">Pre child objekty. ak je null, zoznamy sa nenaplnaju</param>
        public override void LoadData(long? parentID)
        {
            AgendaDataContext dc = (AgendaDataContext)DAT.DC;
            //Ak je ADMIN, vidi vsetkyh
            if (CyvivioEnvironment.ActiveAgenda.UserInfo.IsAdmin)
            {
                // An admin gets every user. Otherwise the query keeps only the row whose ID equals
                // the signed-in user's ID. Either query is bound to the grid without ToList.
                var task = from n in dc.UserSet select n;
                FRM.ListForm.DBGrid.DataSource = task;
                
            }
            else  //Ak nie je admin, tak prihlaseny uzivatel vidi sam seba
            {
                var task = from n in dc.UserSet where n.ID == CyvivioEnvironment.ActiveAgenda.UserInfo.ID select n;
                FRM.ListForm.DBGrid.DataSource = task;
            }
        }

        /// <summary>
        /// Before saving, Password is replaced by its ToHash result and IsAdmin is recomputed.
        /// IsAdmin is true only when the row is the signed-in user and that user is an admin, so an
        /// admin saving another user's row sets that row's IsAdmin to false.
        /// </summary>
        protected override void PreSaveRecord(object row)
        {
            ((User)row).Password = ((User)row).Password.ToHash();
            ((User)row).IsAdmin = ((User)row).ID == CyvivioEnvironment.ActiveAgenda.UserInfo.ID && CyvivioEnvironment.ActiveAgenda.UserInfo.IsAdmin;
        }
        #endregion

        #region Events

        /// <summary>
        /// Whenever a row is put on the card, both password boxes are emptied.
        /// </summary>
        void FRM_OnRowToForm(object sender, RowEventArgs e)
        {
            ((frmKaUser)FRM.Card).txtPasswordA.Text = string.Empty;
            ((frmKaUser)FRM.Card).txtPasswordB.Text = string.Empty;
        }

        void FRM_OnClearForm(object sender, EventArgs e)
        {
            // IsAdmin has no card control in GetFormHelper, so when the card is cleared its false
            // value is set here through FRM.Cache.
            FRM.Cache.SetValue("IsAdmin", false);
        }

        protected override bool PreDeleteRecord(object row)
        {
            // Returns false for any admin row and for the signed-in user's own row, and true for
            // every other user.
            bool _isSelf = ((User)row).ID == CyvivioEnvironment.ActiveAgenda.UserInfo.ID;
            if (((User)row).IsAdmin || _isSelf)
                return false;

            return true;
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Inicializuje Helper
        /// </summary>
        /// <returns>Pripravený Helper</returns>
        private static FormHelper GetFormHelper()
        {
            FormHelper helper = new FormHelper(new frmKaUser(), "bo.users.select", "bo.users.edit", "bo.user.append", "bo.user.edit", "bo.user.copy");
            // IsAdmin is shown as a standard check column with a null control; its stored value is
            // set by PreSaveRecord.
            helper.Fields.DefineColumn("IsAdmin", true, 4, "Admin", null, FormatCType.fctStandardCheck);
            helper.Fields.DefineColumn("UserName", true, 5, ResHelper.GetString("wizard.agenda.string08"), ((frmKaUser)helper.Card).txtNazov);
            helper.Fields.DefineColumn("DisplayName", true, 6, ResHelper.GetString("addedit.simplename"), ((frmKaUser)helper.Card).txtFullName);
            helper.Fields.DefineColumn("Password", false, 7, ResHelper.GetString("lw.password"), ((frmKaUser)helper.Card).txtPasswordA);
            return helper;
        }
        #endregion
    }
}
