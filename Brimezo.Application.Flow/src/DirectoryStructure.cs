/*
 * Works out where the application keeps its files. Portable mode is on when the current drive is
 * removable or the PortableDrive setting is true, and it roots everything at the given application
 * path; otherwise everything lives under CommonApplicationData in a CyvivioFinance folder. The
 * constructor derives the REPORTS, TEMP, DATA, SCRIPTS and LOGS folders from that root, creates
 * any that are missing along with one report folder per listed legislature, and the properties
 * expose the results. The legislature report path depends on whether an agenda is active.
 */
using System;
using System.Configuration;
using System.IO;
using Brimezo.Shared;

namespace Brimezo.Application.Flow
{
    public class DirectoryStructure
    {
        private string appDirectory = null;
        private string dataDirectory = null;
        private string exceptionLogDirectory = null;
        private string reportDirectory = null;
        private string scriptDirectory = null;
        private string tempDirectory = null;

        // Information of application directory structure
        public DirectoryStructure(string ApplicationPath)
        {
            // Get root of current directory
            string rootDrive = Path.GetPathRoot(Environment.CurrentDirectory);

            // Test, if current drive is removable and get drive name
            DriveInfo di = new DriveInfo(rootDrive);
            // Tests the drive of the current working directory, not the drive of ApplicationPath.
            this.IsRunningFromRemovable = (di.DriveType == DriveType.Removable);
            // Falls back to the drive name, such as "E:\", when the volume has no label.
            this.MediaName = String.IsNullOrEmpty(di.VolumeLabel) ? di.Name : di.VolumeLabel;

            // Check, if app settings contains PortableDrive parameter (for FORCE running as portable/non-portable)
            object psObj = ConfigurationManager.AppSettings["PortableDrive"];
            // Convert.ToBoolean accepts "true" or "false" in any case and throws FormatException
            // for other text.
            bool psBool = psObj == null ? false : Convert.ToBoolean(psObj);
            // The setting can only turn portable mode on; a removable drive stays portable even
            // when the setting is false.
            this.IsRunningFromRemovable = this.IsRunningFromRemovable ? true : psBool;

            // Information about directory structure
            this.appDirectory = this.IsRunningFromRemovable
                ? ApplicationPath
                : String.Format("{0}\\CyvivioFinance\\", this.CommonApplicationDataPath());

            // Folder names are appended directly, so the root must end with a separator. For
            // example, "E:\App\" gives "E:\App\REPORTS\".
            this.reportDirectory = this.appDirectory + "REPORTS\\";
            this.tempDirectory = this.appDirectory + "TEMP\\";
            this.dataDirectory = this.appDirectory + "DATA\\";
            this.scriptDirectory = this.appDirectory + "SCRIPTS\\";
            this.exceptionLogDirectory = this.appDirectory + "LOGS\\";

            DirectoryStructure.ForceDirectory(this.reportDirectory);
            DirectoryStructure.ForceDirectory(this.tempDirectory);
            DirectoryStructure.ForceDirectory(this.dataDirectory);
            DirectoryStructure.ForceDirectory(this.scriptDirectory);
            DirectoryStructure.ForceDirectory(this.exceptionLogDirectory);
            // Creates report subfolders for the Slovak, Czech and ECB legislatures, each named by
            // its Name() value.
            DirectoryStructure.ForceDirectory(this.reportDirectory + "\\" + Legislature.Slovak.Name());
            DirectoryStructure.ForceDirectory(this.reportDirectory + "\\" + Legislature.Czech.Name());

            DirectoryStructure.ForceDirectory(this.reportDirectory + "\\" + Legislature.ECB.Name());

            // The root of the chosen app directory, for example "C:\" when not portable.
            this.RootDirectory = Path.GetPathRoot(this.appDirectory);
        }

        public string AppDirectory { get { return this.appDirectory; } }
        public bool IsRunningFromRemovable { get; private set; }
        public string MediaName { get; private set; }
        public string RootDirectory { get; private set; }
        public string ReportDirectory { get { return this.reportDirectory; } }

        /// <summary>
        /// With an active agenda this is the report folder plus the active legislature's name and a
        /// trailing backslash. For Slovak, Czech or ECB it is a folder the constructor created;
        /// without an agenda it is the plain report folder.
        /// </summary>
        public string ReportLegislatureDirectory
        {
            get
            {
                if (CyvivioEnvironment.IsAgenda)
                    return this.reportDirectory + CyvivioEnvironment.ActiveAgenda.ActiveLegislature.Name() + "\\";
                else
                    return this.reportDirectory;
            }
        }

        public string TempDirectory { get { return this.tempDirectory; } }

        /// <summary>
        /// The setter only replaces the stored path; the new folder is not created.
        /// </summary>
        public string DataDirectory
        {
            get { return this.dataDirectory; }
            set { this.dataDirectory = value; }
        }

        public string ScriptDirectory
        {
            get { return this.scriptDirectory; }
            set { this.scriptDirectory = value; }
        }

        public string ExceptionLogDirectory { get { return this.exceptionLogDirectory; } }

        /// <summary>
        /// Returns the DATA folder of a Program Files installation if that folder exists, otherwise
        /// an empty string.
        /// </summary>
        public string ClassicalApplicationDataPath()
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            path += "\\Minolin\\Cyvivio - správca osobných financií\\DATA\\";

            return Directory.Exists(path) ? path : string.Empty;
        }

        public string CommonApplicationDataPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        }

        #region Static methods

        /// <summary>
        /// The Exists check skips folders already present, and CreateDirectory also builds any
        /// missing parent folders. Errors such as denied access propagate out of the constructor.
        /// </summary>
        private static void ForceDirectory(string dir)
        {
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
        }

        #endregion
    }
}
