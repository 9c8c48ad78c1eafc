// Part of the stand-in for SQL Server Compact 3.5: what SQL Server Compact's dialect and value types
// become in SQLite.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.SqlServerCe
{
	/// <summary>
	/// Rewrites SQL Server Compact's SQL where SQLite spells it differently, and turns values into
	/// SQLite's storage forms and back.
	/// </summary>
	internal static class SqlCeDialect
	{
		/// <summary>The text form dates are stored in; it sorts and compares as the dates do.</summary>
		internal const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

		private static readonly string[] dateFormats =
		{
			"yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm", "yyyy-MM-dd"
		};

		private static readonly Regex deleteWithoutFrom = new Regex(@"^\s*DELETE\s+(?!FROM\b)", RegexOptions.IgnoreCase);
		private static readonly Regex tableDefinition = new Regex(@"^\s*(CREATE\s+TABLE|ALTER\s+TABLE)\b", RegexOptions.IgnoreCase);
		private static readonly Regex textType = new Regex(@"(?<=(?:^|[\w\]])\s+)(nvarchar|nchar|ntext|varchar|char|text)\b(\s*\(\s*\d+\s*\))?", RegexOptions.IgnoreCase);

		/// <summary>
		/// The SQLite form of one statement: DELETE gets its FROM, and the text columns of a table
		/// definition compare without regard to case as in SQL Server Compact. Quoted texts and [names]
		/// stay as they are.
		/// </summary>
		internal static string Translate(string sql)
		{
			if (String.IsNullOrEmpty(sql))
			{
				return sql;
			}
			bool definition = tableDefinition.IsMatch(sql);
			StringBuilder result = new StringBuilder(sql.Length + 16);
			StringBuilder plain = new StringBuilder();
			int i = 0;
			while (i < sql.Length)
			{
				char c = sql[i];
				if (c == '\'' || c == '[' || c == '"')
				{
					char close = c == '[' ? ']' : c;
					int end = i + 1;
					while (end < sql.Length)
					{
						if (sql[end] == close)
						{
							if (close != ']' && end + 1 < sql.Length && sql[end + 1] == close)
							{
								end += 2;
								continue;
							}
							break;
						}
						end++;
					}
					result.Append(TranslatePlain(plain.ToString(), definition));
					plain.Clear();
					result.Append(sql, i, Math.Min(end + 1, sql.Length) - i);
					i = end + 1;
				}
				else
				{
					plain.Append(c);
					i++;
				}
			}
			result.Append(TranslatePlain(plain.ToString(), definition));
			return deleteWithoutFrom.Replace(result.ToString(), "DELETE FROM ", 1);
		}

		private static string TranslatePlain(string text, bool definition)
		{
			return definition ? textType.Replace(text, "$0 COLLATE NOCASE") : text;
		}

		/// <summary>
		/// A parameter value in the form SQLite stores it: booleans as 1/0, dates as sortable text,
		/// Guids as 16 bytes, decimals as floating point.
		/// </summary>
		internal static object ToStorage(object value, out DbType dbType)
		{
			if (value == null || value is DBNull)
			{
				dbType = DbType.String;
				return DBNull.Value;
			}
			if (value is Enum)
			{
				value = Convert.ToInt64(value, CultureInfo.InvariantCulture);
			}
			switch (Type.GetTypeCode(value.GetType()))
			{
				case TypeCode.Boolean:
					dbType = DbType.Int64;
					return (bool)value ? 1L : 0L;
				case TypeCode.Byte:
				case TypeCode.SByte:
				case TypeCode.Int16:
				case TypeCode.UInt16:
				case TypeCode.Int32:
				case TypeCode.UInt32:
				case TypeCode.Int64:
					dbType = DbType.Int64;
					return Convert.ToInt64(value, CultureInfo.InvariantCulture);
				case TypeCode.Decimal:
				case TypeCode.Double:
				case TypeCode.Single:
				case TypeCode.UInt64:
					dbType = DbType.Double;
					return Convert.ToDouble(value, CultureInfo.InvariantCulture);
				case TypeCode.DateTime:
					dbType = DbType.String;
					return ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture);
				case TypeCode.Char:
				case TypeCode.String:
					dbType = DbType.String;
					return value.ToString();
			}
			if (value is Guid)
			{
				dbType = DbType.Binary;
				return ((Guid)value).ToByteArray();
			}
			if (value is byte[])
			{
				dbType = DbType.Binary;
				return value;
			}
			if (value is TimeSpan)
			{
				dbType = DbType.Int64;
				return ((TimeSpan)value).Ticks;
			}
			throw new ArgumentException("Values of type " + value.GetType() + " cannot be stored.");
		}

		/// <summary>
		/// A stored value as the given type; DBNull stays DBNull.
		/// </summary>
		internal static object FromStorage(object value, Type type)
		{
			if (value == null || value is DBNull || type == null || type.IsInstanceOfType(value))
			{
				return value ?? DBNull.Value;
			}
			if (type == typeof(bool))
			{
				string s = value as string;
				if (s != null)
				{
					return s == "1" || String.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
				}
				return Convert.ToInt64(value, CultureInfo.InvariantCulture) != 0;
			}
			if (type == typeof(DateTime))
			{
				string s = value as string;
				if (s != null)
				{
					DateTime date;
					if (DateTime.TryParseExact(s, dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
					{
						return date;
					}
					return DateTime.Parse(s, CultureInfo.InvariantCulture);
				}
				return Convert.ToDateTime(value, CultureInfo.InvariantCulture);
			}
			if (type == typeof(Guid))
			{
				byte[] bytes = value as byte[];
				return bytes != null ? new Guid(bytes) : new Guid(value.ToString());
			}
			if (type == typeof(string))
			{
				if (value is DateTime)
				{
					return ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture);
				}
				return Convert.ToString(value, CultureInfo.InvariantCulture);
			}
			if (type == typeof(byte[]))
			{
				return value is string ? Encoding.UTF8.GetBytes((string)value) : value;
			}
			if (value is bool)
			{
				value = (bool)value ? 1 : 0;
			}
			if (value is string && type != typeof(decimal) && type != typeof(double) && type != typeof(float))
			{
				value = Decimal.Parse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture);
			}
			return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}
	}
}
