using System.Windows.Forms;
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.Application.Flow.Helpers;
using Brimezo.DataAccess;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.SystemUtils;

namespace Brimezo.Application.Flow.Helpers
{
    /// <summary>
    /// Provides the actual implmentation of DataHelper for Agenda.
    /// </summary>
    public sealed class AgendaDataHelper : DataHelper
    {
        #region Private fields

        private AgendaDataContext dc;

        #endregion

        #region Public properties

        /// <summary>
        /// Gets ObjectContext object for Agenda.
        /// </summary>
        /// <value>ObjectContext.</value>
        public override System.Data.Objects.ObjectContext DC
        {
            // Returns the same cached context on each call until Reload swaps it.
            get
            {
                if (dc == null)
                {
                    // Created lazily on first access, so a helper that is never queried opens no
                    // context.
                    dc = new AgendaDataContext(ConnectionString);
                }
                return dc;
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Reloads all data context.
        /// </summary>
        public override void Reload()
        {
            // Replaces the context without disposing the old one, so anything still holding the
            // previous context keeps its tracked entities.
            dc = new AgendaDataContext(ConnectionString);
        }

        #endregion

        #region Constructors & Destructor

        /// <summary>
        /// Initializes a new instance of the AgendaDataHelper class.
        /// </summary>
        public AgendaDataHelper() : base(CyvivioEnvironment.ActiveAgenda.ConnectionString)
        {
        }

        #endregion
    }
}
