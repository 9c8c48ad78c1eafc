/*
 * Loads language files into one static table keyed by each file's lcid code and answers text
 * lookups against it. An Initialize overload fills the table from embedded assembly resources, or
 * from the *.xml files in BaseResourcesFolder once that property is set; both clear the table and
 * the language list first. SwitchLanguage then picks the current language and the DevExpress grid
 * localizer, and GetString or GetStringFormat read from the table. All of this state is static and
 * shared by the whole process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using DevExpress.XtraGrid.Localization;

namespace Brimezo.Resources
{
    /// <summary>
    /// Outcome of loading or switching. Any value but Success still leaves the files that did load
    /// in place.
    /// </summary>
    public enum InitResult
    {
        Success = 0, FolderNotFound = 1, NoResourceFiles = 2, LanguageNotFound = 3
    }

    /// <summary>
    /// Helper class which handles localization.
    /// </summary>
    public static class ResHelper
    {
        /// <summary>
        /// Language code Identifier for English.
        /// </summary>
        public const string LANGUAGE_ENGLISH = "1033";

        /// <summary>
        /// English until Initialize or SwitchLanguage changes it, even though no English file may
        /// be loaded.
        /// </summary>
        private static string currentLanguageId = LANGUAGE_ENGLISH;
        /// <summary>
        /// Stays null until set, and then Initialize(string) reports FolderNotFound.
        /// </summary>
        private static string baseResourcesFolder = null;
        /// <summary>
        /// Keyed by each file's Code, the lcid attribute text, so two files with the same lcid
        /// cannot both be held.
        /// </summary>
        private static readonly xLangFileCollection xResourceFiles = new xLangFileCollection();
        /// <summary>
        /// Maps language code to display name. It is cleared with the loaded files, so a second
        /// initialization loads the same codes again.
        /// </summary>
        private static readonly Dictionary<string, string> availableLanguages = new Dictionary<string, string>();
        
        /// <summary>
        /// Return translated string based on default active resource file.
        /// </summary>
        /// <param name="resourceKey">Content resource key</param>
        /// <param name="args">parameters for string format</param>
        public static string GetString(string resourceKey, params string[] args)
        {
            // Uses whatever language is current, even if Initialize reported it as
            // LanguageNotFound; then every call returns the fallback text.
            return GetStringFormat(currentLanguageId, resourceKey, args);
        }

        /// <summary>
        /// Return translated string based on selected language resource file.
        /// </summary>
        /// <param name="languageId">Language Code Identifier</param>
        /// <param name="resourceKey">Content resource key</param>
        /// <param name="args">parameters for string format</param>
        public static string GetStringFormat(string languageId, string resourceKey, params string[] args)
        {
            // If the language is not loaded, the key is returned as passed in, so
            // GetStringFormat("9999", "Save") gives "key: Save".
            if (xResourceFiles.Contains(languageId))
            {
                // The key is lowercased only on this path, so a missing key in a loaded language
                // gives "key: save".
                resourceKey = resourceKey.ToLower();

                if (xResourceFiles[languageId].Resources.Contains(resourceKey))
                {
                    xResource res = xResourceFiles[languageId].Resources[resourceKey];

                    // With no arguments the stored text comes back unformatted, so braces in it
                    // stay as written.
                    if (args.Length == 0)
                    {
                        return res.Value;
                    }
                    else
                    {
                        // A placeholder index beyond the arguments given makes string.Format throw
                        // a FormatException.
                        return string.Format(res.Value, args);
                    }
                }
            }

            return string.Format("key: {0}", resourceKey);
        }

        /// <summary>
        /// Set default resource file.
        /// </summary>
        /// <param name="languageId">Language Code Identifier</param>
        public static InitResult SwitchLanguage(string languageId)
        {
            InitResult result = InitResult.Success;
            
            // An unknown language keeps the previous current language.
            if (!xResourceFiles.Contains(languageId))
            {
                result = InitResult.LanguageNotFound;
            }
            else
            {
                currentLanguageId = languageId;
            }
            

            #region Localizers

            //DevExpress
            if (languageId == "1029")
            {
                // The grid localizer is set from the requested id even when that language is not
                // loaded, so the grid and the text lookups can use different languages.
                GridLocalizer.Active = new CzechXtraGridLocalizer();
            }

            if (languageId == "1051")
            {
                GridLocalizer.Active = new SlovakXtraGridLocalizer();
            }

            // Every id other than these two clears the active localizer.
            if (languageId != "1051" && languageId != "1029")
            {
                GridLocalizer.Active = null;
            }

            #endregion



            return result;
        }

        private static string ExtractResourceFile(string ResourceFileName)
        {
            // Reads from the assembly that contains ResHelper, so the paths must name resources
            // embedded there.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(ResourceFileName))
            {
                StreamReader sr = new StreamReader(stream);
                return sr.ReadToEnd();
            }
        }

        public static InitResult Initialize(string defaultLanguageId, List<string> embeddedResourcePaths)
        {
            InitResult result = InitResult.Success;
            // Set before loading and kept even when no loaded file has this code.
            currentLanguageId = defaultLanguageId;
            xResourceFiles.Clear();
            availableLanguages.Clear();

            //load embedded resource
            foreach (string resourcePath in embeddedResourcePaths)
            {
                string resource = ExtractResourceFile(resourcePath);
                xLangFile resFile = new xLangFile(resource);
                // For a repeated code the first path in the list wins and later ones are skipped.
                if (!xResourceFiles.Contains(resFile.Code))
                {
                    xResourceFiles.Add(resFile);
                    availableLanguages.Add(resFile.Code, resFile.DisplayName);
                }
            }

            // NoResourceFiles takes precedence over LanguageNotFound.
            if (xResourceFiles.Count == 0)
            {
                result = InitResult.NoResourceFiles;
            }
            else if (!xResourceFiles.Contains(currentLanguageId.ToString()))
            {
                result = InitResult.LanguageNotFound;
            }

            return result;
        }

        /// <summary>
        /// Load floder resource files.
        /// </summary>
        /// <param name="defaultLanguageId">Language Code Identifier</param>
        public static InitResult Initialize(string defaultLanguageId)
        {
            InitResult result = InitResult.Success;

            // A null or empty folder makes Directory.Exists return false, so the indexing below
            // never sees an empty string.
            if (!Directory.Exists(BaseResourcesFolder))
            {
                result = InitResult.FolderNotFound;
            }
            else
            {
                // Ensures a trailing separator, for example "C:\res" becomes "C:\res\".
                if(baseResourcesFolder[baseResourcesFolder.Length-1] != Path.DirectorySeparatorChar)
                {
                    baseResourcesFolder += Path.DirectorySeparatorChar;
                }

                currentLanguageId = defaultLanguageId;
                // The current language changes only when the folder exists.
                LoadResourcesFromFolder(ref result);
            }

            return result;
        }

        /// <summary>
        /// Leaves result untouched on success, so the caller's Success stands unless a check below
        /// fails.
        /// </summary>
        private static void LoadResourcesFromFolder(ref InitResult result)
        {
            xResourceFiles.Clear();
            availableLanguages.Clear();

            // Only the top folder is searched, and for duplicate codes the file listed first wins.
            string[] files = Directory.GetFiles(baseResourcesFolder, "*.xml");

            foreach (string fileName in files)
            {
                TextReader reader = new StreamReader(fileName);
                string fileText = reader.ReadToEnd();

                // Malformed XML throws out of the loop, leaving the table partly refilled after
                // the clear above.
                xLangFile file = new xLangFile(fileText);

                if (!xResourceFiles.Contains(file.Code))
                {
                    xResourceFiles.Add(file);
                    availableLanguages.Add(file.Code, file.DisplayName);
                }
            }

            if (xResourceFiles.Count == 0)
            {
                result = InitResult.NoResourceFiles;
            }
            else if (!xResourceFiles.Contains(currentLanguageId))
            {
                result = InitResult.LanguageNotFound;
            }
        }


        /// <summary>
        /// Setting this does not reload anything; Initialize(string) must be called afterwards.
        /// </summary>
        public static string BaseResourcesFolder
        {
            get
            {
                return baseResourcesFolder;
            }
            set
            {
                baseResourcesFolder = value;
            }
        }

        /// <summary>
        /// Can name a language that is not loaded.
        /// </summary>
        public static string CurrentLanguageId {get {return currentLanguageId; } }

        /// <summary>
        /// Available languages.
        /// </summary>
        public static Dictionary<string, string> AvailableLanguages { get { return availableLanguages; } }

    }
}
