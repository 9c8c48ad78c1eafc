namespace Brimezo.Resources
{
    /// <summary>
    /// Constants class.
    /// </summary>
    internal static class xCore
    {
        /// <summary>
        /// Xml namespace.
        /// </summary>
        public const string XmlNamespace = "http://minolin.sk/Schemas/20081209/LangFileDefinition.xsd";

        /// <summary>
        /// Language Code Identifier.
        /// </summary>
        public const string XmlLcid = "lcid";

        /// <summary>
        /// Name of language definition.
        /// </summary>
        public const string XmlDisplayName = "localizedName";

        public const string XmlCategoryName = "Category";
        public const string XmlResourceName = "Resource";
        public const string XmlResourcesName = "Resources";
        public const string XmlCategoryId = "id";
        public const string XmlResourceKey = "key";
    }
}
