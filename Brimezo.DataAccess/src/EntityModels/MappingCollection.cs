/*
 * Holds Mapping items indexed by EntitySetName; KeyedCollection throws on adding a duplicate name.
 */
using System.Collections.ObjectModel;

namespace Brimezo.DataAccess.EntityModels
{
	public class MappingCollection : System.Collections.ObjectModel.KeyedCollection<string, Mapping>
	{
		protected override string GetKeyForItem(Mapping item)
		{
			return item.EntitySetName;
		}
	}
}
