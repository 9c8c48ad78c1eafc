using System;
using System.Windows.Forms;
using Brimezo.Application.Flow.Helpers;
using Brimezo.DataAccess;
using Brimezo.DataAccess.EntityModels.Agenda;

namespace Brimezo.Application.Flow.BaseBusinessObjects
{
    /// <summary>
    /// Provides the base class that is Implementing EntityBusinessObject for Agenda.
    /// </summary>
    public abstract class AgendaEntity : EntityBusinessObject
    {
        #region Constructors & Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AgendaEntity"/> class.
        /// </summary>
        /// <param name="entitySetName">Entity Set name.</param>
        /// <param name="entityType">Entity type.</param>
        /// <param name="formHelper">Form helper</param>
        protected AgendaEntity(string entitySetName, Type entityType, FormHelper formHelper) : base(entitySetName, entityType, formHelper, new AgendaDataHelper())
        {
        }

        #endregion
    }
}
