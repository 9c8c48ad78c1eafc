/*
 * Keeps a parent object's dependent business objects, each built from an entity business object
 * and a foreign-key string, and passes load and clone requests to every entry in list order.
 */
using Brimezo.Application;
using Brimezo.Application.Flow;
using Brimezo.Application.Flow.BaseBusinessObjects;
using System.Collections.Generic;

namespace Brimezo.Application.Flow
{
	public class BusinessSubObjectCollection : List<BusinessSubObject>
	{
		public void AddSubObject(EntityBusinessObject BizObject, string ForeignKey)
		{
			this.Add(new BusinessSubObject(BizObject, ForeignKey));
		}

		public void LoadDataByParentID(long ParentID)
		{
			foreach (BusinessSubObject bizObject in this)
			{
				bizObject.LoadData(ParentID);
			}
		}

		public void CloneDataByParentID(long SourceID, long TargetID)
		{
			foreach (BusinessSubObject bizObject in this)
			{
				bizObject.CloneData(SourceID, TargetID);
			}
		}
	}
}
