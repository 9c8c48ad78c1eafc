/*
 * Runs a list form for one entity set. It wires the form's toolbar, grid and tab events to add,
 * copy, edit, remove, lock and mark actions, and each action ends by reloading the list through
 * VisualRefreshProcedure. Rows are fetched from the data helper's object context by their "ID"
 * key, shown on a card, and saved back through the same context. Child records held in SubObjects
 * are staged under the negated record id while a card is open. On OK, SaveRecord copies them to
 * the real id and drops the staged copies; on cancel, DeleteSubObjectFromMaster removes them. Bulk
 * lock, unlock and delete of marked rows run SQL directly against the mapped store table.
 */
using System;
using System.Data;
using System.Data.Objects;
using System.Windows.Forms;
using Brimezo.Application.Flow.Helpers;
using Brimezo.DataAccess;
using Brimezo.DataAccess.EntityModels;
using Brimezo.GUI;
using Brimezo.Resources;
using Brimezo.SystemUtils;
using Brimezo.SystemUtils.Exceptions;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

namespace Brimezo.Application.Flow.BaseBusinessObjects
{
    public abstract partial class EntityBusinessObject : IDisposable
    {
        protected string EntitySetName { get; private set; }
        protected Type EntityType { get; private set; }
        protected long UserID { get; private set; }
        /// <summary>
        /// When not null, SaveRecord writes ParentID into the property of this name on every saved
        /// row. The constructor resets it to null, so by default no parent value is written.
        /// </summary>
        public string ParentEntityKeyField { get; set; }
        /// <summary>
        /// Passed to LoadData on every refresh and written into ParentEntityKeyField on save. It
        /// may be null.
        /// </summary>
        protected long? ParentID { get; set; }
        public FormHelper FRM { get; private set; }
        protected IDataHelper DAT { get; private set; }
        /// <summary>
        /// Decides what Enter or a double-click does in the grid: EditMode clicks Edit, any other
        /// mode clicks Select. ShowListForEdit and ShowListForSelect set it.
        /// </summary>
        protected BusinessWorkMode WorkMode { get; set; }
        public IReportManager ReportManager { get; set; }
        protected BusinessSubObjectCollection SubObjects { get; set; }
        /// <summary>
        /// When false, switching tab pages no longer reloads the data context and the list.
        /// </summary>
        protected bool EnabledTabDataLoading { get; set; }
        private bool allowStrongDelete;

        /// <summary>
        /// Whether "delete marked" is offered; setting it rebuilds the Other popup.
        /// </summary>
        protected bool AllowStrongDelete
        {
            get { return this.allowStrongDelete; }
            set
            {
                this.allowStrongDelete = value;
                this.ConstructOtherPopup();
            }
        }

        protected EntityBusinessObject(string entitySetName, Type entityType, FormHelper formHelper, IDataHelper dataHelper)
        {
            // A missing data helper and an empty set name are rejected before any state is
            // assigned.
            if (dataHelper == null)
                throw new NullReferenceException("BusinessObject: DatHelper is null");

            if (string.IsNullOrEmpty(entitySetName))
                throw new CyvivioBusinessException("EntitySetName missing");

            this.EntitySetName = entitySetName;
            this.EntityType = entityType;
            // Holds the active agenda's user ID, or 0 when no agenda is active.
            this.UserID = CyvivioEnvironment.IsAgenda ? CyvivioEnvironment.ActiveAgenda.UserInfo.ID : 0;
            this.FRM = formHelper;
            // Handlers are wired here, before the data helper is assigned; the popup is built again
            // by each setting of AllowStrongDelete, here and in the subclasses.
            this.InitFormHelper();
            this.DAT = dataHelper;
            this.ParentEntityKeyField = null;
            this.AllowStrongDelete = true;
            this.EnabledTabDataLoading = true;
        }

        private void InitFormHelper()
        {
            this.FRM.ListForm.BtnAdd.ItemClick += new ItemClickEventHandler(btnAdd_ItemClick);
            this.FRM.ListForm.BtnCopy.ItemClick += new ItemClickEventHandler(btnCopy_ItemClick);
            this.FRM.ListForm.BtnEdit.ItemClick += new ItemClickEventHandler(BtnEdit_ItemClick);
            this.FRM.ListForm.BtnRemove.ItemClick += new ItemClickEventHandler(BtnRemove_ItemClick);
            this.FRM.ListForm.TabRecords.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(TabRecords_SelectedPageChanged);
            this.FRM.ListForm.DBGridView.DoubleClick += new EventHandler(DBGridView_DoubleClick);
            this.FRM.ListForm.DBGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(DBGridView_KeyDown);
            this.ConstructOtherPopup();
        }

