/*
 * Keeps categories by Id, so two categories with the same Id cannot both be added.
 */
using System.Collections.ObjectModel;


namespace Brimezo.Resources
{
    /// <summary>
    /// Collection of <see cref="xCategory"/>.
    /// </summary>
    internal class xCategoryCollection : KeyedCollection<string, xCategory>
    {
        /// <summary>
        /// Item Id is the key; a null Id is not accepted as a key.
        /// </summary>
        protected override string GetKeyForItem(xCategory item)
        {
            return item.Id;
        }

    }
}
