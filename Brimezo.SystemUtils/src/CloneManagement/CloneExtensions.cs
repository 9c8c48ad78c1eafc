using System;
using System.Reflection;

namespace Brimezo.BaseClasses.DataAccessManagement.CloneManagement
{
    /// <summary>
    /// Copies of entity objects.
    /// </summary>
    public static class CloneExtensions
    {
        /// <summary>
        /// A new, detached object of the same type holding the source's scalar values (numbers,
        /// enums, dates, guids, text, byte arrays). References to other objects, navigation
        /// properties and the entity key are not copied.
        /// </summary>
        public static T Clone<T>(this T source) where T : class, new()
        {
            T copy = new T();
            foreach (PropertyInfo prop in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!prop.CanRead || !prop.CanWrite || prop.GetIndexParameters().Length > 0) continue;
                if (!prop.PropertyType.IsValueType && prop.PropertyType != typeof(string) && prop.PropertyType != typeof(byte[])) continue;
                object value = prop.GetValue(source, null);
                if (value is byte[]) value = ((byte[])value).Clone();
                prop.SetValue(copy, value, null);
            }
            return copy;
        }
    }
}
