/*
 * Holds one resource text and the category it was read from; both can be changed after
 * construction.
 */
namespace Brimezo.Resources
{
    public class ResourceItem
    {
        private string _category;
        /// <summary>
        /// Resource category.
        /// </summary>
        public string Category { get { return _category; } set { _category = value; } }

        private string _Value;
        /// <summary>
        /// resource value.
        /// </summary>
        public string Value { get { return _Value; } set { _Value = value; } }

        /// <summary>
        /// Leaves both properties null until they are set.
        /// </summary>
        internal ResourceItem() { }

        public ResourceItem(string category, string value)
        {
            _category = category;
            _Value = value;
        }
    }
}
