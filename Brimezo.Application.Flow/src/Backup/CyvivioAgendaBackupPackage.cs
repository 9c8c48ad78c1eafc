/*
 * Packages the active agenda's data file into a backup archive, or opens an existing archive and
 * checks that it is an agenda backup. A new package is stamped with the backup content type, the
 * agenda's user name, identity, display name and the application version, and the agenda file is
 * added as one part. An opened archive is rejected unless its content type matches.
 * ExtractDataFile then writes the magenda.sdf part to a target directory.
 */
using System;
using Brimezo.SystemUtils.Exceptions;
using System.IO;

namespace Brimezo.Application.Flow.Backup 
{ 
    /// <summary>
    /// obsah balicku:
    ///     magenda.sdf .. data
    /// </summary>
    class CyvivioAgendaBackupPackage : SystemUtils.Packaging.BasicPackage
    {
        public const string CyvivioContentType = "Brimezo.Backup";

        public string FileName { get; private set; }

        public CyvivioAgendaBackupPackage(string fileName, bool isNew)
            : base(fileName)
        {
            // This check comes before the isNew block, so ActiveAgenda is never dereferenced when
            // no agenda is open.
            if (isNew && CyvivioEnvironment.IsAgenda == false) throw new CyvivioBusinessException("No active agenda is present for backup.");
            if (isNew)
            {
                ContentType = CyvivioContentType;
                Creator = CyvivioEnvironment.ActiveAgenda.UserInfo.UserName;
                Identifier = CyvivioEnvironment.ActiveAgenda.IdentityGUID.ToString();
                Description = CyvivioEnvironment.ActiveAgenda.DisplayName;
                Version = System.Windows.Forms.Application.ProductVersion;
                FileName = CyvivioEnvironment.ActiveAgenda.FileName;
                string partName = Path.GetFileName(CyvivioEnvironment.ActiveAgenda.FileName);
                // The part is named by the file name alone, without its directory, so
                // ExtractDataFile's fixed name only matches an agenda file named magenda.sdf.
                CreatePart(partName, FileName, "application/octet-stream");
            }
            else
            {
                // Any other content type throws here, so no instance exists for a foreign archive.
                if (ContentType != CyvivioContentType) throw new CyvivioBusinessException("Archive is not valid agenda backup");
            }
        }

        public void ExtractDataFile(String targetDir)
        {
            ExtractPart("magenda.sdf", targetDir);
        }
    }
}
