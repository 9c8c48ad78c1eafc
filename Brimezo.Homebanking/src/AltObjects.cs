/*
 * Holds the plain data records used by the homebanking code. BankAccount is one row of the account
 * list that Databanking.GetAccountList builds from the server's XML; its copies are kept in a list
 * and looked up by ID. Draft and DraftItem describe a payment order and its payee lines. A Draft
 * owns a list of DraftItem objects, and AddItem is its only guarded entry point. The types do no
 * validation apart from rejecting a null item.
 */
using System;
using System.Collections.Generic;
using Brimezo.GUI.Controls;

namespace Brimezo.Homebanking
{
    #region Databanking
    /// <summary>
    /// GetAccountList fills each field from the child element of an account-data node that has the
    /// same name. String fields stay null when their element is absent. Decimal fields are 0 both
    /// when the element is absent and when its text is empty. Because this is a struct, a failed ID
    /// lookup in SetAccount produces a default instance whose strings are all null.
    /// </summary>
    internal struct BankAccount
    {
        public string Account_ID;
        public string Account_IBAN;
        public string Account_Type;
        public string Account_Name;
        public string Account_Name_www;
        public string Account_Prefix;
        public string Account_Number;
        public string Account_Currency;

        /// <summary>
        /// These amounts are parsed with a "." decimal separator, whatever the machine culture is.
        /// </summary>
        public decimal Balance;
        public decimal Min_Balance;
        public decimal Disp_Balance_Eur;
        public decimal Rate;
        public decimal Disponible_Balance;
        public decimal Prohibitions;
        public decimal Pledge;
        public decimal Rezervations;
        public decimal Blocking;

        /// <summary>
        /// Both dates are parsed by Convert.ToDateTime under the current culture.
        /// </summary>
        public DateTime Date_Balance;
        public DateTime Last_TurnOver;
    }
    #endregion Databanking

    namespace Structures
    {
        /// <summary>
        /// A payment order made of one payer account and any number of DraftItem lines. Items are
        /// stored in insertion order, and duplicates are allowed.
        /// </summary>
        public class Draft
        {
            #region Private Members

            /// <summary>
            /// Backing fields for the properties below. The constructor sets all but the currency,
            /// IBAN and SWIFT strings, which stay null until assigned.
            /// </summary>
            bool is_mass;
            AccountNumber payer_account;
            string account_currency;
            string iban;
            string swift;
            DateTime issue_date;
            #endregion Private Members

            #region Public Members

            public bool IsMass { get { return is_mass; } set { is_mass = value; } }
            public string AccountCurrency { get { return account_currency; } set { account_currency = value; } }
            public AccountNumber PayerAccount { get { return payer_account; } set { payer_account = value; } }
            public DateTime IssueDate { get { return issue_date; } set { issue_date = value; } }
            public string IBAN { get { return iban; } set { iban = value; } }
            public string SWIFT { get { return swift; } set { swift = value; } }

            /// <summary>
            /// Items is a public field, so callers can bypass AddItem. Count reads Items.Count
            /// directly and needs the list to be non-null.
            /// </summary>
            public List<DraftItem> Items;
            public int Count { get { return Items.Count; } }
            #endregion Public Members

            /// <summary>
            /// Every new draft starts as not mass, with a fresh empty payer AccountNumber, the
            /// current local time and an empty item list. AddItem and Count therefore work right
            /// away.
            /// </summary>
            public Draft()
            {
                is_mass = false;
                payer_account = new AccountNumber();
                issue_date = DateTime.Now;
                Items = new List<DraftItem>();
            }

            public void AddItem(DraftItem Item)
            {
                // A null item is rejected with a plain Exception, not an ArgumentNullException, so
                // catch blocks written for argument exceptions will not see it.
                if (Item == null) throw new Exception("DraftItemError: null reference item!");
                Items.Add(Item);
            }
        }

        /// <summary>
        /// One payee line of a Draft. It holds the payee, the amount and currency, the payment
        /// symbols, up to four specification lines and four bank messages, and foreign bank
        /// details.
        /// </summary>
        public class DraftItem
        {
            #region Private Members

            bool foreign;
            AccountNumber account;
            string payee_name;
            string description;
            decimal amount;
            string currency_code;
            string variable_symbol;
            string constant_symbol;
            string specific_symbol;
            DateTime draft_date;
            Enumerates.eChargeRealisation realisation;
            string payment_specification1;
            string payment_specification2;
            string payment_specification3;
            string payment_specification4;
            string message_to_bank1;
            string message_to_bank2;
            string message_to_bank3;
            string message_to_bank4;
            string bank_name;
            string bank_street;
            string bank_town;
            string bank_country;
            string iban;
            string swift;
            string country_code;
            Enumerates.eFeePayer fee_payer;
            string draft_appelation;

            #endregion Private Members

            #region Public Members

            public bool IsForeign { get { return foreign; } set { foreign = value; } }
            public AccountNumber Account { get { return account; } set { account = value; } }
            public string PayeeName { get { return payee_name; } set { payee_name = value; } }
            public string Description { get { return description; } set { description = value; } }
            public decimal Amount { get { return amount; } set { amount = value; } }
            public string CurrencyCode { get { return currency_code; } set { currency_code = value; } }
            public string VariableSymbol { get { return variable_symbol; } set { variable_symbol = value; } }
            public string ConstantSymbol { get { return constant_symbol; } set { constant_symbol = value; } }
            public string SpecificSymbol { get { return specific_symbol; } set { specific_symbol = value; } }
            public DateTime DraftDate { get { return draft_date; } set { draft_date = value; } }
            public Enumerates.eChargeRealisation Realisation { get { return realisation; } set { realisation = value; } }
            public string PaymentSpecification1 { get { return payment_specification1; } set { payment_specification1 = value; } }
            public string PaymentSpecification2 { get { return payment_specification2; } set { payment_specification2 = value; } }
            public string PaymentSpecification3 { get { return payment_specification3; } set { payment_specification3 = value; } }
            public string PaymentSpecification4 { get { return payment_specification4; } set { payment_specification4 = value; } }
            public string MessageToBank1 { get { return message_to_bank1; } set { message_to_bank1 = value; } }
            public string MessageToBank2 { get { return message_to_bank2; } set { message_to_bank2 = value; } }
            public string MessageToBank3 { get { return message_to_bank3; } set { message_to_bank3 = value; } }
            public string MessageToBank4 { get { return message_to_bank4; } set { message_to_bank4 = value; } }
            public string BankName { get { return bank_name; } set { bank_name = value; } }
            public string BankStreet { get { return bank_street; } set { bank_street = value; } }
            public string BankTown { get { return bank_town; } set { bank_town = value; } }
            public string BankCountry { get { return bank_country; } set { bank_country = value; } }
            public string IBAN { get { return iban; } set { iban = value; } }
            public string SWIFT { get { return swift; } set { swift = value; } }
            public string CountryCode { get { return country_code; } set { country_code = value; } }
            public Enumerates.eFeePayer FeePayer { get { return fee_payer; } set { fee_payer = value; } }
            public string DraftAppelation { get { return draft_appelation; } set { draft_appelation = value; } }
            #endregion Public Members

            /// <summary>
            /// The defaults are: domestic, dated now, Normal realisation, and an empty
            /// AccountNumber. The strings stay null, Amount is 0 and FeePayer holds the enum's zero
            /// value.
            /// </summary>
            public DraftItem()
            {
                foreign = false;
                draft_date = DateTime.Now;
                realisation = Enumerates.eChargeRealisation.Normal;
                account = new AccountNumber();
            }
        }
    }
}