        /// <summary>
        /// Builds an EntityKey from the container-qualified set name and the key member "ID".
        /// GetObjectByKey returns the object already tracked by the context, or fetches it, and
        /// throws when no row has that id.
        /// </summary>
        public object LoadRow(long id)
        {
            string entitySetFullName = this.DAT.DC.MetadataWorkspace.GetEntitySetFullName(this.EntitySetName);
            EntityKey rKey = new EntityKey(entitySetFullName, "ID", id);

            return this.DAT.DC.GetObjectByKey(rKey);
        }

        /// <summary>
        /// Reload order matters. The context is refreshed first, when asked, so LoadData(ParentID)
        /// sees rows changed outside it. The grid is redrawn, focus moves to the last visible row,
        /// and the buttons are re-enabled to match. Callers that want the old focus back set
        /// FocusedRowHandle after this call.
        /// </summary>
        protected virtual void VisualRefreshProcedure(bool refreshDataContext)
        {
            if (refreshDataContext)
                this.DAT.Reload();

            this.LoadData(ParentID);
            this.FRM.ListForm.DBGridView.RefreshData();

            // An empty grid has no last row, so the move is skipped.
            if (this.FRM.ListForm.DBGridView.RowCount > 0)
                this.FRM.ListForm.DBGridView.MoveLastVisible();

            this.FRM.RefreshFormButtons();
        }

        public bool HasSubObjects
        {
            get { return this.SubObjects != null && this.SubObjects.Count > 0; }
        }

        /// <summary>
        /// Clearing the links first keeps repeated calls from duplicating items; it is called from
        /// InitFormHelper and from every set of AllowStrongDelete. Lock and unlock items are added
        /// on every call, the delete item only while AllowStrongDelete is true.
        /// </summary>
        protected virtual void ConstructOtherPopup()
        {
            this.FRM.ListForm.BtnOther.ButtonStyle = BarButtonStyle.DropDown;
            this.FRM.ListForm.OtherPopup.ClearLinks();

            BarButtonItem rBarButton = new BarButtonItem(this.FRM.ListForm.OtherPopup.Manager, ResHelper.GetString("list.markedlock"));
            rBarButton.ItemClick += new ItemClickEventHandler(this.MarkedLock_ItemClick);
            this.FRM.ListForm.OtherPopup.AddItem(rBarButton);

            rBarButton = new BarButtonItem(this.FRM.ListForm.OtherPopup.Manager, ResHelper.GetString("list.markedunlock"));
            rBarButton.ItemClick += new ItemClickEventHandler(this.MarkedUnlock_ItemClick);
            this.FRM.ListForm.OtherPopup.AddItem(rBarButton);

            if (this.AllowStrongDelete)
            {
                rBarButton = new BarButtonItem(this.FRM.ListForm.OtherPopup.Manager, ResHelper.GetString("list.markeddelete"));
                rBarButton.ItemClick += new ItemClickEventHandler(this.MarkedDelete_ItemClick);
                this.FRM.ListForm.OtherPopup.AddItem(rBarButton);
                this.FRM.ListForm.BtnOther.DropDownControl.Activator = FRM.ListForm.BtnOther;
            }
        }

        /// <summary>
        /// Returns whatever the grid is currently bound to, without querying again.
        /// </summary>
        public object GetLoadedData()
        {
            return this.FRM.ListForm.DBGrid.DataSource;
        }

        /// <summary>
        /// PrepareFormForRecord(CardAppend) generates the new id and loads the staged children for
        /// its negative. On OK the record is saved under that id and the method returns true. On
        /// cancel only the staged children are removed and it returns false.
        /// </summary>
        public virtual bool PerformAddNew()
        {
            this.FRM.ClearForm();
            long rNewId = this.PrepareFormForRecord(CardWorkMode.CardAppend);

            if (this.FRM.DisplayCard(CardWorkMode.CardAppend) == DialogResult.OK)
            {
                this.SaveRecord(null, rNewId);
                return true;
            }
            else
            {
                this.DeleteSubObjectFromMaster(rNewId);
                return false;
            }
        }

