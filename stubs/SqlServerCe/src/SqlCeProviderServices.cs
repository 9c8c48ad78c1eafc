// Stands in for the Entity Framework 4 provider services of SQL Server Compact 3.5 (provider
// "System.Data.SqlServerCe.3.5", manifest token "3.5"): the provider manifest and the commands made
// from the Entity Framework's command trees, as SQLite.
using System;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;

namespace System.Data.SqlServerCe
{
	/// <summary>
	/// The provider services the Entity Framework asks SqlCeProviderFactory for.
	/// </summary>
	internal sealed class SqlCeProviderServices : DbProviderServices
	{
		internal static readonly SqlCeProviderServices Instance = new SqlCeProviderServices();

		private static readonly SqlCeProviderManifest manifest = new SqlCeProviderManifest();

		protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
		{
			return CreateCommandDefinition(SqlGenerator.Generate(commandTree));
		}

		protected override string GetDbProviderManifestToken(DbConnection connection)
		{
			return "3.5";
		}

		protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
		{
			return manifest;
		}
	}
}
