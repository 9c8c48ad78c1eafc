/*
 * Holds an account number as prefix, number and bank code and converts it to and from text. Parse
 * splits a string at its first hyphen into Prefix and Number, and ToString joins the parts again.
 */
using System;
using System.Text;
using Brimezo.SystemUtils;

namespace Brimezo.Homebanking.Structures
{
    public class AccountNumber
    {
        private string prefix;
        private string number;
        private string bank_code;

        public string Prefix
        {
            get {return prefix;}
            set {prefix = value;}
        }

        public string Number
        {
            get { return number; }
            set { number = value; }
        }

        public string BankCode
        {
            get { return bank_code; }
            set { bank_code = value; }
        }

        public AccountNumber()
        {
            prefix = string.Empty;
            bank_code = string.Empty;
            number = string.Empty;
        }

        /// <summary>
        /// Sets only Prefix and Number, so BankCode keeps its value, and any "/" with a bank code
        /// after it stays inside Number. A null string throws NullReferenceException.
        /// </summary>
        public void Parse(string AccountNumber)
        {
            Prefix = GetPrefix(AccountNumber);
            Number = GetAccNumber(AccountNumber);
        }

        /// <summary>
        /// Empty parts and their separators are left out. Prefix "19", number "123456" and bank
        /// code "0200" give "19-123456/0200"; number alone gives "123456".
        /// </summary>
        public override string ToString()
        {
            StringBuilder NewID = new StringBuilder();
            if ( prefix != string.Empty )
            {
                NewID.Append(prefix);
                NewID.Append("-");
            }
            NewID.Append(number);
            if ( bank_code != string.Empty)
            {
                NewID.Append("/");
                NewID.Append(bank_code);
            }
            return NewID.ToString();
        }

        private string GetPrefix(string AString)
        {
            int i = AString.IndexOf("-");
            if (i < 0)
                return string.Empty;
            return (AString.Substring(0, i).Replace("-", "")).Replace(" ", "");
        }

        /// <summary>
        /// Takes the text from the first hyphen on, or the whole string when there is none, and
        /// strips hyphens and spaces, so "19-123 456" gives "123456".
        /// </summary>
        private string GetAccNumber(string AString)
        {            
            int i = AString.IndexOf("-");
            if (i < 0)
                i = 0;
            return AString.Substring(i).Replace("-", "").Replace(" ", "");
        }
    }
}
