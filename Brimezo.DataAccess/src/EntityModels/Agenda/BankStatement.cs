/*
 * Holds one bank statement row as an Entity Framework entity that is built by hand, with no
 * model-generated code behind it. Each stored column is a property whose setter calls
 * ReportPropertyChanging, then SetValidValue, then ReportPropertyChanged, so the object context
 * sees every edit. Three read-only properties build display text from the stored fields on each
 * read, using two private helpers. CreateBankStatement fills in only the three non-nullable
 * columns and leaves the rest null. The class is marked for data contract serialization with
 * reference tracking and for binary serialization.
 */
using System;
using System.Data.Objects.DataClasses;
using Brimezo.Shared;
using System.Text;
using Brimezo.Resources;
using System.Runtime.Serialization;

namespace Brimezo.DataAccess.EntityModels.Agenda
{
    /// <summary>
    /// Pro talle modelu EF nezavadime .edmx soubor,
    /// vytvari si "svoje" ORM komponenty
    /// </summary>
    [DataContract(IsReference = true)] // indikuje datovy prenos
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="BankStatement")]
    public class BankStatement : EntityObject
    {
        #region Metody

        /// <summary>
        /// Vraci textovy popis typu bankovniho pohybu
        /// </summary>
        public string StatementTypeName
        {
            // Worked out again on each read and never stored. It has no
            // EdmScalarPropertyAttribute, so it is not a mapped column, and no
            // DataMemberAttribute, so the data contract serializer leaves it out. The same holds
            // for the two account number properties below.
            get { return GetStatementName(); }
        }

        /// <summary>
        /// Vraci zformatovane cislo uctu (aktualniho)
        /// </summary>
        public string AccountFullNumber
        {
            // Builds the own account number from AccountPrefix, AccountNumber and AccountBankCode.
            // For example, prefix "19", number "123456789" and code "0800" give
            // "19-123456789/0800".
            get { return GetAccountFullName(AccountPrefix, AccountNumber, AccountBankCode); }
        }

        /// <summary>
        /// Vraci zformatovane cislo uctu (protiuctu)
        /// </summary>
        public string ContraAccountFullNumber
        {
            // Uses the same helper as AccountFullNumber, but with the partner prefix, number and
            // bank code. PartnerAccountName is not part of the result.
            get { return GetAccountFullName(PartnerAccountPrefix, PartnerAccountNumber, PartnerAccountBankCode); }
        }

        /// <summary>
        /// Vraci lokalizovany text popisujici druh bankovniho pohybu
        /// </summary>
        private string GetStatementName()
        {
            // A null StatementType returns "?" straight away. Reading .Value on an empty Nullable
            // would throw, so this check has to come first.
            if (!StatementType.HasValue)
                return "?";

            // The stored int is cast to BankStatementItemType. Any int can be cast, so a number
            // that matches no listed member does not fail here and goes to the default branch.
            switch ((BankStatementItemType)StatementType.Value)
            { 
                case BankStatementItemType.Credit:
                    // The text comes from the resource key through ResHelper, so the result
                    // depends on the current resources and not on this class.
                    return ResHelper.GetString("bankstatements.credit");

                case BankStatementItemType.Debit:
                    return ResHelper.GetString("bankstatements.debit");

                case BankStatementItemType.StornoCredit:
                    return ResHelper.GetString("bankstatements.stornocredit");

                case BankStatementItemType.StornoDebit:
                    return ResHelper.GetString("bankstatements.stornodebit");

                default:
                    // An unknown type number gets the same "?" as a missing one, so callers cannot
                    // tell the two cases apart.
                    return "?";
            }
        }

        /// <summary>
        /// Vraci celkove zformatovane cislo uctu
        /// </summary>
        /// <param name="prefix">Cislo uctu (1. cast)</param>
        /// <param name="number">Cislo uctu (2. cast)</param>
        /// <param name="code">Kod banky</param>
        private string GetAccountFullName(string prefix, string number, string code)
        {
            // Every part is optional. Each separator is added only together with its own part, so
            // an empty part never leaves a stray separator behind.
            StringBuilder sb = new StringBuilder();

            // The prefix is written with a trailing hyphen. With only the prefix "19" set, the
            // result is "19-".
            if (!String.IsNullOrEmpty(prefix))
            {
                sb.Append(prefix);
                sb.Append("-");
            }

            // The number is added with no separator of its own. Its hyphen comes from the prefix
            // and its slash comes from the bank code.
            if (!String.IsNullOrEmpty(number))
            {
                sb.Append(number);
            }

            // The bank code gets a leading slash. For example, number "123" and code "0100" with
            // no prefix give "123/0100". If all three parts are null or empty, the result is "".
            if (!String.IsNullOrEmpty(code))
            {
                sb.Append("/");
                sb.Append(code);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Factory that sets only the three columns marked IsNullable=false. All other columns keep
        /// their defaults: null for the strings and the Nullable values. The @ lets the keyword
        /// lock be used as a parameter name.
        /// </summary>
        public static global::Brimezo.DataAccess.EntityModels.Agenda.BankStatement CreateBankStatement(global::System.Int64 id, global::System.Boolean mark, global::System.Boolean @lock)
        {
            global::Brimezo.DataAccess.EntityModels.Agenda.BankStatement bankStatement = new global::Brimezo.DataAccess.EntityModels.Agenda.BankStatement();
            // Values go through the property setters, not the fields, so the change notifications
            // fire here too, on an object that is not yet attached to a context.
            bankStatement.ID = id;
            bankStatement.Mark = mark;
            bankStatement.Lock = @lock;
            return bankStatement;
        }
        #endregion

        #region Properties

        /// <summary>
        /// GENERATOR: no
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID
        {
            get
            {
                // Returns the backing field directly. Only the setter does the change tracking.
                return _ID;
            }
            set
            {
                // The key property, as set by EntityKeyProperty=true. Changing must be reported
                // before the field is written and Changed after it, so the tracker can record the
                // old value and then the new one. The same order is used in every setter below.
                this.ReportPropertyChanging("ID");
                // For a non-nullable value type, SetValidValue has nothing to check and returns
                // the value as is.
                this._ID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID");
            }
        }
        private global::System.Int64 _ID;
    
        /// <summary>
        /// GENERATOR: no
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Mark
        {
            get
            {
                return _Mark;
            }
            set
            {
                // Mark is a required column. The pattern is the same as for ID: report, assign,
                // report.
                this.ReportPropertyChanging("Mark");
                this._Mark = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Mark");
            }
        }
        private global::System.Boolean _Mark;

        /// <summary>
        /// GENERATOR: no
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Lock
        {
            get
            {
                return _Lock;
            }
            set
            {
                // Lock is the third required column, set by the factory next to ID and Mark.
                this.ReportPropertyChanging("Lock");
                this._Lock = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Lock");
            }
        }
        private global::System.Boolean _Lock;

        /// <summary>
        /// GENERATOR: no
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> StatementType
        {
            get
            {
                return _StatementType;
            }
            set
            {
                // The type code is stored as a nullable int, not as the enum. GetStatementName
                // does the mapping to BankStatementItemType when the text is read.
                this.ReportPropertyChanging("StatementType");
                this._StatementType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StatementType");
            }
        }
        private Nullable<global::System.Int32> _StatementType;

        /// <summary>
        /// GENERATOR: no
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String StatementNumber
        {
            get
            {
                return _StatementNumber;
            }
            set
            {
                // The second argument, true, lets the string be null. With false, SetValidValue
                // would throw on null. All string columns in this class pass true.
                this.ReportPropertyChanging("StatementNumber");
                this._StatementNumber = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("StatementNumber");
            }
        }
        private global::System.String _StatementNumber;

        /// <summary>
        /// GENERATOR: no
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String AccountPrefix
        {
            get
            {
                return _AccountPrefix;
            }
            set
            {
                // The first part of the own account, shown before the hyphen in AccountFullNumber.
                // An empty string is treated the same as null there.
                this.ReportPropertyChanging("AccountPrefix");
                this._AccountPrefix = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AccountPrefix");
            }
        }
        private global::System.String _AccountPrefix;

        /// <summary>
        /// GENERATOR: no
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String AccountNumber
        {
            get
            {
                return _AccountNumber;
            }
            set
            {
                // The main part of the own account. If it is empty, AccountFullNumber can still
                // hold the prefix and the bank code, for example "19-/0800".
                this.ReportPropertyChanging("AccountNumber");
                this._AccountNumber = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AccountNumber");
            }
        }
        private global::System.String _AccountNumber;

        /// <summary>
        /// GENERATOR: no
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String AccountBankCode
        {
            get
            {
                return _AccountBankCode;
            }
            set
            {
                // The bank code of the own account, shown after the slash in AccountFullNumber.
                this.ReportPropertyChanging("AccountBankCode");
                this._AccountBankCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AccountBankCode");
            }
        }
        private global::System.String _AccountBankCode;

        /// <summary>
        /// GENERATOR: no
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String ItemID
        {
            get
            {
                return _ItemID;
            }
            set
            {
                // A string column, kept apart from the numeric key ID.
                this.ReportPropertyChanging("ItemID");
                this._ItemID = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ItemID");
            }
        }
        private global::System.String _ItemID;

        /// <summary>
        /// GENERATOR: no
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> DomesticValue
        {
            get
            {
                return _DomesticValue;
            }
            set
            {
                // Amount columns are nullable decimals. No code here links DomesticValue,
                // ForeignValue, ExchangeRate or CurrencyAmount to each other, so each one is
                // stored exactly as it is set.
                this.ReportPropertyChanging("DomesticValue");
                this._DomesticValue = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DomesticValue");
            }
        }
        private Nullable<global::System.Decimal> _DomesticValue;

        /// <summary>
        /// GENERATOR: no
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ForeignValue
        {
            get
            {
                return _ForeignValue;
            }
            set
            {
                // Set on its own, like the other amounts. Nothing in this class works it out from
                // the other amounts.
                this.ReportPropertyChanging("ForeignValue");
                this._ForeignValue = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ForeignValue");
            }
        }
        private Nullable<global::System.Decimal> _ForeignValue;

        /// <summary>
        /// GENERATOR: no
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ExchangeRate
        {
            get
            {
                return _ExchangeRate;
            }
            set
            {
                // Stored as set. Nothing here checks it against the two amounts.
                this.ReportPropertyChanging("ExchangeRate");
                this._ExchangeRate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ExchangeRate");
            }
        }
        private Nullable<global::System.Decimal> _ExchangeRate;

        /// <summary>
        /// GENERATOR: no
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CurrencyAmount
        {
            get
            {
                return _CurrencyAmount;
            }
            set
            {
                // Nullable like the other amount columns, so a missing amount stays null and is
                // not turned into zero.
                this.ReportPropertyChanging("CurrencyAmount");
                this._CurrencyAmount = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CurrencyAmount");
            }
        }
        private Nullable<global::System.Decimal> _CurrencyAmount;

        /// <summary>
        /// GENERATOR: no
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String CurrencyIsoCode
        {
            get
            {
                return _CurrencyIsoCode;
            }
            set
            {
                // Stored as free text. Nothing in this class checks it against a list of currency
                // codes.
                this.ReportPropertyChanging("CurrencyIsoCode");
                this._CurrencyIsoCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CurrencyIsoCode");
            }
        }
        private global::System.String _CurrencyIsoCode;

        /// <summary>
        /// GENERATOR: no
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> StatementDate
        {
            get
            {
                return _StatementDate;
            }
            set
            {
                // Nullable, so a row with no date keeps null rather than a default DateTime.
                this.ReportPropertyChanging("StatementDate");
                this._StatementDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StatementDate");
            }
        }
        private Nullable<global::System.DateTime> _StatementDate;

        /// <summary>
        /// GENERATOR: no
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String PartnerAccountNumber
        {
            get
            {
                return _PartnerAccountNumber;
            }
            set
            {
                // The main part of the partner account, read by ContraAccountFullNumber.
                this.ReportPropertyChanging("PartnerAccountNumber");
                this._PartnerAccountNumber = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PartnerAccountNumber");
            }
        }
        private global::System.String _PartnerAccountNumber;

        /// <summary>
        /// GENERATOR: no
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String PartnerAccountPrefix
        {
            get
            {
                return _PartnerAccountPrefix;
            }
            set
            {
                // The first part of the partner account. In ContraAccountFullNumber it gets a
                // trailing hyphen only when it is not empty.
                this.ReportPropertyChanging("PartnerAccountPrefix");
                this._PartnerAccountPrefix = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PartnerAccountPrefix");
            }
        }
        private global::System.String _PartnerAccountPrefix;

        /// <summary>
        /// GENERATOR: no
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String PartnerAccountBankCode
        {
            get
            {
                return _PartnerAccountBankCode;
            }
            set
            {
                // The bank code of the partner account. In ContraAccountFullNumber it gets a
                // leading slash only when it is not empty.
                this.ReportPropertyChanging("PartnerAccountBankCode");
                this._PartnerAccountBankCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PartnerAccountBankCode");
            }
        }
        private global::System.String _PartnerAccountBankCode;

        /// <summary>
        /// GENERATOR: no
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String PartnerAccountName
        {
            get
            {
                return _PartnerAccountName;
            }
            set
            {
                // The partner name is stored and serialized but takes no part in
                // ContraAccountFullNumber.
                this.ReportPropertyChanging("PartnerAccountName");
                this._PartnerAccountName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PartnerAccountName");
            }
        }
        private global::System.String _PartnerAccountName;

        /// <summary>
        /// GENERATOR: no
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String SpecificSymbol
        {
            get
            {
                return _SpecificSymbol;
            }
            set
            {
                // The payment symbols are kept as strings, so any leading zeros in them are not
                // lost.
                this.ReportPropertyChanging("SpecificSymbol");
                this._SpecificSymbol = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SpecificSymbol");
            }
        }
        private global::System.String _SpecificSymbol;

        /// <summary>
        /// GENERATOR: no
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String ConstantSymbol
        {
            get
            {
                return _ConstantSymbol;
            }
            set
            {
                // Kept as a string, like the other two symbol columns.
                this.ReportPropertyChanging("ConstantSymbol");
                this._ConstantSymbol = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ConstantSymbol");
            }
        }
        private global::System.String _ConstantSymbol;

        /// <summary>
        /// GENERATOR: no
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String VariableSymbol
        {
            get
            {
                return _VariableSymbol;
            }
            set
            {
                // Kept as a string, like the other symbol columns, with no check on format.
                this.ReportPropertyChanging("VariableSymbol");
                this._VariableSymbol = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VariableSymbol");
            }
        }
        private global::System.String _VariableSymbol;

        /// <summary>
        /// GENERATOR: no
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                // Free text. Null is allowed, as the true argument shows.
                this.ReportPropertyChanging("Title");
                this._Title = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Title");
            }
        }
        private global::System.String _Title;

        /// <summary>
        /// GENERATOR: no
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String AdditionalInfo
        {
            get
            {
                return _AdditionalInfo;
            }
            set
            {
                // The last mapped column. Its setter follows the same report, assign, report order
                // as all the others.
                this.ReportPropertyChanging("AdditionalInfo");
                this._AdditionalInfo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AdditionalInfo");
            }
        }
        private global::System.String _AdditionalInfo;

        #endregion
    }
}
