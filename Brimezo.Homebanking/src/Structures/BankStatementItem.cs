/*
 * Plain data record for one bank statement line. It carries the direction, the domestic and
 * foreign amounts with a currency rate, the date, the counterparty account and name, the payment
 * symbols and free text. Every property stores its value as given, except CurrencyCode.
 */
using System;

namespace Brimezo.Homebanking.Structures
{
    public class BankStatementItem
    {
        private string id;
        private Enumerates.eBankDirection direction;
        private decimal domestic_value;
        private decimal foreign_value;
        private string currency_code;
        private decimal currency_rate;
        private DateTime date;
        /// <summary>
        /// Created by the constructor, so callers can set Prefix, Number and BankCode directly. It
        /// becomes null only if null is assigned.
        /// </summary>
        private AccountNumber account_number;
        private string account_name;
        private string specific_symbol;
        private string variable_symbol;
        private string constant_symbol;
        private string description;
        private string add_information;

        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        public Enumerates.eBankDirection Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        public decimal DomesticValue
        {
            get { return domestic_value; }
            set { domestic_value = value; }
        }

        public decimal ForeignValue
        {
            get { return foreign_value; }
            set { foreign_value = value; }
        }

        public string CurrencyCode
        {
            get { return currency_code; }
            // Stored in upper case, so "eur" becomes "EUR". Assigning null throws
            // NullReferenceException.
            set { currency_code = value.ToUpper(); }
        }

        public decimal CurrencyRate
        {
            get { return currency_rate; }
            set { currency_rate = value; }
        }

        public DateTime StatementDate
        {
            get { return date; }
            set { date = value; }
        }

        public AccountNumber AccountNumber
        {
            get { return account_number; }
            set { account_number = value; }
        }

        public string AccountName
        {
            get { return account_name; }
            set { account_name = value; }
        }

        public string SpecificSymbol
        {
            get { return specific_symbol; }
            set { specific_symbol = value; }
        }

        public string VariableSymbol
        {
            get { return variable_symbol; }
            set { variable_symbol = value; }
        }

        public string ConstantSymbol
        {
            get { return constant_symbol; }
            set { constant_symbol = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string AddInformation
        {
            get { return add_information; }
            set { add_information = value; }
        }

        /// <summary>
        /// The date defaults to the moment of creation and the currency rate to 1. Direction
        /// defaults to Credit, the amounts to 0 and the other strings to null.
        /// </summary>
        public BankStatementItem()
        {
            date = DateTime.Now;
            account_number = new AccountNumber();
            currency_rate = 1;
        }
    }
}
