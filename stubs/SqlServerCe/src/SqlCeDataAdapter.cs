// Stands in for System.Data.SqlServerCe.SqlCeDataAdapter of SQL Server Compact 3.5: fills tables
// from a SqlCeCommand.
using System;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
	/// <summary>
	/// Fills a DataTable from a select command.
	/// </summary>
	public sealed class SqlCeDataAdapter : DbDataAdapter
	{
		public SqlCeDataAdapter()
		{
		}

		public SqlCeDataAdapter(SqlCeCommand selectCommand)
		{
			SelectCommand = selectCommand;
		}
	}
}
