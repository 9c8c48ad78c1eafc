using System;
using System.Globalization;
using System.Reflection;

namespace Brimezo.SystemUtils
{
    /// <summary>
    /// Reads and writes a record's field by name. The record is any object (an entity, a grid row)
    /// and the field one of its public properties. Usable as static calls and as extension methods.
    /// A missing record, a missing property, null or DBNull reads as the type's empty value.
    /// </summary>
    public static class Values
    {
        #region Reading

        public static object GetObjectValue(this object row, string field)
        {
            PropertyInfo prop = FindProperty(row, field);
            if (prop == null || !prop.CanRead) return null;
            object value = prop.GetValue(row, null);
            return value is DBNull ? null : value;
        }

        public static string GetStringValue(this object row, string field)
        {
            object value = GetObjectValue(row, field);
            return value == null ? String.Empty : Convert.ToString(value);
        }

        public static bool GetBooleanValue(this object row, string field)
        {
            object value = GetObjectValue(row, field);
            return value == null ? false : Convert.ToBoolean(value);
        }

        public static DateTime GetDateTimeValue(this object row, string field)
        {
            object value = GetObjectValue(row, field);
            return value == null ? DateTime.MinValue : Convert.ToDateTime(value);
        }

        public static decimal GetDecimalValue(this object row, string field)
        {
            object value = GetObjectValue(row, field);
            return value == null ? 0m : Convert.ToDecimal(value);
        }

        public static int GetIntegerValue(this object row, string field)
        {
            object value = GetObjectValue(row, field);
            return value == null ? 0 : Convert.ToInt32(value);
        }

        public static long GetLongValue(this object row, string field)
        {
            object value = GetObjectValue(row, field);
            return value == null ? 0L : Convert.ToInt64(value);
        }

        public static Guid GetGuidValue(this object row, string field)
        {
            object value = GetObjectValue(row, field);
            if (value == null) return Guid.Empty;
            return value is Guid ? (Guid)value : new Guid(value.ToString());
        }

        #endregion

        #region Writing

        /// <summary>
        /// Writes the value into the field, converted to the property's type: a boxed enum or number
        /// into any numeric or enum property, text into numbers and dates, anything into text. Null,
        /// DBNull and an empty text write null, or the empty value of a non-nullable property.
        /// A record without such a property is left as it is.
        /// </summary>
        public static void SetObjectValue(this object row, string field, object value)
        {
            PropertyInfo prop = FindProperty(row, field);
            if (prop == null || !prop.CanWrite) return;
            prop.SetValue(row, ConvertTo(value, prop.PropertyType), null);
        }

        private static object ConvertTo(object value, Type propType)
        {
            Type type = Nullable.GetUnderlyingType(propType) ?? propType;
            if (value is DBNull || (value is string && type != typeof(string) && ((string)value).Length == 0)) value = null;
            if (value == null)
                return propType.IsValueType && propType == type ? Activator.CreateInstance(propType) : null;
            if (type.IsInstanceOfType(value)) return value;
            if (type == typeof(string)) return Convert.ToString(value);
            if (type == typeof(Guid)) return new Guid(value.ToString());
            if (type.IsEnum)
            {
                if (value is string) return Enum.Parse(type, (string)value, true);
                return Enum.ToObject(type, Convert.ChangeType(value, Enum.GetUnderlyingType(type), CultureInfo.CurrentCulture));
            }
            return Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
        }

        #endregion

        private static PropertyInfo FindProperty(object row, string field)
        {
            if (row == null || String.IsNullOrEmpty(field)) return null;
            return row.GetType().GetProperty(field, BindingFlags.Public | BindingFlags.Instance);
        }
    }
}