        /// <summary>
        /// The HasSubObjects check throws before the question and outside the try, so it is not
        /// wrapped. The direct DELETE removes rows with Mark = 1 and Lock = 0, that is marked and
        /// unlocked, and does not touch child records. Any failure after the question is rethrown
        /// as CyvivioBusinessException.
        /// </summary>
        private void MarkedDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.AllowStrongDelete)
            {
                if (this.HasSubObjects)
                    throw new CyvivioBusinessException("Object which contains child objects cannot be a strong deleted!");

                try
                {
                    DialogResult rMsgResult = Messages.ShowMessage(ResHelper.GetString("questions.removemarked"), MessageInfoType.Question);

                    if (rMsgResult == DialogResult.Yes)
                    {
                        ObjectContext context = this.DAT.DC;
                        MappingCollection mappings = context.GetMappings();
                        // Only the store table name from the mapping is formatted into the SQL;
                        // the mark and lock values go in as parameters.
                        var command = String.Format("DELETE {0} WHERE (Mark = @mark) AND (Lock = @lock)", mappings[this.EntitySetName].StorageName);
                        DirectCommand dc = new DirectCommand(command, context.GetStoreConnection());
                        dc.AddParameter("@mark", 1);
                        dc.AddParameter("@lock", 0);
                        dc.Execute();

                        // The SQL bypassed the object context, so the refresh reloads the context
                        // before the list is rebuilt.
                        this.VisualRefreshProcedure(true);
                    }
                }
                catch (Exception ex)
                {
                    throw new CyvivioBusinessException(ex);
                }
            }
        }

        private void MarkedUnlock_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoLock(false);
        }

        private void MarkedLock_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoLock(true);
        }

        /// <summary>
        /// Sets Lock to newLock on every row whose Mark is 1, whatever its current lock. Locking
        /// therefore shields the marked rows from the marked delete and from BtnRemove, which
        /// refuses locked rows. The list is reloaded afterwards, and failures are wrapped in
        /// CyvivioBusinessException.
        /// </summary>
        private void DoLock(bool newLock)
        {
            try
            {
                ObjectContext context = this.DAT.DC;
                MappingCollection mappings = context.GetMappings();
                var command = String.Format("UPDATE {0} SET Lock = @lock WHERE Mark = @mark", mappings[this.EntitySetName].StorageName);
                DirectCommand dc = new DirectCommand(command, this.DAT.DC.GetStoreConnection());
                dc.AddParameter("@lock", newLock);
                dc.AddParameter("@mark", 1);
                dc.Execute();

                this.VisualRefreshProcedure(true);
            }
            catch (Exception ex)
            {
                throw new CyvivioBusinessException(ex);
            }
        }

        /// <summary>
        /// Enter does the same as a double-click, Ctrl+F best-fits the columns, Ctrl+E exports the
        /// grid to .xlsx and Ctrl+P exports it to PDF. Each export first asks for a file name and
        /// does nothing if the dialog is cancelled.
        /// </summary>
        private void DBGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                this.DoubleClickOrEnter();
                return;
            }

            if (e.KeyCode == System.Windows.Forms.Keys.F && e.Control)
            {
                this.FRM.ListForm.DBGridView.BestFitColumns();
                return;
            }

            if (e.KeyCode == System.Windows.Forms.Keys.E && e.Control)
            {
                using (var SFD = new System.Windows.Forms.SaveFileDialog())
                {
                    SFD.Title = "Save as Excel 2007";
                    SFD.DefaultExt = "xlsx";
                    SFD.Filter = "Excel 2007|*.xlsx";

                    if (SFD.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        this.FRM.ListForm.DBGridView.ExportToXlsx(SFD.FileName, new XlsxExportOptions(TextExportMode.Value, true));
                }
            }

            if (e.KeyCode == System.Windows.Forms.Keys.P && e.Control)
            {
                using (var SFD = new System.Windows.Forms.SaveFileDialog())
                {
                    SFD.Title = "Save as Adobe PDF";
                    SFD.DefaultExt = "pdf";
                    SFD.Filter = "PDF document|*.pdf";

                    if (SFD.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        this.FRM.ListForm.DBGridView.ExportToPdf(SFD.FileName);
                }
            }
        }

        /// <summary>
        /// A double-click on the Mark or Lock column toggles that flag in the database. A
        /// double-click on any other column acts like Enter.
        /// </summary>
        private void DBGridView_DoubleClick(object sender, EventArgs e)
        {
            string rFieldName = this.FRM.ListForm.DBGridView.FocusedColumn.FieldName;

            switch (rFieldName)
            {
                case "Mark":
                case "Lock":
                    this.DoBoolean(rFieldName);
                    break;
                default:
                    this.DoubleClickOrEnter();
                    break;
            }
        }

        /// <summary>
        /// Goes through the buttons rather than the handlers, so the buttons' enabled state also
        /// governs the grid shortcut.
        /// </summary>
        private void DoubleClickOrEnter()
        {
            if (this.WorkMode == BusinessWorkMode.EditMode)
            {
                if (this.FRM.ListForm.BtnEdit.Enabled)
                    this.FRM.ListForm.BtnEdit.ClickNow();
            }
            else
            {
                if (this.FRM.ListForm.BtnSelect.Enabled)
                    this.FRM.ListForm.BtnSelect.ClickNow();
            }
        }

        /// <summary>
        /// Every page change reloads the context and the list, unless EnabledTabDataLoading is
        /// false.
        /// </summary>
        private void TabRecords_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (this.EnabledTabDataLoading)
                this.VisualRefreshProcedure(true);
        }

        /// <summary>
        /// The row is fetched fresh by the selected id. A locked row is refused with a warning.
        /// PreDeleteRecord can veto the removal before the user is asked. On Yes, the master row
        /// and the children under its real id (not the negated one) are deleted, one Save follows,
        /// and PostDeleteRecord receives the deleted object after the refresh.
        /// </summary>
        protected virtual void BtnRemove_ItemClick(object sender, ItemClickEventArgs e)
        {
            long rRowID = this.FRM.SelectedRowId();
            object rRow = this.LoadRow(rRowID);
            bool rLocked = rRow.GetBooleanValue("Lock");

            if (rLocked)
            {
                Messages.ShowMessage(ResHelper.GetString("warnings.lockedrecord"), MessageInfoType.Warning);
                return;
            }

            if (!this.PreDeleteRecord(rRow))
                return;

            DialogResult rMsgResult = Messages.ShowMessage(ResHelper.GetString("question.removerecord"), MessageInfoType.Question);

            if (rMsgResult == DialogResult.Yes)
            {
                this.DAT.DC.DeleteObject(rRow);

                if (this.HasSubObjects)
                {
                    foreach (BusinessSubObject subObj in this.SubObjects)
                        subObj.DeleteData(rRowID);
                }

                this.DAT.DC.Save();
                this.VisualRefreshProcedure(true);
                this.PostDeleteRecord(rRow);
            }
        }

        /// <summary>
        /// Reads the flag from the fetched row, inverts it and saves; for example, Lock false
        /// becomes true. The refresh moves focus to the last row, so the handle focused before is
        /// restored afterwards. Failures are rethrown as CyvivioBusinessException.
        /// </summary>
        private void DoBoolean(string fieldName)
        {
            try
            {
                long rRowID = this.FRM.SelectedRowId();
                object rRow = this.LoadRow(rRowID);
                int rSelectedRowHandle = this.FRM.ListForm.DBGridView.FocusedRowHandle;
                bool rBoolField = rRow.GetBooleanValue(fieldName);
                rBoolField = !rBoolField;
                rRow.SetObjectValue(fieldName, rBoolField);
                this.DAT.DC.Save();
                this.VisualRefreshProcedure(true);
                this.FRM.ListForm.DBGridView.FocusedRowHandle = rSelectedRowHandle;
            }
            catch (Exception ex)
            {
                throw new CyvivioBusinessException(ex);
            }
        }

        /// <summary>
        /// A group row opens no card; its expansion is toggled and the method returns. Otherwise
        /// PrepareFormForRecord(CardEdit) returns the selected id and stages a copy of its children
        /// under the negated id. The fetched row fills the card. OK writes the card back into the
        /// same tracked object and saves; cancel discards the staged children. The focused handle
        /// is restored at the end.
        /// </summary>
        protected virtual void BtnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            int rSelectedRowHandle = this.FRM.ListForm.DBGridView.FocusedRowHandle;

            if (this.FRM.ListForm.DBGridView.IsGroupRow(rSelectedRowHandle))
            {
                // not allow to edit grouped row
                if (this.FRM.ListForm.DBGridView.GetRowExpanded(rSelectedRowHandle))
                    this.FRM.ListForm.DBGridView.CollapseMasterRow(rSelectedRowHandle);
                else
                    this.FRM.ListForm.DBGridView.ExpandMasterRow(rSelectedRowHandle);

                return;
            }

            long rRowID = this.PrepareFormForRecord(CardWorkMode.CardEdit);
            var rRow = this.LoadRow(rRowID);
            this.FRM.RowToForm(rRow, CardWorkMode.CardEdit);

            if (this.FRM.DisplayCard(CardWorkMode.CardEdit) == DialogResult.OK)
            {
                this.FRM.FormToRow(rRow, CardWorkMode.CardEdit);
                this.SaveRecord(rRow, rRowID);
            }
            else
            {
                this.DeleteSubObjectFromMaster(rRowID);
            }

            this.FRM.ListForm.DBGridView.FocusedRowHandle = rSelectedRowHandle;
        }

        /// <summary>
        /// The source row comes from the selected id, while PrepareFormForRecord generates the new
        /// id and clones the source's children under its negative. The card is filled from the
        /// source. Passing null to SaveRecord makes it build a new entity rather than change the
        /// source.
        /// </summary>
        protected virtual void btnCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            long rRowID = this.FRM.SelectedRowId();
            object rRow = this.LoadRow(rRowID);
            long rNewID = this.PrepareFormForRecord(CardWorkMode.CardCopy);
            this.FRM.RowToForm(rRow, CardWorkMode.CardCopy);

            if (this.FRM.DisplayCard(CardWorkMode.CardCopy) == DialogResult.OK)
            {
                this.SaveRecord(null, rNewID);
            }
            else
            {
                this.DeleteSubObjectFromMaster(rNewID);
            }
        }

        /// <summary>
        /// Worked cases, with selected id 42 and GenID returning 57. Edit returns 42, clones 42's
        /// children to -42 and loads -42. Copy returns 57, clones 42's children to -57 and loads
        /// -57. Append returns 57 and loads the empty staging set -57 without cloning. The negated
        /// id is the staging key that SaveRecord and DeleteSubObjectFromMaster expect.
        /// </summary>
        protected virtual long PrepareFormForRecord(CardWorkMode Mode)
        {
            long rId = this.FRM.SelectedRowId();
            long rParentId = rId;

            if (Mode == CardWorkMode.CardCopy || Mode == CardWorkMode.CardAppend)
            {
                rId = ((ICyvivioDataContext)DAT.DC).GenID(this.EntityType.Name);
            }

            if (this.HasSubObjects)
            {
                if (Mode != CardWorkMode.CardAppend)
                    this.SubObjects.CloneDataByParentID(rParentId, rId * -1);

                this.SubObjects.LoadDataByParentID(rId * -1);
            }

            return rId;
        }

        /// <summary>
        /// Matches PerformAddNew, but it calls LoadData on each child object for the staging id
        /// instead of going through PrepareFormForRecord, and it never reads the selected row.
        /// </summary>
        protected virtual void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.FRM.ClearForm();
            long rNewId = ((ICyvivioDataContext)DAT.DC).GenID(this.EntityType.Name);

            if (this.HasSubObjects)
            {
                foreach (BusinessSubObject subObj in this.SubObjects)
                    subObj.LoadData(rNewId * -1);
            }

            if (this.FRM.DisplayCard(CardWorkMode.CardAppend) == DialogResult.OK)
            {
                this.SaveRecord(null, rNewId);
            }
            else
            {
                this.DeleteSubObjectFromMaster(rNewId);
            }
        }

        /// <summary>
        /// The branch follows FRM.Card.WorkMode, not whether savingRow is null. For append and
        /// copy, a new EntityType instance is built with its parameterless constructor, filled from
        /// the card, and given ID = id with Mark and Lock false. For edit, the caller's
        /// already-filled row is used. Children are moved from -id to id; for edit, id 42's
        /// existing children are deleted first, then -42's copied to 42, then -42's removed.
        /// PreSaveRecord runs before the single Save, and PostSaveRecord runs after the refresh.
        /// </summary>
        protected virtual void SaveRecord(object savingRow, long id)
        {
            object rSavingRow = savingRow;

            switch (this.FRM.Card.WorkMode)
            {
                case CardWorkMode.CardAppend:
                case CardWorkMode.CardCopy:
                    rSavingRow = Activator.CreateInstance(this.EntityType);
                    this.FRM.FormToRow(rSavingRow, CardWorkMode.CardAppend);

                    // New object
                    rSavingRow.SetObjectValue("ID", id);
                    rSavingRow.SetObjectValue("Mark", false);
                    rSavingRow.SetObjectValue("Lock", false);
                    break;
            }

            // Runs after FormToRow, so it overrides any parent value the card wrote.
            if (this.ParentEntityKeyField != null)
                rSavingRow.SetObjectValue(this.ParentEntityKeyField, this.ParentID);

            if (this.HasSubObjects)
            {
                foreach (BusinessSubObject subObj in this.SubObjects)
                {
                    switch (this.FRM.Card.WorkMode)
                    {
                        case CardWorkMode.CardAppend:
                        case CardWorkMode.CardCopy:
                            subObj.CloneData((id * -1), id);  // flip id to negative value for managed clone transaction
                            subObj.DeleteData(id * -1);  // remove temporary sub objects
                            break;
                        case CardWorkMode.CardEdit:
                            subObj.DeleteData(id);
                            subObj.CloneData((id * -1), id);  // flip id to negative value for managed clone transaction
                            subObj.DeleteData(id * -1);  // remove temporary sub objects
                            break;
                    }
                }
            }

            this.PreSaveRecord(rSavingRow);

            // Edited rows were fetched through this context and are already tracked, so only new
            // rows are added.
            if (this.FRM.Card.WorkMode != CardWorkMode.CardEdit)
                this.DAT.DC.AddObject(this.EntitySetName, rSavingRow);

            this.DAT.DC.Save();
            this.VisualRefreshProcedure(true);
            this.PostSaveRecord(rSavingRow);
        }

        /// <summary>
        /// Expects the real or new record id and removes only the staged children at its negative.
        /// For example, cancelling an edit of 42 clears -42 and leaves 42's children as they were.
        /// </summary>
        protected void DeleteSubObjectFromMaster(long idRecord)
        {
            if (this.HasSubObjects)
            {
                foreach (BusinessSubObject subObj in this.SubObjects)
                    subObj.DeleteData(idRecord * -1);
            }
        }

        /// <summary>
        /// Runs once the row is filled and the children sit under the real id, before the row is
        /// added and saved. The default does nothing.
        /// </summary>
        protected virtual void PreSaveRecord(object row)
        {
        }

        /// <summary>
        /// Runs after the save and the list reload.
        /// </summary>
        protected virtual void PostSaveRecord(object row)
        {
        }

        /// <summary>
        /// Returning false cancels the removal before the confirmation question. The default allows
        /// it.
        /// </summary>
        protected virtual bool PreDeleteRecord(object row)
        {
            return true;
        }

        /// <summary>
        /// Receives the deleted object after the save and the list reload.
        /// </summary>
        protected virtual void PostDeleteRecord(object row)
        {
        }

        public void LoadData()
        {
            this.LoadData(null);
        }

        /// <summary>
        /// Sets edit mode, so Enter and double-click open the card. The dialog result is ignored.
        /// </summary>
        public void ShowListForEdit()
        {
            this.WorkMode = BusinessWorkMode.EditMode;
            this.FRM.DisplayList(this.WorkMode, false);
        }

        public bool ShowListForSelect()
        {
            return ShowListForSelect(false);
        }

        /// <summary>
        /// Fetches through the context, so the result is the tracked object for the selected id.
        /// </summary>
        public object LoadCurrentRow()
        {
            long rowID = this.FRM.SelectedRowId();
            return this.LoadRow(rowID);
        }

        /// <summary>
        /// Sets select mode, so Enter and double-click press Select. Returns true only when the
        /// list dialog closes with OK.
        /// </summary>
        public bool ShowListForSelect(bool InitializeAdd)
        {
            this.WorkMode = BusinessWorkMode.SelectMode;

            if (this.FRM.DisplayList(this.WorkMode, InitializeAdd) == DialogResult.OK)
                return true;

            return false;
        }

        /// <summary>
        /// Only drops the references; the data helper is not disposed here.
        /// </summary>
        public void Dispose()
        {
            this.DAT = null;
            this.FRM = null;
        }
    }
}
