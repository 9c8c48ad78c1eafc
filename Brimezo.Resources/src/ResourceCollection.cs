/*
 * Parses a language XML document into a dictionary from lowercased resource key to its text and
 * category, together with the file's lcid, localized name and CultureInfo. LoadFromFile and
 * LoadFromContent only differ in where the XML comes from; both hand the parsed document to
 * LoadData, which checks the root and builds the collection through the private constructor. Every
 * failure, whether bad XML, a missing attribute or an unknown lcid, ends as a null result rather
 * than an exception.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Globalization;

namespace Brimezo.Resources
{
    public class ResourceCollection : Dictionary<string, ResourceItem>
    {
        private const string DEFAULT_CATEGORY = "Default";
        private readonly List<string> _Categories = new List<string>();
        private readonly CultureInfo _Culture;
        private readonly int _LanguageId;
        private readonly string _LocalizedName;

        /// <summary>
        /// Private, so instances only come from LoadData after the root has been checked.
        /// </summary>
        private ResourceCollection(int languageId, string localizedName, CultureInfo cultureInfo, XmlNode mainNode)
        {
            _LanguageId = languageId;
            _LocalizedName = localizedName;
            _Culture = cultureInfo;

            ParseNodes(mainNode);
        }

        private void ParseNodes(XmlNode rootNode)
        {
            // The XPath names carry no namespace, so only Category elements directly under the
            // root, and Resource elements directly under those, in no namespace, match.
            XmlNodeList categoryList = rootNode.SelectNodes("Category/Resource");
            foreach (XmlNode resourceNode in categoryList)
            {
                // A resource without a key is skipped entirely and its category is not recorded.
                XmlAttribute keyattr = resourceNode.Attributes["key"];
                if(keyattr!=null && keyattr.Value!=null)
                {
                    string key = keyattr.Value.ToLower();
                    string value = resourceNode.InnerText;

                    //category
                    string category = DEFAULT_CATEGORY;
                    // A category with no id attribute files its resources under "Default".
                    XmlAttribute categoryAttr = resourceNode.ParentNode.Attributes["id"];
                    if (categoryAttr != null)
                    {
                        category = categoryAttr.Value ?? string.Empty;
                    }

                    // Categories keep first-seen order and are recorded even when the key below is
                    // a duplicate.
                    if (!_Categories.Contains(category))
                    {
                        _Categories.Add(category);
                    }

                    // For a repeated key, compared after lowercasing, the first entry wins.
                    if(!ContainsKey(key))
                    {
                        this.Add(key, new ResourceItem(category, value ?? string.Empty));
                    }
                }
            }
        }

        public static ResourceCollection LoadFromFile(string fileName)
        {
            ResourceCollection resultCollection = null;

            try
            {
                string localizedName = string.Empty;
                int lcid = 1033;
                XmlDocument document = new XmlDocument();
                // Stops the parser from fetching external DTDs or entities.
                document.XmlResolver = null;
                document.Load(fileName);
                resultCollection = LoadData(document, localizedName, lcid, resultCollection);
            }
            catch
            { }

            return resultCollection;
        }
        public static ResourceCollection LoadFromContent(string content)
        {
            ResourceCollection resultCollection = null;

            try
            {
                string localizedName = string.Empty;
                int lcid = 1033;
                XmlDocument document = new XmlDocument();
                document.XmlResolver = null;
                document.LoadXml(content);
                resultCollection = LoadData(document, localizedName, lcid, resultCollection);
            }
            catch
            {
            }

            return resultCollection;
        }

        /// <summary>
        /// Returns the passed collection, null from both callers, unless the root is named
        /// Resources, has an integer lcid and has a non-empty localizedName.
        /// </summary>
        private static ResourceCollection LoadData(XmlDocument document, string localizedName, int lcid, ResourceCollection collection)
        {
            XmlElement root = document.DocumentElement;

            bool processFile = (root.Name == "Resources");
            if (processFile)
            {
                string lcidString = root.GetAttribute("lcid");
                processFile = int.TryParse(lcidString, out lcid);
                if (processFile)
                {
                    localizedName = root.GetAttribute("localizedName");
                    processFile = localizedName != string.Empty;
                }
            }

            if (processFile)
            {
                // An lcid the platform does not know throws here, which the callers turn into
                // null.
                CultureInfo cultureInfo = new CultureInfo(lcid);

                collection = new ResourceCollection(lcid, localizedName, cultureInfo, root);

            }
            return collection;
        }

        public int LanguageId { get { return _LanguageId; } }

        public string LocalizedName { get { return _LocalizedName; } }

        public CultureInfo Culture { get { return _Culture; } }

        public List<string> Categories { get { return _Categories; } }

    }
}
