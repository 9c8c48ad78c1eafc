using System;
using System.Xml.Linq;

namespace Brimezo.SystemUtils
{
    /// <summary>
    /// Small extension methods used across the program.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Salted SHA1 hash of the text, in the form SimpleHash.VerifyHash checks (used for passwords).
        /// </summary>
        public static string ToHash(this string text)
        {
            return SimpleHash.ComputeHash(text, "SHA1");
        }

        /// <summary>
        /// The amount with two decimals and thousands separators of the current culture.
        /// </summary>
        public static string ToMoneyString(this decimal amount)
        {
            return amount.ToString("N2");
        }

        public static bool IsNotNull(this object obj)
        {
            return obj != null;
        }

        /// <summary>
        /// The n-th field (counted from 1) of a line split by the separator; "" past the last field.
        /// </summary>
        public static string CDItem(this string text, int n, string separator)
        {
            if (text == null || n < 1) return String.Empty;
            string[] items = text.Split(new string[] { separator }, StringSplitOptions.None);
            return n <= items.Length ? items[n - 1] : String.Empty;
        }

        /// <summary>
        /// The guid as 32 hexadecimal digits, without braces and hyphens.
        /// </summary>
        public static string Pure(this Guid guid)
        {
            return guid.ToString("N");
        }

        /// <summary>
        /// Value of the element's attribute, or the default when the attribute is missing.
        /// </summary>
        public static string GetAttributeValue(this XElement element, string name, string defaultValue)
        {
            XAttribute attribute = element.Attribute(name);
            return attribute == null ? defaultValue : attribute.Value;
        }
    }
}
