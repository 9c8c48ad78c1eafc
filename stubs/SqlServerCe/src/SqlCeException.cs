// Stands in for System.Data.SqlServerCe.SqlCeException of SQL Server Compact 3.5: the error the engine
// raises; here it wraps the SQLite error underneath.
using System;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
	/// <summary>
	/// An error of the database engine.
	/// </summary>
	[Serializable]
	public class SqlCeException : DbException
	{
		public SqlCeException(string message) : base(message)
		{
		}

		public SqlCeException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
