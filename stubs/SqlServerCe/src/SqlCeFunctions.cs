// Part of the stand-in for SQL Server Compact 3.5: SQL Server Compact compares text without regard to
// case, for all letters; SQLite's NOCASE, LIKE and lower() know only ASCII. These SQLite
// functions, registered for every connection, fold the case of Czech, Slovak and all other letters.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	/// <summary>
	/// Registers the case-insensitive collation and functions with SQLite.
	/// </summary>
	internal static class SqlCeFunctions
	{
		private static bool registered;

		internal static void Register()
		{
			lock (typeof(SqlCeFunctions))
			{
				if (!registered)
				{
					SqliteFunction.RegisterFunction(typeof(NoCaseCollation));
					SqliteFunction.RegisterFunction(typeof(LikeFunction));
					SqliteFunction.RegisterFunction(typeof(LowerFunction));
					registered = true;
				}
			}
		}

		/// <summary>
		/// NOCASE: equal when equal but for case; accents count; ordered as the invariant culture orders.
		/// </summary>
		[SqliteFunction(Name = "NOCASE", FuncType = FunctionType.Collation)]
		private sealed class NoCaseCollation : SqliteFunction
		{
			public override int Compare(string param1, string param2)
			{
				return CultureInfo.InvariantCulture.CompareInfo.Compare(param1, param2, CompareOptions.IgnoreCase);
			}
		}

		/// <summary>
		/// The LIKE operator: % and _ wildcards, an optional escape character, and no regard to case.
		/// </summary>
		[SqliteFunction(Name = "like", Arguments = -1, FuncType = FunctionType.Scalar)]
		private sealed class LikeFunction : SqliteFunction
		{
			private static readonly Dictionary<string, Regex> cache = new Dictionary<string, Regex>();

			public override object Invoke(object[] args)
			{
				if (args.Length < 2 || args[0] == null || args[0] is DBNull || args[1] == null || args[1] is DBNull)
				{
					return null;
				}
				string escape = args.Length > 2 && args[2] != null && !(args[2] is DBNull) ? Convert.ToString(args[2], CultureInfo.InvariantCulture) : null;
				string pattern = Convert.ToString(args[0], CultureInfo.InvariantCulture);
				Regex regex;
				lock (cache)
				{
					string key = (escape ?? String.Empty) + "\0" + pattern;
					if (!cache.TryGetValue(key, out regex))
					{
						regex = new Regex(ToRegex(pattern, escape), RegexOptions.IgnoreCase | RegexOptions.CultureInvariant | RegexOptions.Singleline);
						cache[key] = regex;
					}
				}
				return regex.IsMatch(Convert.ToString(args[1], CultureInfo.InvariantCulture)) ? 1L : 0L;
			}

			private static string ToRegex(string pattern, string escape)
			{
				StringBuilder result = new StringBuilder("^");
				for (int i = 0; i < pattern.Length; i++)
				{
					char c = pattern[i];
					if (escape != null && escape.Length == 1 && c == escape[0] && i + 1 < pattern.Length)
					{
						result.Append(Regex.Escape(pattern[++i].ToString()));
					}
					else if (c == '%')
					{
						result.Append(".*");
					}
					else if (c == '_')
					{
						result.Append('.');
					}
					else
					{
						result.Append(Regex.Escape(c.ToString()));
					}
				}
				return result.Append('$').ToString();
			}
		}

		/// <summary>lower() for all letters.</summary>
		[SqliteFunction(Name = "lower", Arguments = 1, FuncType = FunctionType.Scalar)]
		private sealed class LowerFunction : SqliteFunction
		{
			public override object Invoke(object[] args)
			{
				return args[0] == null || args[0] is DBNull ? null : Convert.ToString(args[0], CultureInfo.InvariantCulture).ToLowerInvariant();
			}
		}
	}
}
