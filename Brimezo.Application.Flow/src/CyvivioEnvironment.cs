/*
 * Holds application-wide state as static members: connection strings for the main and info
 * databases, the directory layout, the language list and the open agenda. StartEnvironment must
 * run first. It installs global exception handlers and shows a splash screen. It then loads the
 * language resources, builds paths and connection strings, and updates the main database. Next it
 * picks the interface language, asking on first run and also importing agendas from a DATA folder
 * then. Finally it updates the info database. The exception handlers and IsVistaData read
 * Directories, which is assigned only after the resources initialize. CloseAgenda and
 * CloseEnvironment release the active agenda.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.IO;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Localization;

using Brimezo.Application.Flow.Cards;
using Brimezo.Application.Flow.CoreBusinessObjects;

using Brimezo.DataAccess;

using Brimezo.GUI;
using Brimezo.GUI.Forms;

using Brimezo.Shared;
using Brimezo.SystemUtils.Exceptions;

using Brimezo.Resources;

namespace Brimezo.Application.Flow
{
    /// <summary>
    /// Provides services for work with Brimezo application environment.
    /// </summary>
    public static class CyvivioEnvironment
    {
        #region ************* FIELDS ***************

        /// <summary>
        /// Assigned in StartEnvironment only once the resources initialize; until then it is null.
        /// </summary>
        private static DirectoryStructure directories;
        /// <summary>
        /// Embedded resource names of the language files handed to ResHelper.Initialize.
        /// </summary>
        private static List<string> LangFiles;

        #endregion ********** FIELDS ***************

        #region ************* PROPERTIES **************

        /// <summary>
        /// Gets the connection string for main database.
        /// </summary>
        /// <value>The connection string for main database.</value>
        public static string CsMainEntity { get; private set; }

        /// <summary>
        /// Gets the connection string for info database.
        /// </summary>
        /// <value>The connection string for info database.</value>
        public static string CsInfoEntity { get; private set; }

        /// <summary>
        /// Gets available languages supported by system.
        /// </summary>
        /// <value>Available languages supported by system.</value>
        public static Dictionary<string, string> Languages;

        /// <summary>
        /// Gets a value indicating whether an agenda is opened.
        /// </summary>
        /// <value><c>true</c> if an agenda is opened; otherwise, <c>false</c>.</value>
        public static bool IsAgenda
        {
            // An agenda counts as open only when it exists, opened with OK and has user info.
            get { return ActiveAgenda != null && ActiveAgenda.OpenResult == AgendaOpenResult.OK && ActiveAgenda.UserInfo != null; }
        }

        /// <summary>
        /// Gets or sets the actual Agenda.
        /// </summary>
        /// <value>The actual Agenda.</value>
        public static Agenda ActiveAgenda { get; set; }

        public static DirectoryStructure Directories
        {
            get { return directories; }
        }

        #endregion ************ PROPERTIES **************

        #region ************* CONSTRUCTORS ************



        #endregion ************ CONSTRUCTORS ************

        #region ************** METHODS ***************

        /// <summary>
        /// Closes the agenda.
        /// </summary>
        public static void CloseAgenda()
        {
            // Only an opened agenda is closed and cleared; one whose open failed stays in
            // ActiveAgenda.
            if (IsAgenda)
            {
                ActiveAgenda.CloseWork();
                ActiveAgenda = null;
            }
        }

        #region ******************* SETUP *****************

        /// <summary>
        /// Starts the agenda environment. Starting and setuping context of core application...
        /// </summary>
        /// <param name="ApplicationPath">The application path.</param>
        /// <returns></returns>
        public static bool StartEnvironment(string ApplicationPath)
        {
            // Installed before anything else so failures during startup are reported too;
            // CatchException sends UI-thread exceptions to ThreadException.
            System.Windows.Forms.Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            System.Windows.Forms.Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            bool result = true;
            // The full path adds four ticks to the splash progress; if the resources fail, only
            // the final tick runs before the splash closes.
            Splash frsSplash = new Splash { Progress = { Maximum = 4, Value = 0 } };
            frsSplash.Show();
            System.Windows.Forms.Application.DoEvents();

            LangFiles = new List<string>
                            {
                                "Brimezo.Resources.Languages.Czech.xml",
                                "Brimezo.Resources.Languages.Slovak.xml",
                                "Brimezo.Resources.Languages.English.xml"
                            };

            GridLocalizer.Active = null; //Preloading of GridLocalizer in Splash - better performance!!!

            // 1033 is the LCID of English (United States), used as the starting language.
            InitResult initResult = ResHelper.Initialize("1033", LangFiles);
            // Stays null unless initialization succeeds, and the language dialog below depends on
            // it.
            Languages = null;

            if (initResult == InitResult.Success)
            {
                Languages = ResHelper.AvailableLanguages;
            }
            else
            {
                Messages.ShowMessage(ResHelper.GetString("errors.initlang"), MessageInfoType.Error, string.Empty, string.Empty);
                result = false;
            }

            // After a resource failure, every later step is skipped and false is returned.
            if (result)
            {
                frsSplash.Progress.Value += 1;
                directories = new DirectoryStructure(ApplicationPath);

                // Plain string concatenation, with no separator added between the directory and
                // the file name.
                string mainFile = directories.DataDirectory + "main.sdf";
                string infoFile = directories.AppDirectory + "info.sdf";

                CsMainEntity = Server.GetMainConnectionString(mainFile);
                CsInfoEntity = Server.GetInfoConnectionString(infoFile);

                frsSplash.Progress.Value += 1;

                // A failed main update sets result to false, but the language step below still
                // runs; only the info update is then skipped.
                using (MainUpdater mainDataUpdater = new MainUpdater(CsMainEntity, mainFile))
                {
                    if (!mainDataUpdater.Update())
                    {
                        Messages.ShowMessage(ResHelper.GetString("errors.update", "MAIN"), MessageInfoType.Error, mainFile, string.Empty);
                        result = false;
                    }
                }

                using (CoreSettings coreSettings = new CoreSettings(CsMainEntity))
                {
                    // Once a language has been chosen, later starts reuse the stored one without
                    // asking.
                    if (coreSettings.FirstLangInitialized)
                    {
                        string lcid = coreSettings.LastLanguage;
                        ResHelper.SwitchLanguage(lcid);
                    }
                    else
                    {
                        using (frmSelectLanguage frmSelectLanguage = new frmSelectLanguage())
                        {
                            foreach (KeyValuePair<string, string> lang in Languages)
                            {
                                LangItem item = new LangItem(lang.Key, lang.Value);
                                frmSelectLanguage.cmbLangs.Properties.Items.Add(item);
                            }

                            // Defaults to the first language, then to the current culture if it is
                            // one of the offered languages.
                            frmSelectLanguage.cmbLangs.SelectedIndex = 0;

                            // The splash is hidden while the modal dialog is shown and reshown at
                            // 478.
                            frsSplash.Hide();
                            // The LCID is compared as a string against the Languages keys; en-US
                            // gives "1033".
                            string currenctLcid = CultureInfo.CurrentCulture.LCID.ToString();

                            if (Languages.ContainsKey(currenctLcid))
                            {
                                var foundLcid = Languages.First(x => x.Key == currenctLcid);
                                LangItem currLang = new LangItem(foundLcid.Key, foundLcid.Value);
                                frmSelectLanguage.cmbLangs.EditValue = currLang;
                            }

                            if (frmSelectLanguage.ShowDialog() == DialogResult.OK)
                            {
                                LangItem language = (LangItem)frmSelectLanguage.cmbLangs.EditValue;
                                ResHelper.SwitchLanguage(language.Code);
                                coreSettings.LastLanguage = language.Code;
                            }
                            else
                            {
                                // Cancelling keeps the language stored in the settings.
                                string lcid = coreSettings.LastLanguage;
                                ResHelper.SwitchLanguage(lcid);
                            }
                            frsSplash.Show();
                        }
                        // Marked even after a cancel, so the dialog and the agenda import below
                        // run only on first start.
                        coreSettings.FirstLangInitialized = true;
                        IsVistaData(ApplicationPath);
                    }
                }

                if (result)
                {
                    frsSplash.Progress.Value += 1;

                    using (InfoUpdater infoDataUpdater = new InfoUpdater(CsInfoEntity, infoFile))
                    {
                        if (!infoDataUpdater.Update())
                        {
                            Messages.ShowMessage(ResHelper.GetString("errors.update", "INFO"), MessageInfoType.Error, infoFile, string.Empty);
                            result = false;
                        }
                    }
                }
            }

            // Runs on both paths before the splash is closed.
            frsSplash.Progress.Value += 1;

            frsSplash.Close();

            return result;
        }

        /// <summary>
        /// Handles UI-thread exceptions. It adds the media name to the product version when running
        /// from removable media, then saves the report in the exception log directory and shows it.
        /// </summary>
        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            string versionStr;

            if (Directories.IsRunningFromRemovable)
                versionStr = System.Windows.Forms.Application.ProductVersion + String.Format(" (Removable media: {0})", Directories.MediaName);
            else
                versionStr = System.Windows.Forms.Application.ProductVersion;

            using (ExceptionReporter reporter = new ExceptionReporter("Brimezo", versionStr, Directories.ExceptionLogDirectory))
            {
                reporter.ProcessException(e.Exception);
                reporter.SaveToFile();
                Messages.ShowReporterException(reporter);
            }
        }

        /// <summary>
        /// The same report flow for exceptions on other threads; ExceptionObject is cast to
        /// Exception.
        /// </summary>
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            string versionStr;

            if (Directories.IsRunningFromRemovable)
                versionStr = System.Windows.Forms.Application.ProductVersion + String.Format(" (Removable media: {0})", Directories.MediaName);
            else
                versionStr = System.Windows.Forms.Application.ProductVersion;

            using (ExceptionReporter reporter = new ExceptionReporter("Brimezo", versionStr, Directories.ExceptionLogDirectory))
            {
                reporter.ProcessException((Exception)e.ExceptionObject);
                reporter.SaveToFile();
                Messages.ShowReporterException(reporter);
            }
        }

        /// <summary>
        /// Imports agendas from each subfolder of rootPath\DATA\ and returns true if at least one
        /// was registered. It is skipped when running from removable media.
        /// </summary>
        private static bool IsVistaData(string rootPath)
        {
            if (Directories.IsRunningFromRemovable)
                return false;

            bool result = false;
            string vistaPath = rootPath + @"\DATA\";
            if (!Directory.Exists(vistaPath))
                return false;

            boAgendy ba = new boAgendy();

            string[] resultItems = Directory.GetDirectories(vistaPath);

            foreach (string item in resultItems)
            {
                // Strips the DATA prefix to get the folder name; with rootPath "C:\App",
                // "C:\App\DATA\Home" becomes "Home".
                string dirName = item.Replace(vistaPath, string.Empty);
                // The matching folder under the data directory, for example DataDirectory\Home\,
                // is created if it is missing.
                string path = string.Format(@"{0}\{1}\", Directories.DataDirectory, dirName);

                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);

                string vistaAgByDirInfo = string.Format(@"{0}\magenda.sdf", item);
                string aleaAgByDirInfo = string.Format(@"{0}magenda.sdf", path);


                if (File.Exists(vistaAgByDirInfo))
                {
                    // Overwrites any earlier copy with the one from the DATA folder.
                    File.Copy(vistaAgByDirInfo, aleaAgByDirInfo, true);
                }

                // An existing copy is opened even when the source folder has no file; it is
                // registered only if it opens with OK.
                if (File.Exists(aleaAgByDirInfo))
                {
                    Agenda ag = new Agenda();
                    ag.LoadAgenda(aleaAgByDirInfo, false);
                    if (ag.OpenResult == Shared.AgendaOpenResult.OK)
                    {
                        ba.RegisterExistingAgenda(ag);
                        result = true;
                    }
                }

            }
            return result;
        }

        /// <summary>
        /// Stops Brimezo environment. Closes all agendas and release application.
        /// </summary>
        public static void CloseEnvironment()
        {
            // Same guard CloseAgenda applies itself, so an agenda that failed to open is left
            // untouched.
            if (IsAgenda)
                CloseAgenda();
        }

        #endregion ****************** SETUP ****************

        #endregion ************ METHODS *****************
    }
}
