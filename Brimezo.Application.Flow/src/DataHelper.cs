using System;

namespace Brimezo.Application.Flow
{
    /// <summary>
    /// Provides the base class that is Implementing IDataHelper.
    /// </summary>
    public abstract class DataHelper : IDataHelper
    {
        #region Private fields

        /// <summary>
        /// Set once by the constructor and never reassigned, so every context a subclass builds
        /// uses the same database.
        /// </summary>
        private string connectionString;

        #endregion

        #region Public properties

        /// <summary>
        /// Gets ObjectContext object.
        /// </summary>
        /// <value>ObjectContext.</value>
        public abstract System.Data.Objects.ObjectContext DC { get; }

        #endregion

        #region Public methods

        /// <summary>
        /// Reloads all the data contexts.
        /// </summary>
        public abstract void Reload();

        /// <summary>
        /// Gets databse connection string.
        /// </summary>
        /// <value>String.</value>
        public string ConnectionString
        {
            // Returns the value passed to the constructor, which may be null or empty; nothing
            // here checks it.
            get { return connectionString; }
        }

        #endregion

        #region Constructors & Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DataHelper"/> class.
        /// </summary>
        /// <param name="ConnectString">Connection string to databse.</param>
        protected DataHelper(string ConnectString)
        {
            // Stored without validation; a bad string only fails later, when a subclass builds its
            // context from it.
            connectionString = ConnectString;
        }

        #endregion
    }
}
