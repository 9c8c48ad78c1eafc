namespace Cyvivio
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.quickMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.btnAgendaRoot = new DevExpress.XtraBars.BarSubItem();
            this.btnCloseAgenda = new DevExpress.XtraBars.BarButtonItem();
            this.btnAgendaList = new DevExpress.XtraBars.BarButtonItem();
            this.btnNastavenia = new DevExpress.XtraBars.BarButtonItem();
            this.btnUsers = new DevExpress.XtraBars.BarButtonItem();
            this.btnBackup = new DevExpress.XtraBars.BarButtonItem();
            this.btnRestore = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.HeaderImages = new System.Windows.Forms.ImageList(this.components);
            this.agendaGroup = new DevExpress.XtraBars.BarButtonGroup();
            this.barLinkContainerItem1 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.btnNakupPHM = new DevExpress.XtraBars.BarButtonItem();
            this.btnDP = new DevExpress.XtraBars.BarButtonItem();
            this.btnPHM = new DevExpress.XtraBars.BarButtonItem();
            this.btnDennik = new DevExpress.XtraBars.BarButtonItem();
            this.btnKontakty = new DevExpress.XtraBars.BarButtonItem();
            this.btnAbout = new DevExpress.XtraBars.BarButtonItem();
            this.btnVypisy = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrikazy = new DevExpress.XtraBars.BarButtonItem();
            this.btnKurzy = new DevExpress.XtraBars.BarButtonItem();
            this.btnInstitucie = new DevExpress.XtraBars.BarButtonItem();
            this.btnPlatobne = new DevExpress.XtraBars.BarButtonItem();
            this.btnKS = new DevExpress.XtraBars.BarButtonItem();
            this.btnMesta = new DevExpress.XtraBars.BarButtonItem();
            this.btnStaty = new DevExpress.XtraBars.BarButtonItem();
            this.btnNehnutelnosti = new DevExpress.XtraBars.BarButtonItem();
            this.txtVerzia = new DevExpress.XtraBars.BarStaticItem();
            this.cmbLanguages = new DevExpress.XtraBars.BarEditItem();
            this.repositoryCmbLang = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnAgenda = new DevExpress.XtraBars.BarButtonItem();
            this.btnUser = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.btnFastButton = new DevExpress.XtraBars.BarSubItem();
            this.btnFastPHM = new DevExpress.XtraBars.BarButtonItem();
            this.btnFastTransportCosts = new DevExpress.XtraBars.BarButtonItem();
            this.btnFastRealEstateCost = new DevExpress.XtraBars.BarButtonItem();
            this.btnFastContacts = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintPHM = new DevExpress.XtraBars.BarSubItem();
            this.btnReportFuellingBuys = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintDev = new DevExpress.XtraBars.BarSubItem();
            this.btnDailyEvidenceReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnLoanBalancesReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnSavingsBalanceReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnCostsBalancesReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnBudgetKeeping = new DevExpress.XtraBars.BarButtonItem();
            this.pctUsb = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.chkUsb = new DevExpress.XtraBars.BarStaticItem();
            this.btnEstateCosts = new DevExpress.XtraBars.BarButtonItem();
            this.btnCarCosts = new DevExpress.XtraBars.BarButtonItem();
            this.btnInsuranceContracts = new DevExpress.XtraBars.BarButtonItem();
            this.btnInsuranceEvents = new DevExpress.XtraBars.BarButtonItem();
            this.btnBudget = new DevExpress.XtraBars.BarButtonItem();
            this.btnStatistics = new DevExpress.XtraBars.BarButtonItem();
            this.btnBankReport = new DevExpress.XtraBars.BarSubItem();
            this.btnCurrencyListReport = new DevExpress.XtraBars.BarButtonItem();
            this.pageEvidencia = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pgPeniaze = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pgDoprava = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pgRealEstates = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pgAdresar = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageBanka = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pgBanka = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pgBankaOstatne = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageSvet = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pgGeo = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageDomov = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pgMajetok = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pgDoprava2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pgInsurance = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageNastenka = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.ribbonPageCategory1 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.dcManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dcKurzy = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dcNarodeniny = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.QuickImages = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quickMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCmbLang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dcManager)).BeginInit();
            this.dcKurzy.SuspendLayout();
            this.dcNarodeniny.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.quickMenu;
            this.ribbon.ApplicationCaption = "Cyvivio";
            this.ribbon.ApplicationIcon = global::Cyvivio.Properties.Resources.ikona;
            this.ribbon.Images = this.HeaderImages;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.agendaGroup,
            this.btnAgendaRoot,
            this.barLinkContainerItem1,
            this.btnExit,
            this.btnAgendaList,
            this.btnNastavenia,
            this.btnUsers,
            this.btnNakupPHM,
            this.btnDP,
            this.btnPHM,
            this.btnDennik,
            this.btnKontakty,
            this.btnAbout,
            this.btnVypisy,
            this.btnPrikazy,
            this.btnKurzy,
            this.btnInstitucie,
            this.btnPlatobne,
            this.btnKS,
            this.btnMesta,
            this.btnStaty,
            this.btnNehnutelnosti,
            this.txtVerzia,
            this.cmbLanguages,
            this.btnAgenda,
            this.btnUser,
            this.barEditItem1,
            this.btnFastButton,
            this.btnFastPHM,
            this.btnFastContacts,
            this.btnPrintPHM,
            this.btnReportFuellingBuys,
            this.btnPrintDev,
            this.btnDailyEvidenceReport,
            this.btnLoanBalancesReport,
            this.btnSavingsBalanceReport,
            this.pctUsb,
            this.chkUsb,
            this.btnCostsBalancesReport,
            this.btnEstateCosts,
            this.btnCarCosts,
            this.btnInsuranceContracts,
            this.btnInsuranceEvents,
            this.btnBudget,
            this.btnStatistics,
            this.btnBudgetKeeping,
            this.btnFastTransportCosts,
            this.btnFastRealEstateCost,
            this.btnBackup,
            this.btnRestore,
            this.btnCloseAgenda,
            this.btnBankReport,
            this.btnCurrencyListReport});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 72;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageEvidencia,
            this.pageBanka,
            this.pageSvet,
            this.pageDomov,
            this.pageNastenka});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1,
            this.repositoryCmbLang,
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemPictureEdit3});
            this.ribbon.SelectedPage = this.pageEvidencia;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(668, 143);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ItemLinks.Add(this.btnAgenda);
            this.ribbon.Toolbar.ItemLinks.Add(this.btnUser);
            this.ribbon.Toolbar.ItemLinks.Add(this.btnAbout);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // quickMenu
            // 
            this.quickMenu.BottomPaneControlContainer = null;
            this.quickMenu.ItemLinks.Add(this.btnAgendaRoot, true);
            this.quickMenu.ItemLinks.Add(this.btnExit, true);
            this.quickMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesTextDescription;
            this.quickMenu.Name = "quickMenu";
            this.quickMenu.Ribbon = this.ribbon;
            this.quickMenu.RightPaneControlContainer = null;
            // 
            // btnAgendaRoot
            // 
            this.btnAgendaRoot.Caption = "Agenda";
            this.btnAgendaRoot.Description = "Základné nastavenia a manipulácia s dostupnými agendami programu";
            this.btnAgendaRoot.Id = 6;
            this.btnAgendaRoot.ImageIndex = 20;
            this.btnAgendaRoot.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCloseAgenda),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAgendaList),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNastavenia, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUsers, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBackup, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRestore)});
            this.btnAgendaRoot.Name = "btnAgendaRoot";
            this.btnAgendaRoot.ShowMenuCaption = true;
            // 
            // btnCloseAgenda
            // 
            this.btnCloseAgenda.Caption = "btnCloseAgenda";
            this.btnCloseAgenda.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCloseAgenda.Glyph")));
            this.btnCloseAgenda.Id = 68;
            this.btnCloseAgenda.Name = "btnCloseAgenda";
            this.btnCloseAgenda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCloseAgenda_ItemClick);
            // 
            // btnAgendaList
            // 
            this.btnAgendaList.Caption = "Zoznam agiend";
            this.btnAgendaList.Description = "Zoznam všetkých agiend dostupných v programe Cyvivio";
            this.btnAgendaList.Id = 10;
            this.btnAgendaList.ImageIndex = 9;
            this.btnAgendaList.Name = "btnAgendaList";
            this.btnAgendaList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAgendaList_ItemClick);
            // 
            // btnNastavenia
            // 
            this.btnNastavenia.Caption = "Nastavenia";
            this.btnNastavenia.Description = "Nastavenia agendy a programu samotného";
            this.btnNastavenia.Id = 11;
            this.btnNastavenia.ImageIndex = 25;
            this.btnNastavenia.Name = "btnNastavenia";
            this.btnNastavenia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNastavenia_ItemClick);
            // 
            // btnUsers
            // 
            this.btnUsers.Caption = "Užívatelia";
            this.btnUsers.Description = "Zoznam užívateľov s prístupom do programu";
            this.btnUsers.Id = 12;
            this.btnUsers.ImageIndex = 24;
            this.btnUsers.Name = "btnUsers";
            this.btnUsers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUsers_ItemClick);
            // 
            // btnBackup
            // 
            this.btnBackup.Caption = "btnBackup";
            this.btnBackup.Glyph = global::Cyvivio.Properties.Resources.download;
            this.btnBackup.Id = 66;
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBackup_ItemClick);
            // 
            // btnRestore
            // 
            this.btnRestore.Caption = "btnRestore";
            this.btnRestore.Glyph = global::Cyvivio.Properties.Resources.upload;
            this.btnRestore.Id = 67;
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRestore_ItemClick);
            // 
            // btnExit
            // 
            this.btnExit.Caption = "Koniec";
            this.btnExit.Description = "Ukončenie práce s programom";
            this.btnExit.Id = 9;
            this.btnExit.ImageIndex = 26;
            this.btnExit.Name = "btnExit";
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // HeaderImages
            // 
            this.HeaderImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("HeaderImages.ImageStream")));
            this.HeaderImages.TransparentColor = System.Drawing.Color.Transparent;
            this.HeaderImages.Images.SetKeyName(0, "Money.ico");
            this.HeaderImages.Images.SetKeyName(1, "Hole punch.ico");
            this.HeaderImages.Images.SetKeyName(2, "9.ico");
            this.HeaderImages.Images.SetKeyName(3, "Button Info.ico");
            this.HeaderImages.Images.SetKeyName(4, "Vista_icons_02.ico");
            this.HeaderImages.Images.SetKeyName(5, "Cabriolet.ico");
            this.HeaderImages.Images.SetKeyName(6, "oil.png");
            this.HeaderImages.Images.SetKeyName(7, "Coins.ico");
            this.HeaderImages.Images.SetKeyName(8, "antique-map.ico");
            this.HeaderImages.Images.SetKeyName(9, "ciselniky.ico");
            this.HeaderImages.Images.SetKeyName(10, "nehnutelnosti.ico");
            this.HeaderImages.Images.SetKeyName(11, "staty.ico");
            this.HeaderImages.Images.SetKeyName(12, "bankove_institucie.ico");
            this.HeaderImages.Images.SetKeyName(13, "KonstantniSymboly.ico");
            this.HeaderImages.Images.SetKeyName(14, "platobnetituly.ico");
            this.HeaderImages.Images.SetKeyName(15, "obce.ico");
            this.HeaderImages.Images.SetKeyName(16, "typyplatieb.ico");
            this.HeaderImages.Images.SetKeyName(17, "kurzy.ico");
            this.HeaderImages.Images.SetKeyName(18, "Banky.ico");
            this.HeaderImages.Images.SetKeyName(19, "file.ico");
            this.HeaderImages.Images.SetKeyName(20, "BookYELLOW.ico");
            this.HeaderImages.Images.SetKeyName(21, "15.ico");
            this.HeaderImages.Images.SetKeyName(22, "Vista_icons_03.ico");
            this.HeaderImages.Images.SetKeyName(23, "10.ico");
            this.HeaderImages.Images.SetKeyName(24, "uzivatelia.ico");
            this.HeaderImages.Images.SetKeyName(25, "nastavenia.ico");
            this.HeaderImages.Images.SetKeyName(26, "Shutdown.ico");
            this.HeaderImages.Images.SetKeyName(27, "print.ico");
            this.HeaderImages.Images.SetKeyName(28, "insurance.ico");
            this.HeaderImages.Images.SetKeyName(29, "property.ico");
            this.HeaderImages.Images.SetKeyName(30, "CarRepair.ico");
            this.HeaderImages.Images.SetKeyName(31, "GasStation.ico");
            this.HeaderImages.Images.SetKeyName(32, "Credit-32x32.png");
            this.HeaderImages.Images.SetKeyName(33, "calculator.ico");
            this.HeaderImages.Images.SetKeyName(34, "pie_chart.png");
            // 
            // agendaGroup
            // 
            this.agendaGroup.Caption = "Agenda";
            this.agendaGroup.Id = 5;
            this.agendaGroup.Name = "agendaGroup";
            // 
            // barLinkContainerItem1
            // 
            this.barLinkContainerItem1.Caption = "Otvor";
            this.barLinkContainerItem1.Id = 7;
            this.barLinkContainerItem1.ImageIndex = 23;
            this.barLinkContainerItem1.MenuCaption = "MenuCaption";
            this.barLinkContainerItem1.Name = "barLinkContainerItem1";
            this.barLinkContainerItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // btnNakupPHM
            // 
            this.btnNakupPHM.Caption = "#Nákup pohonných hmôt";
            this.btnNakupPHM.Id = 13;
            this.btnNakupPHM.ImageIndex = 31;
            this.btnNakupPHM.Name = "btnNakupPHM";
            this.btnNakupPHM.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnNakupPHM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNakupPHM_ItemClick);
            // 
            // btnDP
            // 
            this.btnDP.Caption = "#Dopravné prostriedky";
            this.btnDP.Id = 14;
            this.btnDP.ImageIndex = 5;
            this.btnDP.Name = "btnDP";
            this.btnDP.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnDP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDP_ItemClick);
            // 
            // btnPHM
            // 
            this.btnPHM.Caption = "#Pohonné hmoty";
            this.btnPHM.Id = 16;
            this.btnPHM.ImageIndex = 6;
            this.btnPHM.Name = "btnPHM";
            this.btnPHM.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnPHM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPHM_ItemClick);
            // 
            // btnDennik
            // 
            this.btnDennik.Caption = "#Peňažný denník";
            this.btnDennik.Id = 18;
            this.btnDennik.ImageIndex = 0;
            this.btnDennik.Name = "btnDennik";
            this.btnDennik.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnDennik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDennik_ItemClick);
            // 
            // btnKontakty
            // 
            this.btnKontakty.Caption = "#Adresy";
            this.btnKontakty.Id = 20;
            this.btnKontakty.ImageIndex = 2;
            this.btnKontakty.Name = "btnKontakty";
            this.btnKontakty.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnKontakty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKontakty_ItemClick);
            // 
            // btnAbout
            // 
            this.btnAbout.Caption = "O programe";
            this.btnAbout.Glyph = global::Cyvivio.Properties.Resources.Info;
            this.btnAbout.Id = 21;
            this.btnAbout.ImageIndex = 3;
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAbout_ItemClick);
            // 
            // btnVypisy
            // 
            this.btnVypisy.Caption = "#Výpisy z účtu";
            this.btnVypisy.Id = 23;
            this.btnVypisy.ImageIndex = 16;
            this.btnVypisy.Name = "btnVypisy";
            this.btnVypisy.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnVypisy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVypisy_ItemClick);
            // 
            // btnPrikazy
            // 
            this.btnPrikazy.Caption = "#Príkazy na úhradu";
            this.btnPrikazy.Id = 24;
            this.btnPrikazy.ImageIndex = 18;
            this.btnPrikazy.Name = "btnPrikazy";
            this.btnPrikazy.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnPrikazy.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnKurzy
            // 
            this.btnKurzy.Caption = "#Kurzové lístky";
            this.btnKurzy.Id = 25;
            this.btnKurzy.ImageIndex = 19;
            this.btnKurzy.Name = "btnKurzy";
            this.btnKurzy.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnKurzy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKurzy_ItemClick);
            // 
            // btnInstitucie
            // 
            this.btnInstitucie.Caption = "#Bankové inštitúcie";
            this.btnInstitucie.Id = 26;
            this.btnInstitucie.ImageIndex = 15;
            this.btnInstitucie.Name = "btnInstitucie";
            this.btnInstitucie.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnInstitucie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInstitucie_ItemClick);
            // 
            // btnPlatobne
            // 
            this.btnPlatobne.Caption = "#Platobné tituly";
            this.btnPlatobne.Id = 27;
            this.btnPlatobne.ImageIndex = 14;
            this.btnPlatobne.Name = "btnPlatobne";
            this.btnPlatobne.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnPlatobne.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlatobne_ItemClick);
            // 
            // btnKS
            // 
            this.btnKS.Caption = "#Konštantné symboly";
            this.btnKS.Id = 28;
            this.btnKS.ImageIndex = 13;
            this.btnKS.Name = "btnKS";
            this.btnKS.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnKS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKS_ItemClick);
            // 
            // btnMesta
            // 
            this.btnMesta.Caption = "#Mestá a obce";
            this.btnMesta.Id = 29;
            this.btnMesta.ImageIndex = 8;
            this.btnMesta.Name = "btnMesta";
            this.btnMesta.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnMesta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMesta_ItemClick);
            // 
            // btnStaty
            // 
            this.btnStaty.Caption = "#Štáty";
            this.btnStaty.Id = 30;
            this.btnStaty.ImageIndex = 11;
            this.btnStaty.Name = "btnStaty";
            this.btnStaty.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnStaty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStaty_ItemClick);
            // 
            // btnNehnutelnosti
            // 
            this.btnNehnutelnosti.Caption = "#Nehnuteľnosti";
            this.btnNehnutelnosti.Id = 31;
            this.btnNehnutelnosti.ImageIndex = 10;
            this.btnNehnutelnosti.Name = "btnNehnutelnosti";
            this.btnNehnutelnosti.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnNehnutelnosti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNehnutelnosti_ItemClick);
            // 
            // txtVerzia
            // 
            this.txtVerzia.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.txtVerzia.Caption = "1.x.x";
            this.txtVerzia.Description = "Verzia programu";
            this.txtVerzia.Id = 34;
            this.txtVerzia.Name = "txtVerzia";
            this.txtVerzia.TextAlignment = System.Drawing.StringAlignment.Near;
            this.txtVerzia.ItemDoubleClick += new DevExpress.XtraBars.ItemClickEventHandler(this.txtVerzia_ItemDoubleClick);
            // 
            // cmbLanguages
            // 
            this.cmbLanguages.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.cmbLanguages.Caption = "#Jazyk";
            this.cmbLanguages.Edit = this.repositoryCmbLang;
            this.cmbLanguages.Id = 35;
            this.cmbLanguages.Name = "cmbLanguages";
            this.cmbLanguages.Width = 100;
            this.cmbLanguages.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmbLanguages_ItemClick);
            this.cmbLanguages.EditValueChanged += new System.EventHandler(this.cmbLanguages_EditValueChanged);
            // 
            // repositoryCmbLang
            // 
            this.repositoryCmbLang.AutoHeight = false;
            this.repositoryCmbLang.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryCmbLang.Name = "repositoryCmbLang";
            this.repositoryCmbLang.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btnAgenda
            // 
            this.btnAgenda.Caption = "<####>";
            this.btnAgenda.Glyph = global::Cyvivio.Properties.Resources.engrane;
            this.btnAgenda.Id = 36;
            this.btnAgenda.Name = "btnAgenda";
            this.btnAgenda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAgenda_ItemClick);
            // 
            // btnUser
            // 
            this.btnUser.Caption = "<####>";
            this.btnUser.Glyph = global::Cyvivio.Properties.Resources.Keys;
            this.btnUser.Id = 37;
            this.btnUser.Name = "btnUser";
            this.btnUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUser_ItemClick);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemImageEdit1;
            this.barEditItem1.Id = 38;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // btnFastButton
            // 
            this.btnFastButton.Caption = "Rýchlo pridaj";
            this.btnFastButton.Glyph = global::Cyvivio.Properties.Resources.Vista_58;
            this.btnFastButton.Id = 39;
            this.btnFastButton.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFastPHM),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFastTransportCosts),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFastRealEstateCost),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFastContacts)});
            this.btnFastButton.MenuCaption = "Rýchle pridanie";
            this.btnFastButton.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.btnFastButton.Name = "btnFastButton";
            // 
            // btnFastPHM
            // 
            this.btnFastPHM.Caption = "Nákup pohonných hmôt";
            this.btnFastPHM.Id = 41;
            this.btnFastPHM.ImageIndex = 31;
            this.btnFastPHM.Name = "btnFastPHM";
            this.btnFastPHM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFastPHM_ItemClick);
            // 
            // btnFastTransportCosts
            // 
            this.btnFastTransportCosts.Caption = "# transport costs";
            this.btnFastTransportCosts.Id = 64;
            this.btnFastTransportCosts.ImageIndex = 30;
            this.btnFastTransportCosts.Name = "btnFastTransportCosts";
            this.btnFastTransportCosts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFastTransportCosts_ItemClick);
            // 
            // btnFastRealEstateCost
            // 
            this.btnFastRealEstateCost.Caption = "# real estate costs";
            this.btnFastRealEstateCost.Id = 65;
            this.btnFastRealEstateCost.ImageIndex = 29;
            this.btnFastRealEstateCost.Name = "btnFastRealEstateCost";
            this.btnFastRealEstateCost.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFastRealEstateCost_ItemClick);
            // 
            // btnFastContacts
            // 
            this.btnFastContacts.Caption = "Adresy";
            this.btnFastContacts.Id = 42;
            this.btnFastContacts.ImageIndex = 2;
            this.btnFastContacts.Name = "btnFastContacts";
            this.btnFastContacts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFastContacts_ItemClick);
            // 
            // btnPrintPHM
            // 
            this.btnPrintPHM.Caption = "#Report PHM";
            this.btnPrintPHM.Id = 46;
            this.btnPrintPHM.ImageIndex = 27;
            this.btnPrintPHM.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReportFuellingBuys)});
            this.btnPrintPHM.Name = "btnPrintPHM";
            this.btnPrintPHM.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnReportFuellingBuys
            // 
            this.btnReportFuellingBuys.Caption = "# Fuelling buys";
            this.btnReportFuellingBuys.Id = 47;
            this.btnReportFuellingBuys.Name = "btnReportFuellingBuys";
            this.btnReportFuellingBuys.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReportFuellingBuys_ItemClick_1);
            // 
            // btnPrintDev
            // 
            this.btnPrintDev.Caption = "#Report DEV";
            this.btnPrintDev.Id = 48;
            this.btnPrintDev.ImageIndex = 27;
            this.btnPrintDev.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDailyEvidenceReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLoanBalancesReport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSavingsBalanceReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCostsBalancesReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBudgetKeeping, true)});
            this.btnPrintDev.Name = "btnPrintDev";
            this.btnPrintDev.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnDailyEvidenceReport
            // 
            this.btnDailyEvidenceReport.Caption = "#daily evidence report";
            this.btnDailyEvidenceReport.Id = 49;
            this.btnDailyEvidenceReport.Name = "btnDailyEvidenceReport";
            this.btnDailyEvidenceReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDailyEvidenceReport_ItemClick);
            // 
            // btnLoanBalancesReport
            // 
            this.btnLoanBalancesReport.Caption = "#loan balances";
            this.btnLoanBalancesReport.Id = 50;
            this.btnLoanBalancesReport.Name = "btnLoanBalancesReport";
            this.btnLoanBalancesReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLoanBalancesReport_ItemClick);
            // 
            // btnSavingsBalanceReport
            // 
            this.btnSavingsBalanceReport.Caption = "#saving balances";
            this.btnSavingsBalanceReport.Id = 51;
            this.btnSavingsBalanceReport.Name = "btnSavingsBalanceReport";
            this.btnSavingsBalanceReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSavingsBalanceReport_ItemClick);
            // 
            // btnCostsBalancesReport
            // 
            this.btnCostsBalancesReport.Caption = "# costs balances";
            this.btnCostsBalancesReport.Id = 56;
            this.btnCostsBalancesReport.Name = "btnCostsBalancesReport";
            this.btnCostsBalancesReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCostsBalancesReport_ItemClick);
            // 
            // btnBudgetKeeping
            // 
            this.btnBudgetKeeping.Caption = "# budget keeping";
            this.btnBudgetKeeping.Id = 63;
            this.btnBudgetKeeping.Name = "btnBudgetKeeping";
            this.btnBudgetKeeping.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBudgetKeeping_ItemClick);
            // 
            // pctUsb
            // 
            this.pctUsb.CanOpenEdit = false;
            this.pctUsb.Caption = "pctUsb";
            this.pctUsb.Edit = this.repositoryItemPictureEdit2;
            this.pctUsb.Glyph = global::Cyvivio.Properties.Resources.usb;
            this.pctUsb.Id = 53;
            this.pctUsb.Name = "pctUsb";
            this.pctUsb.VisibleWhenVertical = true;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // chkUsb
            // 
            this.chkUsb.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.chkUsb.Caption = "usb";
            this.chkUsb.Glyph = global::Cyvivio.Properties.Resources.usb;
            this.chkUsb.Id = 55;
            this.chkUsb.Name = "chkUsb";
            this.chkUsb.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.chkUsb.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnEstateCosts
            // 
            this.btnEstateCosts.Caption = "# real costs";
            this.btnEstateCosts.Id = 57;
            this.btnEstateCosts.ImageIndex = 29;
            this.btnEstateCosts.Name = "btnEstateCosts";
            this.btnEstateCosts.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnEstateCosts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEstateCosts_ItemClick);
            // 
            // btnCarCosts
            // 
            this.btnCarCosts.Caption = "# car costs";
            this.btnCarCosts.Id = 58;
            this.btnCarCosts.ImageIndex = 30;
            this.btnCarCosts.Name = "btnCarCosts";
            this.btnCarCosts.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnCarCosts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCarCosts_ItemClick);
            // 
            // btnInsuranceContracts
            // 
            this.btnInsuranceContracts.Caption = "#Contracts";
            this.btnInsuranceContracts.Id = 59;
            this.btnInsuranceContracts.ImageIndex = 28;
            this.btnInsuranceContracts.Name = "btnInsuranceContracts";
            this.btnInsuranceContracts.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnInsuranceContracts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInsuranceContracts_ItemClick);
            // 
            // btnInsuranceEvents
            // 
            this.btnInsuranceEvents.Caption = "#insurance events";
            this.btnInsuranceEvents.Id = 60;
            this.btnInsuranceEvents.ImageIndex = 32;
            this.btnInsuranceEvents.Name = "btnInsuranceEvents";
            this.btnInsuranceEvents.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnInsuranceEvents.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInsuranceEvents_ItemClick);
            // 
            // btnBudget
            // 
            this.btnBudget.Caption = "# budget";
            this.btnBudget.Id = 61;
            this.btnBudget.ImageIndex = 33;
            this.btnBudget.Name = "btnBudget";
            this.btnBudget.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnBudget.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBudget_ItemClick);
            // 
            // btnStatistics
            // 
            this.btnStatistics.Caption = "# statistics";
            this.btnStatistics.Id = 62;
            this.btnStatistics.ImageIndex = 34;
            this.btnStatistics.Name = "btnStatistics";
            this.btnStatistics.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnStatistics.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStatistics_ItemClick);
            // 
            // btnBankReport
            // 
            this.btnBankReport.Caption = "#btnBank";
            this.btnBankReport.Id = 70;
            this.btnBankReport.ImageIndex = 27;
            this.btnBankReport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCurrencyListReport)});
            this.btnBankReport.Name = "btnBankReport";
            this.btnBankReport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnCurrencyListReport
            // 
            this.btnCurrencyListReport.Caption = "# currency list";
            this.btnCurrencyListReport.Id = 71;
            this.btnCurrencyListReport.Name = "btnCurrencyListReport";
            this.btnCurrencyListReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCurrencyListReport_ItemClick);
            // 
            // pageEvidencia
            // 
            this.pageEvidencia.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pgPeniaze,
            this.pgDoprava,
            this.pgRealEstates,
            this.pgAdresar});
            this.pageEvidencia.Name = "pageEvidencia";
            this.pageEvidencia.Text = "#Evidencie";
            // 
            // pgPeniaze
            // 
            this.pgPeniaze.ItemLinks.Add(this.btnDennik);
            this.pgPeniaze.ItemLinks.Add(this.btnBudget);
            this.pgPeniaze.ItemLinks.Add(this.btnKurzy);
            this.pgPeniaze.ItemLinks.Add(this.btnStatistics);
            this.pgPeniaze.ItemLinks.Add(this.btnPrintDev);
            this.pgPeniaze.Name = "pgPeniaze";
            this.pgPeniaze.ShowCaptionButton = false;
            this.pgPeniaze.Text = "#Peniaze";
            // 
            // pgDoprava
            // 
            this.pgDoprava.ItemLinks.Add(this.btnNakupPHM);
            this.pgDoprava.ItemLinks.Add(this.btnCarCosts);
            this.pgDoprava.ItemLinks.Add(this.btnPrintPHM);
            this.pgDoprava.Name = "pgDoprava";
            this.pgDoprava.ShowCaptionButton = false;
            this.pgDoprava.Text = "#Doprava";
            // 
            // pgRealEstates
            // 
            this.pgRealEstates.ItemLinks.Add(this.btnEstateCosts);
            this.pgRealEstates.Name = "pgRealEstates";
            this.pgRealEstates.Text = "#real estates";
            // 
            // pgAdresar
            // 
            this.pgAdresar.ItemLinks.Add(this.btnKontakty);
            this.pgAdresar.Name = "pgAdresar";
            this.pgAdresar.ShowCaptionButton = false;
            this.pgAdresar.Text = "#Kontakty";
            // 
            // pageBanka
            // 
            this.pageBanka.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pgBanka,
            this.pgBankaOstatne});
            this.pageBanka.Name = "pageBanka";
            this.pageBanka.Text = "#Banka";
            // 
            // pgBanka
            // 
            this.pgBanka.ItemLinks.Add(this.btnVypisy);
            this.pgBanka.ItemLinks.Add(this.btnPrikazy);
            this.pgBanka.ItemLinks.Add(this.btnKurzy);
            this.pgBanka.ItemLinks.Add(this.btnBankReport);
            this.pgBanka.Name = "pgBanka";
            this.pgBanka.ShowCaptionButton = false;
            this.pgBanka.Text = "#Bankový styk";
            // 
            // pgBankaOstatne
            // 
            this.pgBankaOstatne.ItemLinks.Add(this.btnInstitucie);
            this.pgBankaOstatne.ItemLinks.Add(this.btnPlatobne);
            this.pgBankaOstatne.ItemLinks.Add(this.btnKS);
            this.pgBankaOstatne.Name = "pgBankaOstatne";
            this.pgBankaOstatne.ShowCaptionButton = false;
            this.pgBankaOstatne.Text = "#Ostatné";
            // 
            // pageSvet
            // 
            this.pageSvet.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pgGeo});
            this.pageSvet.Name = "pageSvet";
            this.pageSvet.Text = "#Svet";
            // 
            // pgGeo
            // 
            this.pgGeo.ItemLinks.Add(this.btnMesta);
            this.pgGeo.ItemLinks.Add(this.btnStaty);
            this.pgGeo.Name = "pgGeo";
            this.pgGeo.ShowCaptionButton = false;
            this.pgGeo.Text = "Geo";
            // 
            // pageDomov
            // 
            this.pageDomov.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pgMajetok,
            this.pgDoprava2,
            this.pgInsurance});
            this.pageDomov.Name = "pageDomov";
            this.pageDomov.Text = "#Domov";
            // 
            // pgMajetok
            // 
            this.pgMajetok.ItemLinks.Add(this.btnNehnutelnosti);
            this.pgMajetok.ItemLinks.Add(this.btnKontakty);
            this.pgMajetok.Name = "pgMajetok";
            this.pgMajetok.ShowCaptionButton = false;
            this.pgMajetok.Text = "#Majetok";
            // 
            // pgDoprava2
            // 
            this.pgDoprava2.ItemLinks.Add(this.btnDP);
            this.pgDoprava2.ItemLinks.Add(this.btnPHM);
            this.pgDoprava2.Name = "pgDoprava2";
            this.pgDoprava2.Text = "#doprava";
            // 
            // pgInsurance
            // 
            this.pgInsurance.ItemLinks.Add(this.btnInsuranceContracts);
            this.pgInsurance.ItemLinks.Add(this.btnInsuranceEvents);
            this.pgInsurance.Name = "pgInsurance";
            this.pgInsurance.Text = "# Insurance";
            // 
            // pageNastenka
            // 
            this.pageNastenka.Name = "pageNastenka";
            this.pageNastenka.Text = "#Nástenka";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.btnFastButton);
            this.ribbonStatusBar.ItemLinks.Add(this.btnAgenda);
            this.ribbonStatusBar.ItemLinks.Add(this.btnUser);
            this.ribbonStatusBar.ItemLinks.Add(this.cmbLanguages);
            this.ribbonStatusBar.ItemLinks.Add(this.chkUsb);
            this.ribbonStatusBar.ItemLinks.Add(this.txtVerzia);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 442);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(668, 25);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 143);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(668, 299);
            this.clientPanel.TabIndex = 2;
            // 
            // ribbonPageCategory1
            // 
            this.ribbonPageCategory1.Color = System.Drawing.Color.Empty;
            this.ribbonPageCategory1.Name = "ribbonPageCategory1";
            this.ribbonPageCategory1.Text = "ribbonPageCategory1";
            // 
            // dcManager
            // 
            this.dcManager.Form = this;
            this.dcManager.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dcKurzy,
            this.dcNarodeniny});
            this.dcManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dcKurzy
            // 
            this.dcKurzy.Controls.Add(this.controlContainer1);
            this.dcKurzy.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.dcKurzy.FloatLocation = new System.Drawing.Point(307, 293);
            this.dcKurzy.ID = new System.Guid("5889bcc1-6cf8-4ac5-84a2-9da42ed693ec");
            this.dcKurzy.Location = new System.Drawing.Point(-32768, -32768);
            this.dcKurzy.Name = "dcKurzy";
            this.dcKurzy.SavedIndex = 1;
            this.dcKurzy.Size = new System.Drawing.Size(200, 200);
            this.dcKurzy.Text = "Aktuálne kurzy";
            this.dcKurzy.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // controlContainer1
            // 
            this.controlContainer1.Location = new System.Drawing.Point(2, 28);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.Size = new System.Drawing.Size(196, 170);
            this.controlContainer1.TabIndex = 0;
            // 
            // dcNarodeniny
            // 
            this.dcNarodeniny.Controls.Add(this.dockPanel1_Container);
            this.dcNarodeniny.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.dcNarodeniny.FloatLocation = new System.Drawing.Point(73, 291);
            this.dcNarodeniny.ID = new System.Guid("0de71e4e-3019-4c4e-81a7-fe25a5bb489f");
            this.dcNarodeniny.Location = new System.Drawing.Point(-32768, -32768);
            this.dcNarodeniny.Name = "dcNarodeniny";
            this.dcNarodeniny.SavedIndex = 0;
            this.dcNarodeniny.Size = new System.Drawing.Size(200, 200);
            this.dcNarodeniny.Text = "Narodeniny a sviatky";
            this.dcNarodeniny.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Location = new System.Drawing.Point(2, 28);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(196, 170);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // QuickImages
            // 
            this.QuickImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("QuickImages.ImageStream")));
            this.QuickImages.TransparentColor = System.Drawing.Color.Transparent;
            this.QuickImages.Images.SetKeyName(0, "Vista-58.ico");
            // 
            // frmMain
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.True;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 467);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Cyvivio";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quickMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCmbLang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dcManager)).EndInit();
            this.dcKurzy.ResumeLayout(false);
            this.dcNarodeniny.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu quickMenu;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory1;
        private DevExpress.XtraBars.BarSubItem btnAgendaRoot;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem1;
        private DevExpress.XtraBars.BarButtonGroup agendaGroup;
        private System.Windows.Forms.ImageList HeaderImages;
        private DevExpress.XtraBars.BarButtonItem btnAgendaList;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private DevExpress.XtraBars.BarButtonItem btnNastavenia;
        private DevExpress.XtraBars.BarButtonItem btnUsers;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageBanka;
        private DevExpress.XtraBars.BarButtonItem btnNakupPHM;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageEvidencia;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgDoprava;
        private DevExpress.XtraBars.BarButtonItem btnDP;
        private DevExpress.XtraBars.BarButtonItem btnPHM;
        private DevExpress.XtraBars.BarButtonItem btnDennik;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgPeniaze;
        private DevExpress.XtraBars.BarButtonItem btnKontakty;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgAdresar;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageSvet;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageDomov;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageNastenka;
        private DevExpress.XtraBars.BarButtonItem btnAbout;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgBanka;
        private DevExpress.XtraBars.BarButtonItem btnVypisy;
        private DevExpress.XtraBars.BarButtonItem btnPrikazy;
        private DevExpress.XtraBars.BarButtonItem btnKurzy;
        private DevExpress.XtraBars.BarButtonItem btnInstitucie;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgBankaOstatne;
        private DevExpress.XtraBars.BarButtonItem btnPlatobne;
        private DevExpress.XtraBars.BarButtonItem btnKS;
        private DevExpress.XtraBars.BarButtonItem btnMesta;
        private DevExpress.XtraBars.BarButtonItem btnStaty;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgGeo;
        private DevExpress.XtraBars.BarButtonItem btnNehnutelnosti;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgMajetok;
        private DevExpress.XtraBars.Docking.DockManager dcManager;
        private DevExpress.XtraBars.Docking.DockPanel dcNarodeniny;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel dcKurzy;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraBars.BarStaticItem txtVerzia;
        private DevExpress.XtraBars.BarEditItem cmbLanguages;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryCmbLang;
        private DevExpress.XtraBars.BarButtonItem btnAgenda;
        private DevExpress.XtraBars.BarButtonItem btnUser;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraBars.BarSubItem btnFastButton;
        private DevExpress.XtraBars.BarButtonItem btnFastPHM;
        private DevExpress.XtraBars.BarButtonItem btnFastContacts;
        private System.Windows.Forms.ImageList QuickImages;
        private DevExpress.XtraBars.BarSubItem btnPrintPHM;
        private DevExpress.XtraBars.BarButtonItem btnReportFuellingBuys;
        private DevExpress.XtraBars.BarSubItem btnPrintDev;
        private DevExpress.XtraBars.BarButtonItem btnDailyEvidenceReport;
        private DevExpress.XtraBars.BarButtonItem btnLoanBalancesReport;
        private DevExpress.XtraBars.BarButtonItem btnSavingsBalanceReport;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        public DevExpress.XtraBars.BarEditItem pctUsb;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        public DevExpress.XtraBars.BarStaticItem chkUsb;
        private DevExpress.XtraBars.BarButtonItem btnCostsBalancesReport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgDoprava2;
        private DevExpress.XtraBars.BarButtonItem btnEstateCosts;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgRealEstates;
        private DevExpress.XtraBars.BarButtonItem btnCarCosts;
        private DevExpress.XtraBars.BarButtonItem btnInsuranceContracts;
        private DevExpress.XtraBars.BarButtonItem btnInsuranceEvents;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgInsurance;
        private DevExpress.XtraBars.BarButtonItem btnBudget;
        private DevExpress.XtraBars.BarButtonItem btnStatistics;
        private DevExpress.XtraBars.BarButtonItem btnBudgetKeeping;
        private DevExpress.XtraBars.BarButtonItem btnFastTransportCosts;
        private DevExpress.XtraBars.BarButtonItem btnFastRealEstateCost;
        private DevExpress.XtraBars.BarButtonItem btnBackup;
        private DevExpress.XtraBars.BarButtonItem btnRestore;
        private DevExpress.XtraBars.BarButtonItem btnCloseAgenda;
        private DevExpress.XtraBars.BarSubItem btnBankReport;
        private DevExpress.XtraBars.BarButtonItem btnCurrencyListReport;
    }
}
