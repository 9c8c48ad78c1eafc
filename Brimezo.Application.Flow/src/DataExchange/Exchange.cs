/*
 * Keeps, in a private nested class, the string constants for the root element, the namespace and
 * the tables, table and name items of a data exchange document.
 */
using System.Data.SqlClient;

using Brimezo.Shared;

namespace Brimezo.Application.Flow.DataExchange
{
	/// <summary>
	/// Summary description for Exchange.
	/// </summary>
	public class Exchange
	{
		public Exchange()
		{

		}

		private class Names
		{
			public const string Root = "CyvivioDataExchange";
			public const string Namepace = "http://finance.example/dataExchange";

			public const string tables = "tables";
			public const string table = "table";
			public const string name = "name";
		}
	}
}
