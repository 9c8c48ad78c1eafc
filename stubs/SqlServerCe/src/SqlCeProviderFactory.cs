// Stands in for System.Data.SqlServerCe.SqlCeProviderFactory of SQL Server Compact 3.5: the ADO.NET
// provider factory registered under the invariant name "System.Data.SqlServerCe.3.5", through which
// the Entity Framework finds the provider services.
using System;
using System.Data.Common;
using System.IO;
using System.Reflection;

namespace System.Data.SqlServerCe
{
	/// <summary>
	/// Creates the provider's objects; the Entity Framework asks it for DbProviderServices.
	/// </summary>
	public sealed class SqlCeProviderFactory : DbProviderFactory, IServiceProvider
	{
		public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

		/// <summary>
		/// The Entity Framework validates models with XML schemas that Mono's System.Data.Entity does
		/// not embed; the EntityFramework 6 package carries the same files under the same names, and
		/// they are served from there. The Entity Framework loads this factory before any model.
		/// </summary>
		static SqlCeProviderFactory()
		{
			AppDomain.CurrentDomain.ResourceResolve += ResolveEntitySchema;
		}

		private SqlCeProviderFactory()
		{
		}

		private static Assembly ResolveEntitySchema(object sender, ResolveEventArgs args)
		{
			if (args.Name == null || !args.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal) || !args.Name.EndsWith(".xsd", StringComparison.Ordinal))
			{
				return null;
			}
			Assembly schemas = LoadSchemaAssembly();
			return schemas != null && schemas.GetManifestResourceInfo(args.Name) != null ? schemas : null;
		}

		private static Assembly LoadSchemaAssembly()
		{
			try
			{
				return Assembly.Load("EntityFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
			}
			catch (IOException)
			{
				string beside = Path.Combine(Path.GetDirectoryName(typeof(SqlCeProviderFactory).Assembly.Location), "EntityFramework.dll");
				return File.Exists(beside) ? Assembly.LoadFrom(beside) : null;
			}
		}

		public override DbCommand CreateCommand()
		{
			return new SqlCeCommand();
		}

		public override DbConnection CreateConnection()
		{
			return new SqlCeConnection();
		}

		public override DbParameter CreateParameter()
		{
			return new SqlCeParameter();
		}

		public override DbDataAdapter CreateDataAdapter()
		{
			return new SqlCeDataAdapter();
		}

		public object GetService(Type serviceType)
		{
			return serviceType == typeof(DbProviderServices) ? SqlCeProviderServices.Instance : null;
		}
	}
}
