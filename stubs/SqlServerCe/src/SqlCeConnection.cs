// Stands in for System.Data.SqlServerCe.SqlCeConnection of SQL Server Compact 3.5 (the replacement
// of the whole assembly runs on SQLite through Mono.Data.Sqlite). The .sdf file named by
// "Data Source" is itself a SQLite database file. SQLite here has no encryption: a Password in the
// connection string is accepted and ignored, and the files are not encrypted.
using System;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	/// <summary>
	/// A connection to one database file.
	/// </summary>
	public sealed class SqlCeConnection : DbConnection, ICloneable
	{
		private string connectionString = String.Empty;
		internal SqliteConnection Inner;

		static SqlCeConnection()
		{
			SqlCeFunctions.Register();
		}

		public SqlCeConnection()
		{
		}

		public SqlCeConnection(string connectionString)
		{
			this.connectionString = connectionString ?? String.Empty;
		}

		/// <summary>
		/// The file path of "Data Source" in a connection string, with Windows separators turned
		/// into this system's.
		/// </summary>
		internal static string GetFilePath(string connectionString)
		{
			DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
			builder.ConnectionString = connectionString;
			object value;
			if (!builder.TryGetValue("Data Source", out value) && !builder.TryGetValue("DataSource", out value))
			{
				throw new ArgumentException("The connection string has no Data Source.");
			}
			string path = Convert.ToString(value).Trim();
			if (Path.DirectorySeparatorChar != '\\')
			{
				path = path.Replace('\\', Path.DirectorySeparatorChar);
			}
			return path;
		}

		public override string ConnectionString
		{
			get { return connectionString; }
			set { connectionString = value ?? String.Empty; }
		}

		public override string Database
		{
			get { return String.Empty; }
		}

		public override string DataSource
		{
			get { return GetFilePath(connectionString); }
		}

		public override string ServerVersion
		{
			get { return "3.5.1.0"; }
		}

		public override ConnectionState State
		{
			get { return Inner == null ? ConnectionState.Closed : Inner.State; }
		}

		protected override DbProviderFactory DbProviderFactory
		{
			get { return SqlCeProviderFactory.Instance; }
		}

		/// <summary>
		/// Opens the file, which must exist.
		/// </summary>
		public override void Open()
		{
			if (State == ConnectionState.Open)
			{
				throw new InvalidOperationException("The connection is already open.");
			}
			string path = GetFilePath(connectionString);
			if (!File.Exists(path))
			{
				throw new SqlCeException("The database file cannot be found: " + path);
			}
			// As in SQL Server Compact, a connection may write while another one still reads: SQLite
			// allows that in write-ahead-log mode, whose log is folded back into the file when the
			// last connection closes. A writer waits up to five seconds for another one to end.
			SqliteConnection cn = new SqliteConnection("Data Source=" + path + ";Version=3;FailIfMissing=True;Journal Mode=WAL;Default Timeout=5");
			try
			{
				cn.Open();
			}
			catch (SqliteException ex)
			{
				cn.Dispose();
				throw new SqlCeException(ex.Message, ex);
			}
			Inner = cn;
			OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
		}

		public override void Close()
		{
			if (Inner != null)
			{
				Inner.Dispose();
				Inner = null;
				OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
			}
		}

		public override void ChangeDatabase(string databaseName)
		{
			throw new NotSupportedException();
		}

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			if (Inner == null)
			{
				throw new InvalidOperationException("The connection is not open.");
			}
			// A deferred transaction, so that readers on other connections keep working until the
			// first write.
			return new SqlCeTransaction(this, Inner.BeginTransaction(IsolationLevel.ReadCommitted), isolationLevel);
		}

		protected override DbCommand CreateDbCommand()
		{
			return new SqlCeCommand(null, this);
		}

		public object Clone()
		{
			return new SqlCeConnection(connectionString);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				Close();
			}
			base.Dispose(disposing);
		}
	}
}
