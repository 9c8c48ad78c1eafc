// Stands in for System.Data.SqlServerCe.SqlCeCommand of SQL Server Compact 3.5. Text written by the
// calling code is in SQL Server Compact's dialect and is handed to SQLite after SqlCeDialect has
// rewritten what SQLite spells differently; text made by the Entity Framework provider is SQLite
// already.
using System;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	/// <summary>
	/// A SQL statement run on a SqlCeConnection.
	/// </summary>
	public sealed class SqlCeCommand : DbCommand, ICloneable
	{
		private string commandText;
		private SqlCeConnection connection;
		private SqlCeTransaction transaction;
		private readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();
		private int commandTimeout = 30;

		/// <summary>True when the text is SQLite already (made by the Entity Framework provider).</summary>
		internal bool IsSqlite;

		/// <summary>The types the columns of the result are read as; null where the engine's type stands.</summary>
		internal Type[] ResultTypes;

		public SqlCeCommand()
		{
		}

		public SqlCeCommand(string commandText)
		{
			this.commandText = commandText;
		}

		public SqlCeCommand(string commandText, SqlCeConnection connection)
		{
			this.commandText = commandText;
			this.connection = connection;
		}

		public override string CommandText
		{
			get { return commandText; }
			set { commandText = value; }
		}

		public override int CommandTimeout
		{
			get { return commandTimeout; }
			set { commandTimeout = value; }
		}

		public override CommandType CommandType
		{
			get { return CommandType.Text; }
			set
			{
				if (value != CommandType.Text)
				{
					throw new NotSupportedException("Only CommandType.Text is supported.");
				}
			}
		}

		public new SqlCeConnection Connection
		{
			get { return connection; }
			set { connection = value; }
		}

		protected override DbConnection DbConnection
		{
			get { return connection; }
			set { connection = (SqlCeConnection)value; }
		}

		public new SqlCeParameterCollection Parameters
		{
			get { return parameters; }
		}

		protected override DbParameterCollection DbParameterCollection
		{
			get { return parameters; }
		}

		protected override DbTransaction DbTransaction
		{
			get { return transaction; }
			set { transaction = (SqlCeTransaction)value; }
		}

		public override bool DesignTimeVisible { get; set; }

		public override UpdateRowSource UpdatedRowSource { get; set; }

		public override void Cancel()
		{
		}

		public override void Prepare()
		{
		}

		protected override DbParameter CreateDbParameter()
		{
			return new SqlCeParameter();
		}

		/// <summary>
		/// The SQLite command for one run, with the parameters' values in SQLite's storage forms.
		/// </summary>
		private SqliteCommand CreateInner()
		{
			if (connection == null || connection.Inner == null)
			{
				throw new InvalidOperationException("The command needs an open connection.");
			}
			string text = IsSqlite ? commandText : SqlCeDialect.Translate(commandText);
			SqliteCommand cmd = new SqliteCommand(text, connection.Inner);
			if (transaction != null)
			{
				cmd.Transaction = transaction.Inner;
			}
			cmd.CommandTimeout = commandTimeout;
			foreach (SqlCeParameter p in parameters)
			{
				string name = p.ParameterName;
				if (name.Length == 0 || (name[0] != '@' && name[0] != ':' && name[0] != '$'))
				{
					name = "@" + name;
				}
				DbType dbType;
				object value = SqlCeDialect.ToStorage(p.Value, out dbType);
				SqliteParameter sp = new SqliteParameter(name, dbType);
				sp.Value = value;
				cmd.Parameters.Add(sp);
			}
			return cmd;
		}

		public override int ExecuteNonQuery()
		{
			using (SqliteCommand cmd = CreateInner())
			{
				try
				{
					return cmd.ExecuteNonQuery();
				}
				catch (SqliteException ex)
				{
					throw new SqlCeException(ex.Message, ex);
				}
			}
		}

		public override object ExecuteScalar()
		{
			using (DbDataReader reader = ExecuteDbDataReader(CommandBehavior.Default))
			{
				return reader.Read() ? reader.GetValue(0) : null;
			}
		}

		public new SqlCeDataReader ExecuteReader(CommandBehavior behavior)
		{
			return (SqlCeDataReader)ExecuteDbDataReader(behavior);
		}

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			SqliteCommand cmd = CreateInner();
			try
			{
				SqliteDataReader reader = cmd.ExecuteReader(behavior & ~CommandBehavior.CloseConnection);
				return new SqlCeDataReader(reader, cmd, ResultTypes,
					(behavior & CommandBehavior.CloseConnection) != 0 ? connection : null);
			}
			catch (SqliteException ex)
			{
				cmd.Dispose();
				throw new SqlCeException(ex.Message, ex);
			}
		}

		/// <summary>
		/// A copy with its own parameters; the Entity Framework runs copies of a prepared command.
		/// </summary>
		public object Clone()
		{
			SqlCeCommand copy = new SqlCeCommand(commandText, connection);
			copy.transaction = transaction;
			copy.commandTimeout = commandTimeout;
			copy.IsSqlite = IsSqlite;
			copy.ResultTypes = ResultTypes;
			foreach (SqlCeParameter p in parameters)
			{
				copy.parameters.Add(p.Clone());
			}
			return copy;
		}
	}
}
