using System;
using System.Collections.Generic;
using Brimezo.SystemUtils;
using System.Xml.Linq;


namespace Brimezo.Resources
{
    /// <summary>
    /// Represents definition of persistent resources file.
    /// </summary>
    internal class xLangFile
    {
        #region Properties
        /// <summary>
        /// File name.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Name of language definition.
        /// </summary>
        public string DisplayName { get; private set; }


        /// <summary>
        /// Language Code Identifier.
        /// </summary>
        public string Code { get; private set; }

        /// <summary>
        /// Categories which group content resources.
        /// </summary>
        public xCategoryCollection Categories { get; private set; }

        /// <summary>
        /// Content resources.
        /// </summary>
        public xResourceCollection Resources { get; private set; }
        #endregion


        #region Constructors
        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="code">Language Code Identifier.</param>
        /// <param name="displayName">Name of language definition. </param>
        public xLangFile(string code, string displayName)
        {
            // Both collections start empty so a file built in code can be filled before it is
            // serialized.
            Code = code;
            DisplayName = displayName;
            Categories = new xCategoryCollection();
            Resources = new xResourceCollection();
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="xml">Xml serialized sting.</param>
        public xLangFile(string xml)
        {
            // The collections must exist before ReadFromXml runs, because it clears and fills
            // them.
            Categories = new xCategoryCollection();
            Resources = new xResourceCollection();
            ReadFromXml(xml);
        }
        #endregion


        #region Functions

        /// <summary>
        /// Parse data from xml string.
        /// </summary>
        /// <param name="xml">Xml serialized sting.</param>
        private void ReadFromXml(string xml)
        {
            // Parse throws on malformed XML, and that exception reaches the caller of the
            // constructor.
            XDocument x = XDocument.Parse(xml);
            // Element names are looked up in this namespace, so elements in no namespace or
            // another one are not read.
            XNamespace ns = xCore.XmlNamespace;

            // A root without an lcid attribute gets the code "0". Callers key loaded files by this
            // code.
            Code = x.Root.GetAttributeValue(xCore.XmlLcid, "0");
            DisplayName = x.Root.GetAttributeValue(xCore.XmlDisplayName, "notSpecified");

            // Clearing makes a repeated read replace the content instead of adding to it.
            Categories.Clear();
            Resources.Clear();

            IEnumerable<XElement> categories = x.Root.Elements(ns + xCore.XmlCategoryName);
            foreach (XElement category in categories)
            {
                // A category without an id gets a fresh GUID, so two such categories never collide
                // in the keyed collection.
                string categoryId = category.GetAttributeValue(xCore.XmlCategoryId, Guid.NewGuid().ToString());
                xCategory cat = new xCategory(categoryId);

                IEnumerable<XElement> resources = category.Elements(ns + xCore.XmlResourceName);
                foreach (XElement resource in resources)
                {
                    // A resource without a key gets a fresh GUID. It is stored but cannot be found
                    // by any known key.
                    string key = resource.GetAttributeValue(xCore.XmlResourceKey, Guid.NewGuid().ToString());
                    string value = resource.Value;

                    xResource res = new xResource(key, value);
                    // Resources go into one flat collection shared by all categories. A key
                    // repeated in any two categories makes Add throw.
                    Resources.Add(res);
                }

                // The category is added after its resources. A repeated category id makes Add
                // throw at this point.
                Categories.Add(cat);
            }
        }
        #endregion
    }
}
