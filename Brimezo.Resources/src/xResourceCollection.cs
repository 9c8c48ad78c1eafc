/*
 * Keeps resources by Key, so adding a second resource with an existing Key throws.
 */
using System.Collections.ObjectModel;

namespace Brimezo.Resources
{
    /// <summary>
    /// Collection of <see cref="xResource"/>.
    /// </summary>
    internal class xResourceCollection : KeyedCollection<string, xResource>
    {
        protected override string GetKeyForItem(xResource item)
        {
            // Key lookups are case-sensitive, matching the string exactly.
            return item.Key;
        }
    }
}
