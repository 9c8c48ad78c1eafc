// Stands in for System.Data.SqlServerCe.SqlCeTransaction of SQL Server Compact 3.5, over a SQLite
// transaction.
using System;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	/// <summary>
	/// A transaction on one SqlCeConnection.
	/// </summary>
	public sealed class SqlCeTransaction : DbTransaction
	{
		private readonly SqlCeConnection connection;
		private readonly IsolationLevel isolationLevel;
		internal readonly SqliteTransaction Inner;

		internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner, IsolationLevel isolationLevel)
		{
			this.connection = connection;
			this.Inner = inner;
			this.isolationLevel = isolationLevel;
		}

		protected override DbConnection DbConnection
		{
			get { return connection; }
		}

		public override IsolationLevel IsolationLevel
		{
			get { return isolationLevel; }
		}

		/// <summary>
		/// The real SqlCeTransaction also offers Commit(CommitMode); this one has only the plain
		/// Commit.
		/// </summary>
		public override void Commit()
		{
			Inner.Commit();
		}

		public override void Rollback()
		{
			Inner.Rollback();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				Inner.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
