// Stands in for System.Data.SqlServerCe.SqlCeEngine of SQL Server Compact 3.5: creates an empty
// database file, here an empty SQLite file at the path of the connection string.
using System;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	/// <summary>
	/// Engine operations on a database file named by a connection string.
	/// </summary>
	public sealed class SqlCeEngine : IDisposable
	{
		private readonly string connectionString;

		public SqlCeEngine(string connectionString)
		{
			this.connectionString = connectionString;
		}

		/// <summary>
		/// Creates the database file; fails when it exists already or its folder is missing.
		/// </summary>
		public void CreateDatabase()
		{
			string path = SqlCeConnection.GetFilePath(connectionString);
			if (File.Exists(path))
			{
				throw new SqlCeException("The database file already exists: " + path);
			}
			try
			{
				using (SqliteConnection cn = new SqliteConnection("Data Source=" + path + ";Version=3"))
				{
					cn.Open();
					// Writes the file header, so the new file is a database at once.
					using (SqliteCommand cmd = new SqliteCommand("PRAGMA user_version = 0", cn))
					{
						cmd.ExecuteNonQuery();
					}
				}
			}
			catch (SqliteException ex)
			{
				throw new SqlCeException(ex.Message, ex);
			}
		}

		public void Dispose()
		{
		}
	}
}
