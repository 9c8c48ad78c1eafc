using System;
using System.IO;
using System.IO.Packaging;

namespace Brimezo.SystemUtils.Packaging
{
    /// <summary>
    /// A zip package (System.IO.Packaging) on disk: files stored as parts, and the package's own
    /// description in its core properties. The file is opened, or created when missing, and
    /// written when the package is disposed.
    /// </summary>
    public class BasicPackage : IDisposable
    {
        private Package package;

        public BasicPackage(string fileName)
        {
            package = Package.Open(fileName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
        }

        #region Properties

        public string ContentType
        {
            get { return package.PackageProperties.ContentType; }
            set { package.PackageProperties.ContentType = value; }
        }

        public string Creator
        {
            get { return package.PackageProperties.Creator; }
            set { package.PackageProperties.Creator = value; }
        }

        public string Identifier
        {
            get { return package.PackageProperties.Identifier; }
            set { package.PackageProperties.Identifier = value; }
        }

        public string Description
        {
            get { return package.PackageProperties.Description; }
            set { package.PackageProperties.Description = value; }
        }

        public string Version
        {
            get { return package.PackageProperties.Version; }
            set { package.PackageProperties.Version = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Stores the source file as the part of the given name, replacing a part of that name.
        /// The source may be open elsewhere (an agenda in use).
        /// </summary>
        public void CreatePart(string partName, string sourceFile, string contentType)
        {
            Uri uri = PartUri(partName);
            if (package.PartExists(uri)) package.DeletePart(uri);
            PackagePart part = package.CreatePart(uri, contentType, CompressionOption.Maximum);
            using (FileStream source = new FileStream(sourceFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (Stream target = part.GetStream())
                source.CopyTo(target);
        }

        /// <summary>
        /// Writes the part of the given name as a file of that name into the target directory,
        /// overwriting such a file.
        /// </summary>
        public void ExtractPart(string partName, string targetDir)
        {
            PackagePart part = package.GetPart(PartUri(partName));
            using (Stream source = part.GetStream(FileMode.Open, FileAccess.Read))
            using (FileStream target = new FileStream(Path.Combine(targetDir, partName), FileMode.Create))
                source.CopyTo(target);
        }

        public void Dispose()
        {
            if (package != null) package.Close();
            package = null;
        }

        #endregion

        private static Uri PartUri(string partName)
        {
            return PackUriHelper.CreatePartUri(new Uri(partName, UriKind.Relative));
        }
    }
}
