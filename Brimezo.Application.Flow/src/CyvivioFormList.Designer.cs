using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
namespace Brimezo.Application.Flow
{
    public class CyvivioFormList : DevExpress.XtraEditors.XtraForm, ListFormObjects.IListForm, GUI.CacheEntities.IWindowSizeCacheable, GUI.CacheEntities.IGridStateCacheable, GUI.CacheEntities.IWindowIdentity
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CyvivioFormList));
            this.AgendaListBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnSelect = new DevExpress.XtraBars.BarButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnRemove = new DevExpress.XtraBars.BarButtonItem();
            this.btnOther = new DevExpress.XtraBars.BarButtonItem();
            this.OtherPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imglstToolbar = new System.Windows.Forms.ImageList(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.genericPopupImages = new System.Windows.Forms.ImageList(this.components);
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.tabRecords = new DevExpress.XtraTab.XtraTabControl();
            this.tabAll = new DevExpress.XtraTab.XtraTabPage();
            this.dbGrid = new DevExpress.XtraGrid.GridControl();
            this.dbGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rchkEU = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rchkMarked = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rchkLocked = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rMemo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.rchkSystem = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rchkStandard = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.GenericPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.AgendaListBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRecords)).BeginInit();
            this.tabRecords.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rchkEU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rchkMarked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rchkLocked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rchkSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rchkStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GenericPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // AgendaListBarManager
            // 
            this.AgendaListBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.barStatus});
            this.AgendaListBarManager.DockControls.Add(this.barDockControlTop);
            this.AgendaListBarManager.DockControls.Add(this.barDockControlBottom);
            this.AgendaListBarManager.DockControls.Add(this.barDockControlLeft);
            this.AgendaListBarManager.DockControls.Add(this.barDockControlRight);
            this.AgendaListBarManager.Form = this;
            this.AgendaListBarManager.Images = this.imglstToolbar;
            this.AgendaListBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSelect,
            this.btnClose,
            this.btnAdd,
            this.btnCopy,
            this.btnEdit,
            this.btnRemove,
            this.btnOther,
            this.barButtonItem1,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7});
            this.AgendaListBarManager.LargeImages = this.genericPopupImages;
            this.AgendaListBarManager.MaxItemId = 15;
            this.AgendaListBarManager.StatusBar = this.barStatus;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelect),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRemove),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOther)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // btnSelect
            // 
            this.btnSelect.Caption = "btnSelect";
            this.btnSelect.Id = 1;
            this.btnSelect.ImageIndex = 0;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSelect.ItemClick += btnSelect_ItemClick;
            // 
            // btnClose
            // 
            this.btnClose.Caption = "btnClose";
            this.btnClose.Id = 2;
            this.btnClose.ImageIndex = 1;
            this.btnClose.Name = "btnClose";
            this.btnClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnClose.ItemClick += btnClose_ItemClick;
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "btnAdd";
            this.btnAdd.Id = 3;
            this.btnAdd.ImageIndex = 2;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnCopy
            // 
            this.btnCopy.Caption = "btnCopy";
            this.btnCopy.Id = 4;
            this.btnCopy.ImageIndex = 3;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "btnEdit";
            this.btnEdit.Id = 5;
            this.btnEdit.ImageIndex = 4;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnRemove
            // 
            this.btnRemove.Caption = "btnRemove";
            this.btnRemove.Id = 6;
            this.btnRemove.ImageIndex = 5;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnOther
            // 
            this.btnOther.Caption = "btnOther";
            this.btnOther.DropDownControl = this.OtherPopupMenu;
            this.btnOther.Id = 8;
            this.btnOther.ImageIndex = 8;
            this.btnOther.Name = "btnOther";
            this.btnOther.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // OtherPopupMenu
            // 
            this.OtherPopupMenu.Manager = this.AgendaListBarManager;
            this.OtherPopupMenu.Name = "OtherPopupMenu";
            // 
            // barStatus
            // 
            this.barStatus.BarName = "Status bar";
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.DrawSizeGrip = true;
            this.barStatus.OptionsBar.UseWholeRow = true;
            this.barStatus.Text = "Status bar";
            // 
            // imglstToolbar
            // 
            this.imglstToolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstToolbar.ImageStream")));
            this.imglstToolbar.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstToolbar.Images.SetKeyName(0, "select_zoznam.ico");
            this.imglstToolbar.Images.SetKeyName(1, "close_zoznam.ico");
            this.imglstToolbar.Images.SetKeyName(2, "pridaj_zoznam.ico");
            this.imglstToolbar.Images.SetKeyName(3, "kopia_zoznam.ico");
            this.imglstToolbar.Images.SetKeyName(4, "oprav_zoznam.ico");
            this.imglstToolbar.Images.SetKeyName(5, "delete_zoznam.ico");
            this.imglstToolbar.Images.SetKeyName(6, "tlac_zoznam.ico");
            this.imglstToolbar.Images.SetKeyName(7, "filter_zoznam.ico");
            this.imglstToolbar.Images.SetKeyName(8, "ostatne.ico");
            this.imglstToolbar.Images.SetKeyName(9, "files_text.ico");
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "popItem1";
            this.barButtonItem1.Description = "This is a short description";
            this.barButtonItem1.Id = 9;
            this.barButtonItem1.LargeImageIndex = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem1.Tag = 1;
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "popItem2";
            this.barButtonItem3.Id = 10;
            this.barButtonItem3.LargeImageIndex = 4;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.Tag = 0;
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "popItem3";
            this.barButtonItem4.Id = 11;
            this.barButtonItem4.LargeImageIndex = 1;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.Tag = 4;
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "popItem4";
            this.barButtonItem5.Id = 12;
            this.barButtonItem5.LargeImageIndex = 3;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.Tag = 5;
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "popItem5";
            this.barButtonItem6.Id = 13;
            this.barButtonItem6.LargeImageIndex = 2;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.Tag = 2;
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "popItem6";
            this.barButtonItem7.Id = 14;
            this.barButtonItem7.LargeImageIndex = 5;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.Tag = 3;
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // genericPopupImages
            // 
            this.genericPopupImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("genericPopupImages.ImageStream")));
            this.genericPopupImages.TransparentColor = System.Drawing.Color.Transparent;
            this.genericPopupImages.Images.SetKeyName(0, "Money.png");
            this.genericPopupImages.Images.SetKeyName(1, "alcancia_final.jpg");
            this.genericPopupImages.Images.SetKeyName(2, "casa_dinero.png");
            this.genericPopupImages.Images.SetKeyName(3, "maletin.png");
            this.genericPopupImages.Images.SetKeyName(4, "dinero2.png");
            this.genericPopupImages.Images.SetKeyName(5, "Strong box robbed.png");
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "btnSelect";
            this.barButtonItem2.Id = 0;
            this.barButtonItem2.ImageIndex = 0;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // tabRecords
            // 
            this.tabRecords.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabRecords.Location = new System.Drawing.Point(0, 26);
            this.tabRecords.Name = "tabRecords";
            this.tabRecords.SelectedTabPage = this.tabAll;
            this.tabRecords.Size = new System.Drawing.Size(678, 29);
            this.tabRecords.TabIndex = 4;
            this.tabRecords.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabAll});
            this.tabRecords.Text = "tabRecords";
            // 
            // tabAll
            // 
            this.tabAll.Name = "tabAll";
            this.tabAll.Size = new System.Drawing.Size(669, 0);
            this.tabAll.Text = "tabAll";
            // 
            // dbGrid
            // 
            this.dbGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbGrid.EmbeddedNavigator.Name = "";
            this.dbGrid.Location = new System.Drawing.Point(0, 55);
            this.dbGrid.MainView = this.dbGridView;
            this.dbGrid.Name = "dbGrid";
            this.dbGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rchkEU,
            this.rchkMarked,
            this.rchkLocked,
            this.rMemo,
            this.rchkSystem,
            this.rchkStandard});
            this.dbGrid.Size = new System.Drawing.Size(678, 363);
            this.dbGrid.TabIndex = 5;
            this.dbGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dbGridView});
            // 
            // dbGridView
            // 
            this.dbGridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.Blue;
            this.dbGridView.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Blue;
            this.dbGridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.dbGridView.GridControl = this.dbGrid;
            this.dbGridView.Name = "dbGridView";
            this.dbGridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.dbGridView.OptionsBehavior.Editable = false;
            this.dbGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dbGridView.OptionsView.ColumnAutoWidth = false;
            this.dbGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.dbGridView.OptionsView.ShowAutoFilterRow = true;
            this.dbGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.dbGridView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            // 
            // rchkEU
            // 
            this.rchkEU.AutoHeight = false;
            this.rchkEU.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.rchkEU.Name = "rchkEU";
            this.rchkEU.PictureChecked = ((System.Drawing.Image)(resources.GetObject("rchkEU.PictureChecked")));
            // 
            // rchkMarked
            // 
            this.rchkMarked.AutoHeight = false;
            this.rchkMarked.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.rchkMarked.Name = "rchkMarked";
            this.rchkMarked.PictureChecked = global::Brimezo.Application.Flow.Properties.Resources.marked;
            // 
            // rchkLocked
            // 
            this.rchkLocked.AutoHeight = false;
            this.rchkLocked.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.rchkLocked.Name = "rchkLocked";
            this.rchkLocked.PictureChecked = global::Brimezo.Application.Flow.Properties.Resources.locked;
            // 
            // rMemo
            // 
            this.rMemo.AutoHeight = false;
            this.rMemo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rMemo.Name = "rMemo";
            // 
            // rchkSystem
            // 
            this.rchkSystem.AutoHeight = false;
            this.rchkSystem.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.rchkSystem.Name = "rchkSystem";
            this.rchkSystem.PictureChecked = ((System.Drawing.Image)(resources.GetObject("rchkSystem.PictureChecked")));
            // 
            // rchkStandard
            // 
            this.rchkStandard.AutoHeight = false;
            this.rchkStandard.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.rchkStandard.Name = "rchkStandard";
            this.rchkStandard.PictureChecked = global::Brimezo.Application.Flow.Properties.Resources.standard;
            // 
            // GenericPopup
            // 
            this.GenericPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7)});
            this.GenericPopup.Manager = this.AgendaListBarManager;
            this.GenericPopup.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesTextDescription;
            this.GenericPopup.Name = "GenericPopup";
            // 
            // CyvivioFormList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 440);
            this.Controls.Add(this.dbGrid);
            this.Controls.Add(this.tabRecords);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CyvivioFormList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CyvivioFormList";
            this.Shown += new System.EventHandler(this.CyvivioFormList_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.AgendaListBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRecords)).EndInit();
            this.tabRecords.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rchkEU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rchkMarked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rchkLocked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rchkSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rchkStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GenericPopup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager AgendaListBarManager;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        protected System.Windows.Forms.ImageList imglstToolbar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraTab.XtraTabPage tabAll;
        public DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rchkEU;
        public DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rchkMarked;
        public DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rchkLocked;
        public DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit rMemo;
        private DevExpress.XtraBars.BarButtonItem btnSelect;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnCopy;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnRemove;
        private DevExpress.XtraBars.BarButtonItem btnOther;
        private DevExpress.XtraGrid.Views.Grid.GridView dbGridView;
        private DevExpress.XtraGrid.GridControl dbGrid;
        public DevExpress.XtraTab.XtraTabControl tabRecords;
        public DevExpress.XtraBars.PopupMenu GenericPopup;
        private System.Windows.Forms.ImageList genericPopupImages;
        public DevExpress.XtraBars.BarButtonItem barButtonItem1;
        public DevExpress.XtraBars.BarButtonItem barButtonItem3;
        public DevExpress.XtraBars.BarButtonItem barButtonItem4;
        public DevExpress.XtraBars.BarButtonItem barButtonItem5;
        public DevExpress.XtraBars.BarButtonItem barButtonItem6;
        public DevExpress.XtraBars.BarButtonItem barButtonItem7;
        public DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rchkSystem;
        public DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rchkStandard;
        public DevExpress.XtraBars.PopupMenu OtherPopupMenu;

        private bool _initializeNew;

        #region Properties

        public BusinessWorkMode WorkMode { get; set; }
        public string CardName { get; set; }

        public event EventHandler<ItemClickEventArgs> PopupClick;

        #region GridView

        public DevExpress.XtraGrid.GridControl DBGrid
        {
            get { return this.dbGrid; }
        }

        public DevExpress.XtraGrid.Views.Grid.GridView DBGridView
        {
            get { return this.dbGridView; }
        }

        #endregion

        #region Accessors

        public BarButtonItem BtnAdd
        {
            get
            {
                return btnAdd;
            }
        }

        public BarButtonItem BtnSelect
        {
            get
            {
                return btnSelect;
            }
        }

        public BarButtonItem BtnClose
        {
            get
            {
                return btnClose;
            }
        }

        public BarButtonItem BtnEdit
        {
            get
            {
                return btnEdit;
            }
        }

        public BarButtonItem BtnCopy
        {
            get
            {
                return btnCopy;
            }
        }
        public BarButtonItem BtnRemove
        {
            get
            {
                return btnRemove;
            }
        }

        public BarButtonItem BtnOther
        {
            get
            {
                return btnOther;
            }
        }

        public DevExpress.XtraTab.XtraTabControl TabRecords
        {
            get
            {
                return tabRecords;
            }
        }


        public DevExpress.XtraBars.PopupMenu StandardPopup
        {
            get { return GenericPopup; }
        }

        public PopupMenu OtherPopup
        {
            get { return OtherPopupMenu; }
        }

        #endregion

        #endregion


        #region Constructors

        public CyvivioFormList()
        {
            InitializeComponent();
            Translate();
        }

        #endregion

        #region Public Methods

        public string GetWindowID()
        {
            return this.Name + "_" + this.CardName;
        }

        #endregion

        #region Private Methods

        private void Translate()
        {
            this.tabAll.Text = Brimezo.Resources.ResHelper.GetString("list.tab.all");
            this.barButtonItem1.Caption = Brimezo.Resources.ResHelper.GetString("detmenu.outcome");
            this.barButtonItem1.Description = Brimezo.Resources.ResHelper.GetString("detmenu.outcome.description");
            this.barButtonItem3.Caption = Brimezo.Resources.ResHelper.GetString("detmenu.income");
            this.barButtonItem3.Description = Brimezo.Resources.ResHelper.GetString("detmenu.income.description");
            this.barButtonItem4.Caption = Brimezo.Resources.ResHelper.GetString("detmenu.saving");
            this.barButtonItem4.Description = Brimezo.Resources.ResHelper.GetString("detmenu.saving.description");
            this.barButtonItem5.Caption = Brimezo.Resources.ResHelper.GetString("detmenu.savingout");
            this.barButtonItem5.Description = Brimezo.Resources.ResHelper.GetString("detmenu.savingout.description");
            this.barButtonItem6.Caption = Brimezo.Resources.ResHelper.GetString("dailyevidence.loandowndrown");
            this.barButtonItem6.Description = Brimezo.Resources.ResHelper.GetString("detmenu.drawdawn.description");
            this.barButtonItem7.Caption = Brimezo.Resources.ResHelper.GetString("dailyevidence.payoff");
            this.barButtonItem7.Description = Brimezo.Resources.ResHelper.GetString("detmenu.payoff.description");

        }

        /// <summary>
        /// Muestra la lista en modo de selección.
        /// </summary>
        /// <param name="Caption">Caption da la pantalla.</param>
        public DialogResult ShowListForSelect(string Caption, bool InitializeNew)
        {
            if (CyvivioEnvironment.IsAgenda)
            {
                CyvivioEnvironment.ActiveAgenda.WindowCache.Read(this);
            }

            this.Text = Caption;
            btnSelect.Visibility = BarItemVisibility.Always;
            this._initializeNew = InitializeNew;
            DialogResult result = this.ShowDialog();
            if (CyvivioEnvironment.IsAgenda)
            {
                CyvivioEnvironment.ActiveAgenda.WindowCache.Write(this);
            }
             
            return result;
        }

        /// <summary>
        /// Muestra la lista en modo de no selección.
        /// </summary>
        /// <param name="Caption">Caption da la pantalla.</param>
        public void ShowListForEdit(string Caption)
        {
            if (CyvivioEnvironment.IsAgenda)
            {
                CyvivioEnvironment.ActiveAgenda.WindowCache.Read(this);
                CyvivioEnvironment.ActiveAgenda.GridCache.Read(this);
            }

            this.Text = Caption;
            btnSelect.Visibility = BarItemVisibility.Never;
            this._initializeNew = false;
            this.ShowDialog();

            if (CyvivioEnvironment.IsAgenda)
            {
                CyvivioEnvironment.ActiveAgenda.WindowCache.Write(this);
                CyvivioEnvironment.ActiveAgenda.GridCache.Write(this);
            }
        }
        #endregion

        #region Events

        void btnSelect_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Select
            this.DialogResult = DialogResult.OK;
        }

        void btnClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }


        private void CyvivioFormList_Shown(object sender, EventArgs e)
        {
            if (_initializeNew)
            {
                //Force add
                this.btnAdd.ClickNow();
            }
        }


        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            PopupClick.Invoke(sender, e);
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            PopupClick.Invoke(sender, e);
        }

        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            PopupClick.Invoke(sender, e);
        }

        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            PopupClick.Invoke(sender, e);
        }

        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            PopupClick.Invoke(sender, e);
        }

        private void barButtonItem7_ItemClick(object sender, ItemClickEventArgs e)
        {
            PopupClick.Invoke(sender, e);
        }
        #endregion

        #region IListForm Members

        public void SetGridState(byte[] state)
        {
            if (state == null)
            {
                //Use default behavior
                dbGridView.BestFitColumns();
                if (dbGridView.RowCount > 0)
                {
                    dbGridView.MoveLast();
                    this.dbGridView.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
                    dbGridView.BestFitColumns();
                }
            }
            else
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream(state);
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                dbGridView.RestoreLayoutFromStream(ms);

                if (dbGridView.RowCount > 0)
                {
                    dbGridView.MoveLast();
                    this.dbGridView.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
                }
            }
        }

        public byte[] GetGridState()
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            dbGridView.SaveLayoutToStream(ms);
            return ms.ToArray();
        }

        public long GetLastRowID()
        {
            if (DBGridView.FocusedRowHandle < -1)
            {
                return 0;
            }

            object row = DBGridView.GetRow(DBGridView.FocusedRowHandle);

            if (row == null)
            {
                return 0;
            }

            return Convert.ToInt64(row.GetType().GetProperty("ID").GetValue(row, null) ?? 0);
        }

        public void SetLastRowID(long rowID)
        {
            if (dbGridView.RowCount > 0)
            {
                for (int i = 0; i < dbGridView.RowCount; i++)
                {
                    int rowHandle = ((DevExpress.XtraGrid.Views.Grid.GridView)dbGridView).GetRowHandle(i);
                    object row = ((DevExpress.XtraGrid.Views.Grid.GridView)dbGridView).GetRow(rowHandle);

                    if (row != null)
                    {
                        long curID = Convert.ToInt64(row.GetType().GetProperty("ID").GetValue(row, null) ?? 0);

                        if (curID == rowID)
                        {
                            dbGridView.FocusedRowHandle = rowHandle;
                            break;
                        }
                    }
                }
            }
        }

        public void OptimizeGridColumnsSize()
        {
            dbGridView.BestFitColumns();
        }

        #endregion

        #region IWindowSizeCacheable Members

        int GUI.CacheEntities.IWindowSizeCacheable.Top
        {
            get
            {
                return base.Top;
            }
            set
            {
                base.Top = value;
            }
        }

        int GUI.CacheEntities.IWindowSizeCacheable.Left
        {
            get
            {
                return base.Left;
            }
            set
            {
                base.Left = value;
            }
        }

        int GUI.CacheEntities.IWindowSizeCacheable.Width
        {
            get
            {
                return base.Width;
            }
            set
            {
                base.Width = value;
            }
        }

        int GUI.CacheEntities.IWindowSizeCacheable.Height
        {
            get
            {
                return base.Height;
            }
            set
            {
                base.Height = value;
            }
        }

        System.Windows.Forms.FormWindowState GUI.CacheEntities.IWindowSizeCacheable.WindowState
        {
            get
            {
                return base.WindowState;
            }
            set
            {
                base.WindowState = value;
            }
        }

        #endregion
    }
}
