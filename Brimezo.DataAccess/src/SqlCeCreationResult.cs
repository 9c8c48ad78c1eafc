using System.Data.SqlServerCe;

namespace Brimezo.DataAccess
{
    /// <summary>
    /// Outcome of creating a local SQL Server Compact database; AlreadyExists keeps an existing
    /// file apart from a real failure.
    /// </summary>
    public enum SqlCeCreationResult
    {
        /// <summary>
        /// The creation was succesfull
        /// </summary>
        CreatedNew,
        /// <summary>
        /// The creation failed because the database already exists
        /// </summary>
        AlreadyExists,
        /// <summary>
        /// The creation failed
        /// </summary>
        Error
    }
}
