// Stands in for the Entity Framework 4 provider manifest of SQL Server Compact 3.5 (token "3.5"):
// which store types exist and how they map to the Entity Data Model's types.
using System;
using System.Data.Common;
using System.Data.Metadata.Edm;
using System.Xml;

namespace System.Data.SqlServerCe
{
	/// <summary>
	/// The store types of ProviderManifest.xml and their mapping to and from EDM types.
	/// </summary>
	internal sealed class SqlCeProviderManifest : DbXmlEnabledProviderManifest
	{
		/// <summary>The escape character of LIKE patterns made from StartsWith, EndsWith and Contains.</summary>
		internal const char LikeEscape = '~';

		internal SqlCeProviderManifest() : base(OpenManifest())
		{
		}

		private static XmlReader OpenManifest()
		{
			return XmlReader.Create(typeof(SqlCeProviderManifest).Assembly.GetManifestResourceStream("System.Data.SqlServerCe.ProviderManifest.xml"));
		}

		public override TypeUsage GetEdmType(TypeUsage storeType)
		{
			string name = storeType.EdmType.Name.ToLowerInvariant();
			PrimitiveType edmType = StoreTypeNameToEdmPrimitiveType[name];
			switch (name)
			{
				case "nvarchar":
					int length;
					return TryGetInt(storeType, "MaxLength", out length)
						? TypeUsage.CreateStringTypeUsage(edmType, true, false, length)
						: TypeUsage.CreateStringTypeUsage(edmType, true, false);
				case "ntext":
					return TypeUsage.CreateStringTypeUsage(edmType, true, false);
				case "image":
					return TypeUsage.CreateBinaryTypeUsage(edmType, false);
				case "numeric":
					int precision, scale;
					return TryGetInt(storeType, "Precision", out precision) && TryGetInt(storeType, "Scale", out scale)
						? TypeUsage.CreateDecimalTypeUsage(edmType, (byte)precision, (byte)scale)
						: TypeUsage.CreateDecimalTypeUsage(edmType);
				case "money":
					return TypeUsage.CreateDecimalTypeUsage(edmType, 19, 4);
				default:
					return TypeUsage.CreateDefaultTypeUsage(edmType);
			}
		}

		public override TypeUsage GetStoreType(TypeUsage edmType)
		{
			PrimitiveType primitive = edmType.EdmType as PrimitiveType;
			if (primitive == null)
			{
				throw new ArgumentException("The type " + edmType + " has no store type.");
			}
			int length;
			bool bounded = TryGetInt(edmType, "MaxLength", out length);
			switch (primitive.PrimitiveTypeKind)
			{
				case PrimitiveTypeKind.Boolean: return Store("bit");
				case PrimitiveTypeKind.Byte: return Store("tinyint");
				case PrimitiveTypeKind.Int16: return Store("smallint");
				case PrimitiveTypeKind.Int32: return Store("int");
				case PrimitiveTypeKind.Int64: return Store("bigint");
				case PrimitiveTypeKind.Double: return Store("float");
				case PrimitiveTypeKind.Single: return Store("real");
				case PrimitiveTypeKind.Guid: return Store("uniqueidentifier");
				case PrimitiveTypeKind.DateTime: return Store("datetime");
				case PrimitiveTypeKind.Decimal:
					int precision, scale;
					return TryGetInt(edmType, "Precision", out precision) && TryGetInt(edmType, "Scale", out scale)
						? TypeUsage.CreateDecimalTypeUsage(StoreTypeNameToStorePrimitiveType["numeric"], (byte)precision, (byte)scale)
						: TypeUsage.CreateDecimalTypeUsage(StoreTypeNameToStorePrimitiveType["numeric"], 18, 0);
				// The FixedLength facet is ignored here, so no string becomes nchar, unlike the
				// real provider.
				case PrimitiveTypeKind.String:
					if (!bounded || length > 4000)
					{
						return TypeUsage.CreateStringTypeUsage(StoreTypeNameToStorePrimitiveType["ntext"], true, false);
					}
					return TypeUsage.CreateStringTypeUsage(StoreTypeNameToStorePrimitiveType["nvarchar"], true, false, length);
				// Binary is always image here, whatever its MaxLength or FixedLength facet; the
				// real provider maps bounded binary of up to 8000 bytes to binary or varbinary.
				case PrimitiveTypeKind.Binary:
					return TypeUsage.CreateBinaryTypeUsage(StoreTypeNameToStorePrimitiveType["image"], false);
				default:
					throw new NotSupportedException("The type " + primitive.PrimitiveTypeKind + " has no store type.");
			}
		}

		private TypeUsage Store(string name)
		{
			return TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType[name]);
		}

		private static bool TryGetInt(TypeUsage type, string facetName, out int value)
		{
			Facet facet;
			value = 0;
			if (type.Facets.TryGetValue(facetName, false, out facet) && !facet.IsUnbounded && facet.Value != null)
			{
				value = Convert.ToInt32(facet.Value);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Every information type throws here, whereas the real provider manifest returns the store
		/// schema definition and mapping XML that the Entity Framework's tools ask for.
		/// </summary>
		protected override XmlReader GetDbInformation(string informationType)
		{
			throw new ProviderIncompatibleException("The provider has no store schema information: " + informationType);
		}

		public override bool SupportsEscapingLikeArgument(out char escapeCharacter)
		{
			escapeCharacter = LikeEscape;
			return true;
		}

		public override string EscapeLikeArgument(string argument)
		{
			return argument.Replace("~", "~~").Replace("%", "~%").Replace("_", "~_");
		}
	}
}
