using System;
using System.IO;
using System.Windows.Forms;
using Brimezo.Application.Flow.CoreBusinessObjects;
using Brimezo.GUI;
using Brimezo.Resources;

namespace Brimezo.Application.Flow.Backup
{
    /// <summary>
    /// Backs up the open agenda into a package file and restores such a package as a registered
    /// agenda in the data folder.
    /// </summary>
    public static class CyvivioBackup
    {
        private const string BackupFilter = "Cyvivio backup|*.cbk";

        /// <summary>
        /// Asks for the package file and backs the open agenda up into it.
        /// </summary>
        public static void CreateBackup()
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Title = ResHelper.GetString("backup.create");
                sfd.DefaultExt = "cbk";
                sfd.Filter = BackupFilter;
                sfd.FileName = String.Format("{0} {1:yyyy-MM-dd}.cbk", CyvivioEnvironment.ActiveAgenda.DisplayName, DateTime.Now);

                if (sfd.ShowDialog() == DialogResult.OK)
                    CreateBackup(sfd.FileName);
            }
        }

        /// <summary>
        /// Packs the open agenda's data file into the package and records the date in
        /// Agenda.LastBackup.
        /// </summary>
        public static void CreateBackup(string fileName)
        {
            // The package takes in the data file when it is created and is written when disposed.
            using (new CyvivioAgendaBackupPackage(fileName, true))
            {
            }
            CyvivioEnvironment.ActiveAgenda.LastBackup = DateTime.Now.ToString();
        }

        /// <summary>
        /// Asks for the package file and restores it; a file that is no agenda backup is refused
        /// with its message.
        /// </summary>
        public static void RestoreFromBackup()
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Title = ResHelper.GetString("backup.restore");
                ofd.Filter = BackupFilter;

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        RestoreFromBackup(ofd.FileName);
                    }
                    catch (Exception ex)
                    {
                        Messages.ShowMessage(ResHelper.GetString("backup.restore"), ex);
                    }
                }
            }
        }

        /// <summary>
        /// Extracts the packed agenda into a folder of the data directory named after it and
        /// registers it in the agenda list. An agenda already in the list is refused, as when
        /// connecting one; an existing folder of that name is kept and a numbered one is used.
        /// </summary>
        public static void RestoreFromBackup(string fileName)
        {
            using (CyvivioAgendaBackupPackage package = new CyvivioAgendaBackupPackage(fileName, false))
            {
                Guid agendaId = new Guid(package.Identifier);
                if (!Agenda.CanBeAddedToPool(agendaId))
                {
                    Messages.ShowMessage(ResHelper.GetString("warnings.agenda.exists"), MessageInfoType.Warning);
                    return;
                }

                string targetDir = CyvivioEnvironment.Directories.DataDirectory + package.Description;
                for (int i = 2; File.Exists(targetDir + "\\magenda.sdf"); i++)
                    targetDir = String.Format("{0}{1} ({2})", CyvivioEnvironment.Directories.DataDirectory, package.Description, i);
                Directory.CreateDirectory(targetDir);

                package.ExtractDataFile(targetDir);
                boAgendy.DoSilentConnect(agendaId, package.Description, targetDir + "\\magenda.sdf");
            }
        }
    }
}
