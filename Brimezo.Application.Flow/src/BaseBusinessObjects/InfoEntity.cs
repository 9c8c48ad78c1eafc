/*
 * Abstract base that hands EntityBusinessObject the set name, entity type and form helper together
 * with a new InfoDataHelper.
 */
using System;
using Brimezo.Application;
using System.Windows.Forms;
using Brimezo.SystemUtils;
using Brimezo.Application.Flow.Helpers;

namespace Brimezo.Application.Flow.BaseBusinessObjects
{
    public abstract class InfoEntity : EntityBusinessObject
    {
        protected InfoEntity(string entitySetName, Type entityType, FormHelper formHelper)
            : base(entitySetName,entityType, formHelper, new InfoDataHelper())
        {}
    }
}
