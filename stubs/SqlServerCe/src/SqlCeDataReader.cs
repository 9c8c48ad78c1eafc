// Stands in for System.Data.SqlServerCe.SqlCeDataReader of SQL Server Compact 3.5: reads the rows of
// a SQLite result and hands the values on as the types the caller expects.
using System;
using System.Collections;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	/// <summary>
	/// A forward-only reader over the result of a SqlCeCommand.
	/// </summary>
	public sealed class SqlCeDataReader : DbDataReader
	{
		private readonly SqliteDataReader inner;
		private readonly SqliteCommand command;
		private readonly Type[] resultTypes;
		private readonly SqlCeConnection closeConnection;

		internal SqlCeDataReader(SqliteDataReader inner, SqliteCommand command, Type[] resultTypes, SqlCeConnection closeConnection)
		{
			this.inner = inner;
			this.command = command;
			this.resultTypes = resultTypes;
			this.closeConnection = closeConnection;
		}

		private Type ResultType(int ordinal)
		{
			return resultTypes != null && ordinal < resultTypes.Length ? resultTypes[ordinal] : null;
		}

		/// <summary>
		/// Unlike SQL Server Compact's reader, which gives each value as its column's type, this
		/// stub passes on SQLite's own value unless ResultTypes names a type for the column; only
		/// then is the value converted through SqlCeDialect.FromStorage.
		/// </summary>
		public override object GetValue(int ordinal)
		{
			Type type = ResultType(ordinal);
			if (type == null)
			{
				return inner.GetValue(ordinal);
			}
			// The stored value as SQLite holds it, turned into the expected type here.
			object value = inner.IsDBNull(ordinal) ? DBNull.Value : RawValue(ordinal);
			return SqlCeDialect.FromStorage(value, type);
		}

		private object RawValue(int ordinal)
		{
			try
			{
				return inner.GetValue(ordinal);
			}
			catch (FormatException)
			{
				// A text the engine could not read as the column's declared type.
				return inner.GetString(ordinal);
			}
		}

		public override int GetValues(object[] values)
		{
			int count = Math.Min(values.Length, FieldCount);
			for (int i = 0; i < count; i++)
			{
				values[i] = GetValue(i);
			}
			return count;
		}

		public override bool IsDBNull(int ordinal)
		{
			return inner.IsDBNull(ordinal);
		}

		public override Type GetFieldType(int ordinal)
		{
			return ResultType(ordinal) ?? inner.GetFieldType(ordinal);
		}

		public override string GetDataTypeName(int ordinal)
		{
			return inner.GetDataTypeName(ordinal);
		}

		public override string GetName(int ordinal)
		{
			return inner.GetName(ordinal);
		}

		public override int GetOrdinal(string name)
		{
			return inner.GetOrdinal(name);
		}

		public override int FieldCount
		{
			get { return inner.FieldCount; }
		}

		public override bool HasRows
		{
			get { return inner.HasRows; }
		}

		public override bool IsClosed
		{
			get { return inner.IsClosed; }
		}

		public override int RecordsAffected
		{
			get { return inner.RecordsAffected; }
		}

		public override int Depth
		{
			get { return 0; }
		}

		public override object this[int ordinal]
		{
			get { return GetValue(ordinal); }
		}

		public override object this[string name]
		{
			get { return GetValue(GetOrdinal(name)); }
		}

		public override bool Read()
		{
			try
			{
				return inner.Read();
			}
			catch (SqliteException ex)
			{
				throw new SqlCeException(ex.Message, ex);
			}
		}

		public override bool NextResult()
		{
			return inner.NextResult();
		}

		public override DataTable GetSchemaTable()
		{
			return inner.GetSchemaTable();
		}

		public override void Close()
		{
			if (!inner.IsClosed)
			{
				inner.Close();
				command.Dispose();
				if (closeConnection != null)
				{
					closeConnection.Close();
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				Close();
			}
			base.Dispose(disposing);
		}

		public override IEnumerator GetEnumerator()
		{
			return new DbEnumerator(this, closeConnection != null);
		}

		/// <summary>
		/// The typed getters convert whatever SQLite holds through FromStorage, so a text column
		/// holding "5" reads as 5 from GetInt32 here, where SQL Server Compact's reader throws
		/// InvalidCastException on a type mismatch.
		/// </summary>
		private T Get<T>(int ordinal)
		{
			return (T)SqlCeDialect.FromStorage(inner.IsDBNull(ordinal) ? DBNull.Value : RawValue(ordinal), typeof(T));
		}

		public override bool GetBoolean(int ordinal) { return Get<bool>(ordinal); }
		public override byte GetByte(int ordinal) { return Get<byte>(ordinal); }
		public override char GetChar(int ordinal) { return Get<string>(ordinal)[0]; }
		public override DateTime GetDateTime(int ordinal) { return Get<DateTime>(ordinal); }
		public override decimal GetDecimal(int ordinal) { return Get<decimal>(ordinal); }
		public override double GetDouble(int ordinal) { return Get<double>(ordinal); }
		public override float GetFloat(int ordinal) { return Get<float>(ordinal); }
		public override Guid GetGuid(int ordinal) { return Get<Guid>(ordinal); }
		public override short GetInt16(int ordinal) { return Get<short>(ordinal); }
		public override int GetInt32(int ordinal) { return Get<int>(ordinal); }
		public override long GetInt64(int ordinal) { return Get<long>(ordinal); }
		public override string GetString(int ordinal) { return Get<string>(ordinal); }

		public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
		{
			return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
		}

		public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
		{
			return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
		}
	}
}
