/*
 * Static helpers over the ADO.NET interfaces: one group builds IDbDataParameter objects for an
 * IDbCommand, and another reads typed column values from an IDataReader by column name. Parameter
 * creators either return the parameter for the caller to add or add it to cmd.Parameters
 * themselves. Every adding overload with a value funnels into InternalAddParameter, which applies
 * only the precision, scale and size that were supplied and turns a null value into DBNull.Value.
 * Reader getters resolve the column with GetOrdinal on each call. Plain getters read the column
 * directly, while Nullable getters test IsDBNull first and return either a caller-chosen fallback
 * or a null Nullable. The class keeps no state.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;

namespace Brimezo.DataAccess
{
/// <summary>
/// DataHelper
/// ----------
/// 
/// Helper funkcije za rad sa bazom.
/// 
/// </summary>
internal class DataHelper
{
#region CreateParameter
/// <summary>
/// create parameter with value without size
/// </summary>
/// <param name="cmd"></param>
/// <param name="name"></param>
/// <param name="type"></param>
/// <param name="value"></param>
public static IDbDataParameter CreateParameter(IDbCommand cmd, string name, DbType type, object value)
{
// The command creates the parameter but does not add it to cmd.Parameters, so the caller must add
// it; a null value is stored as null, not converted to DBNull.Value.
IDbDataParameter dataParameter = cmd.CreateParameter();

        dataParameter.ParameterName = name;            
dataParameter.DbType = type;
dataParameter.Value = value;

return dataParameter;
}

/// <summary>
/// Same as the overload above, but Value is left unset for a parameter whose value is assigned
/// later.
/// </summary>
public static IDbDataParameter CreateParameter(IDbCommand cmd, string name, DbType type)
{
IDbDataParameter dataParameter = cmd.CreateParameter();
dataParameter.ParameterName = name;
dataParameter.DbType = type;

return dataParameter;
}

/// <summary>
/// set value of existing parameter
/// </summary>
/// <param name="cmd"></param>
/// <param name="name"></param>        
/// <param name="value"></param>
public static void SetParameter(IDbCommand cmd, string name, object value)
{
// The parameter is looked up by name, so it must already be in the command's collection. The value
// is stored exactly as given, which means null is not turned into DBNull.Value here.
IDbDataParameter dataParameter = (IDbDataParameter)cmd.Parameters[name];
dataParameter.Value = value;
}

        #endregion

        #region AddParameter
        /// <summary>
        /// Adds Parameter to command
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="name"></param>
        /// <param name="type"></param>
        /// <param name="precision"></param>
        /// <param name="scale"></param>
        /// <param name="size"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static IDbDataParameter InternalAddParameter(IDbCommand cmd, string name, DbType type, byte? precision, byte? scale, int? size, object value)
{
// Precision, scale and size are nullable so each public overload can pass only the facets it
// knows; a facet left null keeps the provider's default.
IDbDataParameter param;

param = cmd.CreateParameter();

param.ParameterName = name;
param.DbType = type;

if (precision.HasValue)
param.Precision = precision.Value;
if (scale.HasValue)
param.Scale = scale.Value;
if (size.HasValue)
param.Size = size.Value;

// A null value becomes DBNull.Value, so the command sends a database NULL rather than a parameter
// with no value.
if (value == null)
param.Value = DBNull.Value;
else
param.Value = value;

// The parameter is added before it is returned, so callers can still adjust it afterwards, as
// AddParameterDataTime2 does with Scale.
cmd.Parameters.Add(param);
return param;
}

/// <summary>
/// Adds Paraveter to command
/// </summary>
/// <param name="cmd"></param>
/// <param name="name"></param>
/// <param name="type"></param>
/// <param name="precision"></param>
/// <param name="scale"></param>
/// <param name="size"></param>
/// <param name="value"></param>
/// <returns></returns>
public static IDbDataParameter AddParameter(IDbCommand cmd, string name, DbType type, byte precision, byte scale, int size, object value)
{
return InternalAddParameter(cmd, name, type, precision, scale, size, value);
}

/// <summary>
/// Adds Paraveter to command
/// </summary>
/// <param name="cmd"></param>
/// <param name="name"></param>
/// <param name="type"></param>
/// <param name="size"></param>
/// <param name="value"></param>
/// <returns></returns>
public static IDbDataParameter AddParameter(IDbCommand cmd, string name, DbType type, int size, object value)
{
return InternalAddParameter(cmd, name, type, null, null, size, value);
}

/// <summary>
/// Adds Paraveter to command
/// </summary>
/// <param name="cmd"></param>
/// <param name="name"></param>
/// <param name="type"></param>
/// <param name="precision"></param>
/// <param name="size"></param>
/// <param name="value"></param>
/// <returns></returns>
public static IDbDataParameter AddParameter(IDbCommand cmd, string name, DbType type, byte precision, int size, object value)
{
return InternalAddParameter(cmd, name, type, precision, null, size, value);
}

/// <summary>
/// Adds Paraveter to command
/// </summary>
/// <param name="cmd"></param>
/// <param name="name"></param>
/// <param name="type"></param>
/// <param name="value"></param>
/// <returns></returns>
public static IDbDataParameter AddParameter(IDbCommand cmd, string name, DbType type, object value)
{
// Only name, type and value are set; all facets keep the provider's defaults.
return InternalAddParameter(cmd, name, type, null, null, null, value);
}


/// <summary>
/// Adds DateTime2 Paraveter to command, with scale 7
/// </summary>
/// <param name="cmd"></param>
/// <param name="name"></param>
/// <param name="dateTime"></param>
/// <returns></returns>
public static IDbDataParameter AddParameterDataTime2(IDbCommand cmd, string name, DateTime? dateTime)
{
// A null dateTime arrives here as a boxed null and is stored as DBNull.Value by
// InternalAddParameter.
IDbDataParameter param = AddParameter(cmd, name, DbType.DateTime2, dateTime);
// Scale 7 requests seven fractional-second digits, the full precision of DateTime2. The parameter
// is already in the command's collection, but it is the same object, so the change still takes
// effect.
param.Scale = 7;

return param;
}

/// <summary>
/// Non-nullable counterpart of the overload above: the value is never null, so it is always stored
/// as given.
/// </summary>
public static IDbDataParameter AddParameterDataTime2(IDbCommand cmd, string name, DateTime dateTime)
{
IDbDataParameter param = AddParameter(cmd, name, DbType.DateTime2, dateTime);
param.Scale = 7;

return param;
}

/// <summary>
/// Adds a typed parameter with no value and no facets, for one filled in later, for example through
/// SetParameter.
/// </summary>
public static IDbDataParameter AddParameter(IDbCommand cmd, string name, DbType type)
{
IDbDataParameter param;

param = cmd.CreateParameter();

param.ParameterName = name;
param.DbType = type;

cmd.Parameters.Add(param);
return param;
}
#endregion

#region Value Helpers
/// <summary>
/// Proverava da li je vrednost u parametru null reference ili DBNull.Value
/// </summary>
/// <param name="value">Vrednost koja se proverava</param>
/// <returns></returns>
public static bool IsNullOrDBNull(object value)
{
// DBNull is a singleton, so the second test holds for any DBNull. A null reference or a database
// null returns true, and anything else, such as 0 or false, returns false.
return (value == null || (value is DBNull && value == DBNull.Value));
}
#endregion

#region HasField
/// <summary>
/// Check for if DataReader contains field
/// </summary>
/// <param name="dr"></param>
/// <param name="fieldName"></param>
/// <returns></returns>
public static bool HasField(IDataReader dr, string fieldName)
{
// Linear scan with an ordinal, case-insensitive comparison, so "Name" matches a column named
// "NAME". Unlike GetOrdinal, it does not throw for a missing column, and a reader with zero fields
// returns false.
for (int i = 0; i < dr.FieldCount; i++)
{
if (string.Equals(dr.GetName(i), fieldName, StringComparison.OrdinalIgnoreCase))
{
return true;
}
}

return false;
}
#endregion

#region ConvertToDbType
/// <summary>
/// Returns DbType for object value
/// </summary>
/// <param name="value"></param>
/// <returns></returns>
public static DbType ConvertToDbType(object value)
{
// String is the fallback: any type not tested below, such as bool, char or string, maps to
// DbType.String.
DbType type = DbType.String;
// GetType is called on value, so value must not be null. Only exact types match: a boxed int gives
// Int32, but a DBNull falls through to String.
Type strVal = value.GetType();

        // DateTime maps to DbType.DateTime; DateTime2 parameters come only from
        // AddParameterDataTime2.
        if (strVal == typeof(System.DateTime))
{
type = DbType.DateTime;
}
else if (strVal == typeof(System.Guid))
{
type = DbType.Guid;
}
else if (strVal == typeof(System.Decimal))
{
type = DbType.Decimal;
}
else if (strVal == typeof(System.Single))
{
type = DbType.Single;
}
else if (strVal == typeof(System.Double))
{
type = DbType.Double;
}
else if (strVal == typeof(System.Int16))
{
type = DbType.Int16;
}
else if (strVal == typeof(System.Int32))
{
type = DbType.Int32;
}
else if (strVal == typeof(System.Int64))
{
type = DbType.Int64;
}
else if (strVal == typeof(System.Byte))
{
type = DbType.Byte;
}
else if (strVal == typeof(Byte[]))
{
type = DbType.Binary;
}

return type;
}

#endregion

#region BuildIN "IN" string from collection
/// <summary>
/// Vraca string za in() iz kolekcije
/// </summary>
/// <param name="collection"></param>
/// <returns></returns>
public static string BuildINwhere(IEnumerable collection)
{
// Builds a comma-separated list: items 1, 2, 3 give "1,2,3", and an empty collection gives an
// empty result. Each item is formatted under the current culture without quotes, and a null item
// leaves an empty slot, as in "1,,3".
StringBuilder sb = new StringBuilder();

foreach (object item in collection)
{
sb.AppendFormat("{0},", item);
}

// Every item is followed by a comma, so only the last one is removed. The length check keeps an
// empty builder from being indexed.
if (sb.Length > 0 && sb[sb.Length - 1] == ',')
{
sb = sb.Remove(sb.Length - 1, 1);
}

return sb.ToString();
}
#endregion

#region Getters

#region String

/// <summary>
/// Plain getters resolve the column by name and read it directly. A missing column makes GetOrdinal
/// fail, and nothing here checks IsDBNull, so the caller must rule out NULL first.
/// </summary>
public static string GetString(IDataReader dr, string columnName)
{
return dr.GetString(dr.GetOrdinal(columnName));
}

public static string GetNullableString(IDataReader dr, string columnName)
{
// Passes null as the fallback, so a database NULL comes back as a null string.
return GetNullableString(dr, columnName, null);
}

public static string GetNullableString(IDataReader dr, string columnName, string nullValue)
{
int o;
o = dr.GetOrdinal(columnName);
// The fallback is used only when the column holds DBNull; for example, GetNullableString(dr,
// "City", "?") gives "?" for a NULL column.
return (!dr.IsDBNull(o)) ? dr.GetString(o) : nullValue;
}

#endregion

#region Integer

public static int GetInt32(IDataReader dr, string columnName)
{
return dr.GetInt32(dr.GetOrdinal(columnName));
}

/// <summary>
/// Fallback overloads return nullValue for DBNull. With nullValue 0, a NULL column reads as 0 and
/// cannot be told apart from a stored 0.
/// </summary>
public static int GetNullableInt32(IDataReader dr, string columnName, int nullValue)
{
int o;
o = dr.GetOrdinal(columnName);
return (!dr.IsDBNull(o)) ? dr.GetInt32(o) : nullValue;
}

public static int? GetNullableInt32(IDataReader dr, string columnName)
{
// Nullable overloads start from null and assign only when the column has data, so DBNull yields
// null rather than a fallback value.
int? nReturn = null;
int o = dr.GetOrdinal(columnName);
if (!dr.IsDBNull(o))
{
nReturn = dr.GetInt32(o);
}

return nReturn;
}

public static short GetInt16(IDataReader dr, string columnName)
{
return dr.GetInt16(dr.GetOrdinal(columnName));
}

/// <summary>
/// Same fallback pattern for a 16-bit column; the reader's GetInt16 is used, so the column must
/// hold a value the provider returns as short.
/// </summary>
public static short GetNullableInt16(IDataReader dr, string columnName, short nullValue)
{
int o;
o = dr.GetOrdinal(columnName);
return (!dr.IsDBNull(o)) ? dr.GetInt16(o) : nullValue;
}

public static short? GetNullableInt16(IDataReader dr, string columnName)
{
short? nReturn = null;
int o = dr.GetOrdinal(columnName);
if (!dr.IsDBNull(o))
{
nReturn = dr.GetInt16(o);
}

return nReturn;
}

/// <summary>
/// Same direct-read pattern for a 64-bit column.
/// </summary>
public static long GetInt64(IDataReader dr, string columnName)
{
return dr.GetInt64(dr.GetOrdinal(columnName));
}

public static long GetNullableInt64(IDataReader dr, string columnName, long nullValue)
{
int o;
o = dr.GetOrdinal(columnName);
return (!dr.IsDBNull(o)) ? dr.GetInt64(o) : nullValue;
}

public static long? GetNullableInt64(IDataReader dr, string columnName)
{
long? nReturn = null;
int o = dr.GetOrdinal(columnName);
if (!dr.IsDBNull(o))
{
nReturn = dr.GetInt64(o);
}

return nReturn;
}

/// <summary>
/// Decimal getters follow the same three forms: direct, with fallback, and as a Nullable.
/// </summary>
public static decimal GetDecimal(IDataReader dr, string columnName)
{
return dr.GetDecimal(dr.GetOrdinal(columnName));
}

public static decimal GetNullableDecimal(IDataReader dr, string columnName, decimal nullValue)
{
int o;
o = dr.GetOrdinal(columnName);
return (!dr.IsDBNull(o)) ? dr.GetDecimal(o) : nullValue;
}

public static decimal? GetNullableDecimal(IDataReader dr, string columnName)
{
decimal? nReturn = null;
int o = dr.GetOrdinal(columnName);
if (!dr.IsDBNull(o))
{
nReturn = dr.GetDecimal(o);
}

return nReturn;
}

#endregion

#region DateTime

/// <summary>
/// Date getters follow the same pattern; the value is returned exactly as the reader produces it.
/// </summary>
public static DateTime GetDateTime(IDataReader dr, string columnName)
{
return dr.GetDateTime(dr.GetOrdinal(columnName));
}

public static DateTime GetNullableDateTime(IDataReader dr, string columnName, DateTime nullValue)
{
int o;
o = dr.GetOrdinal(columnName);
return (!dr.IsDBNull(o)) ? dr.GetDateTime(o) : nullValue;
}

public static DateTime? GetNullableDateTime(IDataReader dr, string columnName)
{
DateTime? nReturn = null;
int o = dr.GetOrdinal(columnName);
if (!dr.IsDBNull(o))
{
nReturn = dr.GetDateTime(o);
}

return nReturn;
}

#endregion

#region Bool

public static bool GetBool(IDataReader dr, string columnName)
{
return dr.GetBoolean(dr.GetOrdinal(columnName));
}

/// <summary>
/// Reads a text column and upper-cases it, so "yes", "Yes" and "YES" all give true. "NO" and every
/// other text give false, so an unknown word cannot be told apart from "NO". A DBNull column is not
/// checked before GetString.
/// </summary>
public static bool GetSchemaBool(IDataReader dr, string columnName)
{
string s = GetString(dr, columnName);
switch (s.ToUpper())
{
case "YES":
return true;

case "NO":
return false;
}

// Any text other than YES or NO ends here and reads as false.
return false;
}

public static bool GetNullableBool(IDataReader dr, string columnName, bool nullValue)
{
int o;
o = dr.GetOrdinal(columnName);
return (!dr.IsDBNull(o)) ? dr.GetBoolean(o) : nullValue;
}

public static bool? GetNullableBool(IDataReader dr, string columnName)
{
bool? nReturn = null;
int o = dr.GetOrdinal(columnName);
if (!dr.IsDBNull(o))
{
nReturn = dr.GetBoolean(o);
}

return nReturn;
}

#endregion

/// <summary>
/// Unlike IDataReader.GetValue, a database NULL comes back as a null reference instead of
/// DBNull.Value, so callers can test with == null.
/// </summary>
public static object GetValue(IDataReader dr, string columnName)
{
int o = dr.GetOrdinal(columnName);
return (!dr.IsDBNull(o)) ? dr.GetValue(o) : null;
}

#region Byte

public static byte GetByte(IDataReader dr, string columnName)
{
return dr.GetByte(dr.GetOrdinal(columnName));
}

public static byte GetNullableByte(IDataReader dr, string columnName, byte nullValue)
{
int o;
o = dr.GetOrdinal(columnName);
return (!dr.IsDBNull(o)) ? dr.GetByte(o) : nullValue;
}

public static byte? GetNullableByte(IDataReader dr, string columnName)
{
byte? nReturn = null;
int o = dr.GetOrdinal(columnName);
if (!dr.IsDBNull(o))
{
nReturn = dr.GetByte(o);
}

return nReturn;
}

/// <summary>
/// The value is cast to byte[], so a DBNull or non-binary column makes the cast throw
/// InvalidCastException.
/// </summary>
public static byte[] GetBytes(IDataReader dr, string columnName)
{
return (byte[])dr.GetValue(dr.GetOrdinal(columnName));
}

public static byte[] GetNullableBytes(IDataReader dr, string columnName)
{
// The default fallback is a new zero-length array, so a NULL column gives an empty array rather
// than null, and each call gets its own array.
return GetNullableBytes(dr, columnName, new byte[0]);
}

public static byte[] GetNullableBytes(IDataReader dr, string columnName, byte[] nullValue)
{
int o;
o = dr.GetOrdinal(columnName);
// IsDBNull is checked first, so the cast runs only on columns that hold data.
return (!dr.IsDBNull(o)) ? ((byte[])dr.GetValue(o)) : nullValue;
}
#endregion

#region Guid

/// <summary>
/// Guid getters follow the same three forms as the other types.
/// </summary>
public static Guid GetGuid(IDataReader dr, string columnName)
{
return dr.GetGuid(dr.GetOrdinal(columnName));
}

public static Guid GetNullableGuid(IDataReader dr, string columnName, Guid nullValue)
{
int o;
o = dr.GetOrdinal(columnName);
return (!dr.IsDBNull(o)) ? dr.GetGuid(o) : nullValue;
}

public static Guid? GetNullableGuid(IDataReader dr, string columnName)
{
Guid? nReturn = null;
int o = dr.GetOrdinal(columnName);
if (!dr.IsDBNull(o))
{
nReturn = dr.GetGuid(o);
}

return nReturn;
}
#endregion
#endregion
}
}
