/*
 * Lets ResHelper find a loaded language file by its lcid code.
 */
using System.Collections.ObjectModel;

namespace Brimezo.Resources
{
    internal class xLangFileCollection : KeyedCollection<string, xLangFile>
    {
        protected override string GetKeyForItem(xLangFile item)
        {
            return item.Code;
        }
    }
}
