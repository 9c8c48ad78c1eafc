/*
 * Passes its arguments to EntityBusinessObject along with a new MainDataHelper, so each instance
 * gets its own data helper.
 */
using System;
using Brimezo.Application.Flow.Helpers;

namespace Brimezo.Application.Flow.BaseBusinessObjects
{
    /// <summary>
    /// cObjekt - Zakladny objekt.
    /// </summary>
    public abstract class MainEntity : EntityBusinessObject
    {
        protected MainEntity(string entitySetName, Type entityType, FormHelper formHelper)
            : base(entitySetName, entityType, formHelper, new MainDataHelper())
        {
        }
    }
}
