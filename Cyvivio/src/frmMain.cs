/*
 * Main ribbon window of the program, and the place where an agenda is opened, switched and closed.
 * The constructor fills the language combo, shows the version and the removable-media status,
 * translates every caption and, with no active agenda, starts the login flow at once.
 * ClickOpenAgenda, btnCloseAgenda_ItemClick and frmMain_FormClosing save the window layout to the
 * active agenda before it changes or closes. RefreshMenu enables or disables the agenda-dependent
 * items from CyvivioEnvironment.IsAgenda, so it is called after every change of agenda state. Most
 * list buttons pass a business-object type to RunBusiness or FastRunBusiness, and report buttons
 * call ReportManager.RunDirectReport with a report kind.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using Brimezo.Application.Flow;
using DevExpress.XtraEditors;
using System.Drawing.Imaging;
using Brimezo.Resources;
using Brimezo.Application.Flow.Helpers;
using Brimezo.Application.Flow.AgendaBusinessObjects;
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.Application.Flow.CoreBusinessObjects;
using Brimezo.Application.Flow.Backup;
using Brimezo.Reporting;
using Brimezo.DataAccess;
using Brimezo.DataAccess.EntityModels.Main;
using Brimezo.GUI.CacheEntities;
using Brimezo.GUI;
using Brimezo.Statistics;

namespace Cyvivio
{
    public partial class frmMain : RibbonForm, ILang, IWindowSizeCacheable, IWindowIdentity
    {
        #region ctor
        public frmMain()
        {
            // Must stay first: it creates repositoryCmbLang, cmbLanguages, chkUsb and the other
            // items the rest of the constructor uses.
            InitializeComponent();
            // Hooked here rather than in the designer. The handler only turns on image use for
            // each drawn combo item.
            this.repositoryCmbLang.DrawItem += new ListBoxDrawItemEventHandler(repositoryCmbLang_DrawItem);

            LangItem li;
            // One LangItem per entry of CyvivioEnvironment.Languages, built from its key (the
            // language code) and its value (the shown name), in the order the collection
            // enumerates.
            foreach (var item in CyvivioEnvironment.Languages)
            {
                li = new LangItem(item.Key, item.Value);
                this.repositoryCmbLang.Items.Add(li);
            }
            // The selection is a new LangItem built from the current language id and its name, not
            // one of the instances just added to the combo.
            string lanSelection = CyvivioEnvironment.Languages[ResHelper.CurrentLanguageId];
            LangItem selection = new LangItem(ResHelper.CurrentLanguageId, lanSelection);
            // EditValueChanged is wired in InitializeComponent, so this assignment can run
            // cmbLanguages_EditValueChanged, which switches the language, stores it as
            // LastLanguage and calls Translate.
            this.cmbLanguages.EditValue = selection;

            // Both branches show Application.ProductVersion. Only a run from removable media shows
            // chkUsb, with the media name in parentheses, e.g. " (name)".
            if (CyvivioEnvironment.Directories.IsRunningFromRemovable)
            {
                this.txtVerzia.Caption = Application.ProductVersion;
                this.chkUsb.Caption = String.Format(" ({0})", CyvivioEnvironment.Directories.MediaName);
                this.chkUsb.Visibility = BarItemVisibility.Always;
            }
            else
            {
                this.txtVerzia.Caption = Application.ProductVersion;
                this.chkUsb.Visibility = BarItemVisibility.Never;
            }


            // Translate also calls RefreshMenu, so the agenda items are disabled before any login.
            this.Translate();

            // Replaces the designer placeholder "<####>" with the texts for no agenda and no user.
            // These stay until a login succeeds.
            this.btnAgenda.Caption = ResHelper.GetString("app.nothing");
            this.btnUser.Caption = ResHelper.GetString("app.nobody");

            // With no agenda active, the login or agenda-creation dialog appears before the main
            // window is first shown.
            if (!CyvivioEnvironment.IsAgenda)
                ClickOpenAgenda();
        }
        #endregion

        private static void repositoryCmbLang_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            e.Appearance.Options.UseImage = true;
        }

        /// <summary>
        /// Every caption is looked up again through ResHelper for the current language. Chained
        /// assignments give items that share a resource key the same text, e.g. btnDennik and
        /// btnDailyEvidenceReport. Called from the constructor and after each language switch.
        /// </summary>
        public void Translate()
        {
            Ribbon.ApplicationCaption = ResHelper.GetString("app.title");
            pageEvidencia.Text = ResHelper.GetString("mainform.evidence");
            pageBanka.Text = ResHelper.GetString("mainform.pagebanka");
            pageSvet.Text = ResHelper.GetString("mainform.pagesvet");
            pageDomov.Text = ResHelper.GetString("mainform.pagedomov");
            pageNastenka.Text = ResHelper.GetString("mainform.pagenastenka");

            this.pgInsurance.Text = ResHelper.GetString("mainform.pginsurance");

            this.btnDailyEvidenceReport.Caption = this.btnDennik.Caption = ResHelper.GetString("mainform.btndennik");
            this.btnBudget.Caption = ResHelper.GetString("mainform.budget");
            
            this.btnLoanBalancesReport.Caption = ResHelper.GetString("report.loanbalances");
            this.btnSavingsBalanceReport.Caption = ResHelper.GetString("report.savingbalance");
            this.btnCostsBalancesReport.Caption = ResHelper.GetString("report.costsbalance");
            this.btnBudgetKeeping.Caption = ResHelper.GetString("report.budgetbalance");
            this.btnCurrencyListReport.Caption = ResHelper.GetString("bo.exrates.edit");

            this.btnBackup.Description = ResHelper.GetString("backup.createdesc");
            this.btnBackup.Caption = ResHelper.GetString("backup.create");
            this.btnRestore.Description = ResHelper.GetString("backup.restoredesc");
            this.btnRestore.Caption = ResHelper.GetString("backup.restore");


            // btnCurrencyListReport ends up with this text, because this assignment comes after
            // the one from "bo.exrates.edit" above.
            this.btnCurrencyListReport.Caption = this.btnKurzy.Caption = ResHelper.GetString("mainform.btnkurzy");
            this.btnReportFuellingBuys.Caption = this.btnNakupPHM.Caption = ResHelper.GetString("mainform.btnnakupphm");
            this.btnDP.Caption = ResHelper.GetString("mainform.btndp");
            this.btnPHM.Caption = ResHelper.GetString("mainform.btnphm");
            this.btnFastPHM.Caption = ResHelper.GetString("mainform.btnnakupphm");
            this.btnKontakty.Caption = ResHelper.GetString("mainform.btnkontakty");
            this.btnFastContacts.Caption = ResHelper.GetString("mainform.btnkontakty");
            this.btnVypisy.Caption = ResHelper.GetString("mainform.btnvypisy");
            this.btnPrikazy.Caption = ResHelper.GetString("mainform.btnprikazy");
            this.btnInstitucie.Caption = ResHelper.GetString("mainform.btninstitucie");
            this.btnPlatobne.Caption = ResHelper.GetString("mainform.btnplatobne");
            this.btnKS.Caption = ResHelper.GetString("mainform.btnks");
            this.btnMesta.Caption = ResHelper.GetString("mainform.btnmesta");
            this.btnStaty.Caption = ResHelper.GetString("mainform.btnstaty");
            this.btnNehnutelnosti.Caption = ResHelper.GetString("mainform.btnnehnutelnosti");
            this.btnFastButton.Caption = ResHelper.GetString("app.fastbutton");
            this.btnStatistics.Caption = ResHelper.GetString("mainform.btnstatistics");

            this.pgPeniaze.Text = ResHelper.GetString("mainform.pgpeniaze");
            this.pgDoprava2.Text = this.pgDoprava.Text = ResHelper.GetString("mainform.pgdoprava");
            this.btnFastTransportCosts.Caption = this.btnCarCosts.Caption = ResHelper.GetString("mainform.carcosts");
            this.btnFastRealEstateCost.Caption = this.btnEstateCosts.Caption = ResHelper.GetString("mainform.estatecosts");
            this.btnInsuranceContracts.Caption = ResHelper.GetString("mainform.contracts");
            this.btnInsuranceEvents.Caption = ResHelper.GetString("mainform.events");
            this.pgAdresar.Text = ResHelper.GetString("mainform.pgadresar");
            this.pgBanka.Text = ResHelper.GetString("mainform.pgbanka");
            this.pgRealEstates.Text = ResHelper.GetString("mainform.housing");
            this.pgBankaOstatne.Text = ResHelper.GetString("mainform.pgbankaostatne");
            this.pgMajetok.Text = ResHelper.GetString("mainform.pgmajetok");

            this.cmbLanguages.Caption = ResHelper.GetString("mainform.cmblanguages");
            this.btnExit.Caption = ResHelper.GetString("menu.exit");
            this.btnExit.Description = ResHelper.GetString("exit.exitsupertip");
            this.btnAgendaRoot.Description = ResHelper.GetString("menu.agendarootsupertip");
            this.btnUsers.Caption = ResHelper.GetString("menu.users");
            this.btnUsers.Description = ResHelper.GetString("menu.userssupertip");
            this.btnAgendaList.Caption = ResHelper.GetString("menu.agendalist");
            this.btnAgendaList.Description = ResHelper.GetString("menu.agendalistsupertip");
            this.btnNastavenia.Caption = ResHelper.GetString("menu.settings");
            this.btnNastavenia.Description = ResHelper.GetString("menu.settingssupertip");
            // The three print sub-menus share one caption.
            this.btnBankReport.Caption = this.btnPrintDev.Caption = this.btnPrintPHM.Caption = ResHelper.GetString("menu.print");

            this.btnCloseAgenda.Caption = ResHelper.GetString("mainform.closeagenda");
            this.btnCloseAgenda.Description = ResHelper.GetString("mainform.closeagendadesc");


            // Ending with RefreshMenu keeps the enabled state right on every path that
            // retranslates.
            this.RefreshMenu();
        }

        /// <summary>
        /// Counts the rows of AgendaListSet. With at least one agenda it shows frmLogin. With none
        /// it offers to create one. Used at startup, from btnUser and recursively after creating an
        /// agenda.
        /// </summary>
        private void ClickOpenAgenda()
        {
            MainDataContext mdc = new MainDataContext(CyvivioEnvironment.CsMainEntity);
            var ag = mdc.AgendaListSet.Select(n => n).ToList();
            int total = ag.Count();
            if (total > 0)
            {
                // The current agenda's layout and UI cache are saved first, because a successful
                // login can replace ActiveAgenda.
                if (CyvivioEnvironment.IsAgenda){
                    CyvivioEnvironment.ActiveAgenda.WindowCache.Write(this);
                    CyvivioEnvironment.ActiveAgenda.SaveUICache();
                    this.btnAgenda.SuperTip = null;
                }
                
                using (frmLogin frmAuth = new frmLogin())
                {
                    // On OK the captions are reset first and then filled only if the login left an
                    // agenda active. So a successful dialog with no agenda still shows the
                    // placeholders.
                    if (frmAuth.ShowDialog() == DialogResult.OK)
                    {
                        this.btnAgenda.Caption = ResHelper.GetString("app.nothing");
                        this.btnUser.Caption = ResHelper.GetString("app.nobody");
                        this.btnAgenda.SuperTip = null;
                        if (CyvivioEnvironment.IsAgenda)
                        {
                            this.btnAgenda.Caption = CyvivioEnvironment.ActiveAgenda.DisplayName;
                            this.btnUser.Caption = CyvivioEnvironment.ActiveAgenda.UserInfo.DisplayName;

                            // Restores the layout stored for the newly active agenda, the
                            // counterpart of the WindowCache.Write before the dialog.
                            CyvivioEnvironment.ActiveAgenda.WindowCache.Read(this);
                            this.btnAgenda.SuperTip = null;

                            // The tooltip with the last backup date appears only when LastBackup
                            // is non-empty. Otherwise btnAgenda has no tooltip.
                            if (!String.IsNullOrEmpty(CyvivioEnvironment.ActiveAgenda.LastBackup))
                            {
                                this.btnAgenda.SuperTip = new SuperToolTip();
                                this.btnAgenda.SuperTip.Items.Add(ResHelper.GetString("backup.lastdate", CyvivioEnvironment.ActiveAgenda.LastBackup));
                            }
                        }

                    }
                    else
                    {
                        // A cancelled login keeps any already open agenda and its captions.
                        // Placeholders are reset only when no agenda is active.
                        if (!CyvivioEnvironment.IsAgenda)
                        {
                            this.btnAgenda.Caption = ResHelper.GetString("app.nothing");
                            this.btnUser.Caption = ResHelper.GetString("app.nobody");
                            this.btnAgenda.SuperTip = null;
                        }
                    }
                }
            }
            else
            {
                this.btnAgenda.Caption = ResHelper.GetString("app.nothing");
                this.btnUser.Caption = ResHelper.GetString("app.nobody");
                // If the user agrees, a new agenda is appended and ClickOpenAgenda runs again. If
                // the table is still empty afterwards, the same question repeats. The recursion
                // ends when the user declines or an agenda exists.
                if (Messages.ShowMessage(ResHelper.GetString("questions.noagendacreate"), MessageInfoType.Question, string.Empty, string.Empty) == DialogResult.Yes)
                {
                    using (boAgendy Agenda = new boAgendy())
                    {
                        Agenda.DoAppend();
                        ClickOpenAgenda();
                    }
                }
            }
            // Runs on every branch, so after the recursive call it runs twice, both times with the
            // final agenda state.
            this.RefreshMenu();
        }

        /// <summary>
        /// One chained assignment sets Enabled on each listed item to IsAgenda. Items left out of
        /// the chain, such as btnUser, btnAgendaList, btnRestore, btnExit, btnAbout and
        /// cmbLanguages, stay usable without an agenda. A new button that needs an open agenda must
        /// be added here.
        /// </summary>
        private void RefreshMenu()
        {
            bool IsAgenda = CyvivioEnvironment.IsAgenda;
            this.btnDennik.Enabled = this.btnKontakty.Enabled = this.btnStaty.Enabled = this.btnPlatobne.Enabled = this.btnKS.Enabled =
                this.btnMesta.Enabled = this.btnNehnutelnosti.Enabled = this.btnInstitucie.Enabled = this.btnKurzy.Enabled =
                this.btnPrikazy.Enabled = this.btnVypisy.Enabled = this.btnDP.Enabled = this.btnPHM.Enabled =
                this.btnNakupPHM.Enabled = this.btnUsers.Enabled = this.btnNastavenia.Enabled = this.btnFastContacts.Enabled =
                this.btnFastRealEstateCost.Enabled = this.btnFastTransportCosts.Enabled = this.btnFastPHM.Enabled = this.btnPrintPHM.Enabled =
                this.btnPrintDev.Enabled = this.btnCarCosts.Enabled = this.btnEstateCosts.Enabled = this.btnInsuranceEvents.Enabled =
                this.btnInsuranceContracts.Enabled = this.btnStatistics.Enabled = this.btnBudget.Enabled = this.btnBackup.Enabled =
                this.btnCloseAgenda.Enabled = this.btnBankReport.Enabled = this.btnAgenda.Enabled = IsAgenda;
        }

        /// <summary>
        /// Asks for confirmation on every close, including btnExit. On Yes the layout is written
        /// while the agenda is still active, then the agenda is closed. On No the close is
        /// cancelled.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Messages.ShowMessage(ResHelper.GetString("questions.endsession"), MessageInfoType.Question) == DialogResult.Yes)
            {
                if (CyvivioEnvironment.IsAgenda)
                {
                    CyvivioEnvironment.ActiveAgenda.WindowCache.Write(this);
                    CyvivioEnvironment.CloseAgenda(); 
                }
                e.Cancel = false;
            }
            else
                e.Cancel = true;
        }

        private void btnKontakty_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMain.RunBusiness(typeof(boContacts));
        }

        private void btnDennik_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMain.RunBusiness(typeof(boDailyEvidence));
        }


        private void btnUser_ItemClick(object sender, ItemClickEventArgs e)
        {
            // btnUser is outside the RefreshMenu chain, so login stays reachable with no agenda
            // open.
            ClickOpenAgenda();
        }

        private void btnAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (frmAbout frm = new frmAbout())
            {
                frm.ShowDialog();
            }
        }


        private void btnAgendaOtvor_ItemClick(object sender, ItemClickEventArgs e)
        {
            ClickOpenAgenda();
        }

        private void btnAgendaList_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMain.RunBusiness(typeof(boAgendy));
        }

        private void btnStaty_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMain.RunBusiness(typeof(boCountries));
        }

        /// <summary>
        /// Creates the business object through its parameterless constructor. BoType must derive
        /// from EntityBusinessObject or the cast throws. Each call gets a fresh ReportManager, and
        /// the object is disposed once ShowListForEdit returns.
        /// </summary>
        private static void RunBusiness(Type BoType)
        {
            using (EntityBusinessObject bo = (EntityBusinessObject)Activator.CreateInstance(BoType))
            {
                bo.ReportManager = new ReportManager();
                bo.ShowListForEdit();
            }
        }

        private void cmbLanguages_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void cmbLanguages_EditValueChanged(object sender, EventArgs e)
        {
            // Assumes EditValue holds a LangItem. Its Code is both the id passed to ResHelper and
            // the value stored in CoreSettings.LastLanguage.
            string LangID = ((LangItem)this.cmbLanguages.EditValue).Code;
           
            ResHelper.SwitchLanguage(LangID);
            using (CoreSettings core = new CoreSettings(CyvivioEnvironment.CsMainEntity))
            {
                core.LastLanguage = LangID;
            }
            // Retranslates all captions in the new language and, through Translate, reapplies
            // RefreshMenu.
            this.Translate();
        }

        private void btnMesta_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMain.RunBusiness(typeof(boCities));
        }

        private void btnInstitucie_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMain.RunBusiness(typeof(boBanks));
        }

        private void btnDP_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMain.RunBusiness(typeof(boTransports));
        }

        private void btnNehnutelnosti_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMain.RunBusiness(typeof(boRealEstates));
        }

        private void btnKS_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMain.RunBusiness(typeof(boConstantSymbols));
        }

        private void btnPlatobne_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMain.RunBusiness(typeof(boPaymentTitles));
        }

        private void btnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Goes through frmMain_FormClosing, so the exit button asks the same question as
            // closing the window.
            this.Close();
        }

        private void btnNastavenia_ItemClick(object sender, ItemClickEventArgs e)
        {
            // ActiveAgenda is not checked here. RefreshMenu keeps this button disabled while no
            // agenda is open. The agenda item shows the name the settings may have changed.
            CyvivioEnvironment.ActiveAgenda.ShowSettings();
            this.btnAgenda.Caption = CyvivioEnvironment.ActiveAgenda.DisplayName;
        }

        private void btnPHM_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMain.RunBusiness(typeof(boFuelTypes));
        }

        /// <summary>
        /// Repeats PerformAddNew on one instance while it returns true, letting the user add
        /// records one after another without opening a list. The object is disposed once the loop
        /// ends.
        /// </summary>
        private static void FastRunBusiness(Type BoType)
        {
            using (EntityBusinessObject bo = (EntityBusinessObject)Activator.CreateInstance(BoType))
            {
                bool repeater = true;
                while (repeater)
                {
                    repeater = bo.PerformAddNew();
                }
            }
        }

        private void btnFastContacts_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMain.FastRunBusiness(typeof(boContacts));
        }

        private void btnAgenda_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Like the settings button, this relies on RefreshMenu to disable it while no agenda
            // is open, and shows the name the settings may have changed.
            CyvivioEnvironment.ActiveAgenda.ShowSettings();
            this.btnAgenda.Caption = CyvivioEnvironment.ActiveAgenda.DisplayName;
        }

        private void btnKurzy_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMain.RunBusiness(typeof(boExRates));
        }

        private void btnNakupPHM_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMain.RunBusiness(typeof(boFuelBuys));
        }

        private void btnFastPHM_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMain.FastRunBusiness(typeof(boFuelBuys));
        }



        public string GetWindowID()
        {
            // Returns the designer-set Name, "frmMain", so renaming the form changes this id.
            return this.Name;
        }

        private void btnVypisy_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMain.RunBusiness(typeof(boBankStatements)); 
        }

        private void btnReportFuellingBuys_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            // The direct reports take only a report kind from this form. Nothing about the current
            // agenda is passed here.
            ReportManager.RunDirectReport(DirectReportType.FuellingBuys);
        }

        private void btnDailyEvidenceReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReportManager.RunDirectReport(DirectReportType.DailyEvidence);
        }

        private void btnLoanBalancesReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReportManager.RunDirectReport(DirectReportType.LoanBalances);
        }

        private void btnSavingsBalanceReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReportManager.RunDirectReport(DirectReportType.SavingBalance);
        }

        private void btnUsers_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMain.RunBusiness(typeof(boUsers));
        }

        private void btnCostsBalancesReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReportManager.RunDirectReport(DirectReportType.CostsBalance);
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
        }

        private void btnInsuranceContracts_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMain.RunBusiness(typeof(boInsContracts));
        }

        private void btnInsuranceEvents_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMain.RunBusiness(typeof(boInsEvents));
        }

        private void btnCarCosts_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMain.RunBusiness(typeof(boTransportCosts));
        }

        private void btnEstateCosts_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMain.RunBusiness(typeof(boRealEstateCosts));
        }

        private void btnBudget_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMain.RunBusiness(typeof(boBudgets));
        }

        private void btnStatistics_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Needs an open agenda. btnStatistics is in the RefreshMenu chain. A context of its own
            // shows the values the list windows saved since the last opening.
            StatisticsProvider sp = new StatisticsProvider(new Brimezo.DataAccess.EntityModels.Agenda.AgendaDataContext(CyvivioEnvironment.ActiveAgenda.ConnectionString));
            sp.Show();

        }

        private void btnBudgetKeeping_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReportManager.RunDirectReport(DirectReportType.BudgetBalance);
        }

        private void btnFastTransportCosts_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMain.FastRunBusiness(typeof(boTransportCosts));
        }

        private void btnFastRealEstateCost_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMain.FastRunBusiness(typeof(boRealEstateCosts));
        }
        #region Backup

        private void btnBackup_ItemClick(object sender, ItemClickEventArgs e)
        {
            
            // After the backup, the tooltip is rebuilt from LastBackup so that btnAgenda shows the
            // new date. btnBackup is in the RefreshMenu chain, so ActiveAgenda is set whenever
            // this runs.
            CyvivioBackup.CreateBackup();

            this.btnAgenda.SuperTip = null;
            if (!String.IsNullOrEmpty(CyvivioEnvironment.ActiveAgenda.LastBackup))
            {

                this.btnAgenda.SuperTip = new SuperToolTip();
                this.btnAgenda.SuperTip.Items.Add(ResHelper.GetString("backup.lastdate", CyvivioEnvironment.ActiveAgenda.LastBackup));
            }
        }

        private void btnRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only the restore call happens here. Captions, tooltip and menu state are not
            // refreshed by this handler.
            CyvivioBackup.RestoreFromBackup();
        }


        private void btnCloseAgenda_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The layout is written while the agenda is still active, in the same order as in
            // frmMain_FormClosing. Afterwards the placeholders and RefreshMenu bring the form back
            // to its no-agenda state.
            if (CyvivioEnvironment.IsAgenda)
            {
                CyvivioEnvironment.ActiveAgenda.WindowCache.Write(this);
                CyvivioEnvironment.CloseAgenda();
                this.btnAgenda.Caption = ResHelper.GetString("app.nothing");
                this.btnUser.Caption = ResHelper.GetString("app.nobody");
                this.btnAgenda.SuperTip = null;
                this.RefreshMenu();
            }
        }

        #endregion

        private void btnCurrencyListReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReportManager.RunDirectReport(DirectReportType.ExchangeRatesList);
        }

        private void txtVerzia_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
        }
    }
}
