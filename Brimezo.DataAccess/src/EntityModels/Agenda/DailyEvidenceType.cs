/*
 * Entity Framework entity for a category of cash journal entries, mapped through the EDM
 * attributes to the DailyEvidenceType entity type. Each mapped column is a private field behind a
 * public property. Each setter calls ReportPropertyChanging, stores the value through
 * StructuralObject.SetValidValue and then calls ReportPropertyChanged. This way an ObjectContext
 * tracking the object sees the original value before the change and marks the property modified
 * after it. Every property carries DataMemberAttribute, and IsReference=true on the DataContract
 * keeps shared object references intact during serialization instead of duplicating them.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Brimezo.DataAccess.EntityModels.Agenda {
    /// <summary>
    /// Category of cash journal entries (costs, incomes, current, loan or saving by KindOf). Its contact, symbols,
    /// account, pay day and amounts preset a new entry of this category.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="DailyEvidenceType")]
    public class DailyEvidenceType : EntityObject {
        /// <summary>
        /// Entity key: EntityKeyProperty=true makes ID the identity the ObjectContext uses to match
        /// this object to its row, and IsNullable=false means a new instance reads 0 until a value
        /// is assigned.
        /// </summary>
        private long _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long ID {
            // Getters return the backing field directly and make no tracker call; only the setters
            // notify the context.
            get {
                return _ID;
            }
            // Once the object is attached to an ObjectContext, the change tracker rejects a change
            // to a key property with an InvalidOperationException raised from
            // ReportPropertyChanging, so ID has to be set before attaching.
            set {
                // On a tracked object the string passed to ReportPropertyChanging and
                // ReportPropertyChanged must equal the property name exactly, because the tracker
                // looks the member up by that name; a mismatch fails at runtime, not at compile
                // time.
                this.ReportPropertyChanging("ID");
                // For value types SetValidValue returns the value unchanged, so any long,
                // including 0 or a negative number, is stored.
                _ID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID");
            }
        }
        /// <summary>
        /// Mark and Lock are non-nullable flags, so both read false on a new instance and the model
        /// allows no null for them.
        /// </summary>
        private bool _Mark;
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public bool Mark {
            get {
                return _Mark;
            }
            set {
                this.ReportPropertyChanging("Mark");
                _Mark = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Mark");
            }
        }
        private bool _Lock;
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public bool Lock {
            get {
                return _Lock;
            }
            set {
                this.ReportPropertyChanging("Lock");
                _Lock = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Lock");
            }
        }
        /// <summary>
        /// KindOf is the category selector named in the class summary; the setter stores any int
        /// without a range check, and a new instance starts at 0.
        /// </summary>
        private int _KindOf;
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public int KindOf {
            get {
                return _KindOf;
            }
            set {
                this.ReportPropertyChanging("KindOf");
                _KindOf = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KindOf");
            }
        }
        /// <summary>
        /// DetTypeCode and Title carry a bare EdmScalarPropertyAttribute, whose IsNullable defaults
        /// to true, so the model lets a category have no code or title; no length limit is checked
        /// here.
        /// </summary>
        private string _DetTypeCode;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string DetTypeCode {
            get {
                return _DetTypeCode;
            }
            set {
                this.ReportPropertyChanging("DetTypeCode");
                // The true argument marks the string as nullable, so null is stored as null
                // instead of raising the ConstraintException that the non-nullable form throws.
                _DetTypeCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DetTypeCode");
            }
        }
        private string _Title;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Title {
            get {
                return _Title;
            }
            set {
                this.ReportPropertyChanging("Title");
                _Title = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Title");
            }
        }
        /// <summary>
        /// ContactID is nullable, so a category need not point at a contact; null and 0 are
        /// distinct values, and nothing in this class checks that a non-null ID names an existing
        /// contact.
        /// </summary>
        private Nullable<long> _ContactID;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<long> ContactID {
            get {
                return _ContactID;
            }
            set {
                this.ReportPropertyChanging("ContactID");
                _ContactID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ContactID");
            }
        }
        /// <summary>
        /// FullName and the Contact* address fields live in this entity's own columns next to
        /// ContactID; nothing here fills them from the contact or keeps them in step with it, so
        /// whoever sets ContactID decides whether to update them too.
        /// </summary>
        private string _FullName;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string FullName {
            get {
                return _FullName;
            }
            set {
                this.ReportPropertyChanging("FullName");
                _FullName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FullName");
            }
        }
        private string _ContactStreet;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string ContactStreet {
            get {
                return _ContactStreet;
            }
            set {
                this.ReportPropertyChanging("ContactStreet");
                _ContactStreet = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactStreet");
            }
        }
        private string _ContactPsc;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string ContactPsc {
            get {
                return _ContactPsc;
            }
            set {
                this.ReportPropertyChanging("ContactPsc");
                _ContactPsc = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactPsc");
            }
        }
        private string _ContactCity;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string ContactCity {
            get {
                return _ContactCity;
            }
            set {
                this.ReportPropertyChanging("ContactCity");
                _ContactCity = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactCity");
            }
        }
        private string _ContactCountry;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string ContactCountry {
            get {
                return _ContactCountry;
            }
            set {
                this.ReportPropertyChanging("ContactCountry");
                _ContactCountry = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactCountry");
            }
        }
        /// <summary>
        /// The three payment symbols are strings, not numbers, so leading zeros survive; they are
        /// not checked for digits or length here.
        /// </summary>
        private string _VariableSymbol;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string VariableSymbol {
            get {
                return _VariableSymbol;
            }
            set {
                this.ReportPropertyChanging("VariableSymbol");
                _VariableSymbol = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VariableSymbol");
            }
        }
        private string _ConstantSymbol;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string ConstantSymbol {
            get {
                return _ConstantSymbol;
            }
            set {
                this.ReportPropertyChanging("ConstantSymbol");
                _ConstantSymbol = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ConstantSymbol");
            }
        }
        private string _SpecificSymbol;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string SpecificSymbol {
            get {
                return _SpecificSymbol;
            }
            set {
                this.ReportPropertyChanging("SpecificSymbol");
                _SpecificSymbol = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SpecificSymbol");
            }
        }
        /// <summary>
        /// AccountPrefix, AccountNumber and BankCode are separate nullable strings, and this class
        /// never joins them into one account string.
        /// </summary>
        private string _AccountNumber;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string AccountNumber {
            get {
                return _AccountNumber;
            }
            set {
                this.ReportPropertyChanging("AccountNumber");
                _AccountNumber = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AccountNumber");
            }
        }
        private string _AccountPrefix;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string AccountPrefix {
            get {
                return _AccountPrefix;
            }
            set {
                this.ReportPropertyChanging("AccountPrefix");
                _AccountPrefix = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AccountPrefix");
            }
        }
        private string _BankCode;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string BankCode {
            get {
                return _BankCode;
            }
            set {
                this.ReportPropertyChanging("BankCode");
                _BankCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BankCode");
            }
        }
        /// <summary>
        /// PayDay is a non-nullable int, so a new category starts with 0 even when no pay day is
        /// meant; the setter stores any int, so a value outside 1 to 31 is not rejected here.
        /// </summary>
        private int _PayDay;
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public int PayDay {
            get {
                return _PayDay;
            }
            set {
                this.ReportPropertyChanging("PayDay");
                _PayDay = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PayDay");
            }
        }
        /// <summary>
        /// PartPaymentCount is nullable: null means no count was given, which is a different stored
        /// value from 0.
        /// </summary>
        private Nullable<int> _PartPaymentCount;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> PartPaymentCount {
            get {
                return _PartPaymentCount;
            }
            set {
                this.ReportPropertyChanging("PartPaymentCount");
                _PartPaymentCount = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PartPaymentCount");
            }
        }
        /// <summary>
        /// ContractDate is nullable, so a category without a contract keeps null rather than a
        /// default date.
        /// </summary>
        private Nullable<DateTime> _ContractDate;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<DateTime> ContractDate {
            get {
                return _ContractDate;
            }
            set {
                this.ReportPropertyChanging("ContractDate");
                _ContractDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ContractDate");
            }
        }
        private string _ContractNumber;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string ContractNumber {
            get {
                return _ContractNumber;
            }
            set {
                this.ReportPropertyChanging("ContractNumber");
                _ContractNumber = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContractNumber");
            }
        }
        /// <summary>
        /// CashType is a nullable int with no range check; null and 0 are different stored values.
        /// </summary>
        private Nullable<int> _CashType;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> CashType {
            get {
                return _CashType;
            }
            set {
                this.ReportPropertyChanging("CashType");
                _CashType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CashType");
            }
        }
        /// <summary>
        /// BankCreaditAkontance, BankCreditCash and BankCreditLimit are independent nullable
        /// decimals: nothing in this class relates them to each other, so an amount above
        /// BankCreditLimit is stored as given.
        /// </summary>
        private Nullable<decimal> _BankCreaditAkontance;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> BankCreaditAkontance {
            get {
                return _BankCreaditAkontance;
            }
            set {
                this.ReportPropertyChanging("BankCreaditAkontance");
                _BankCreaditAkontance = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BankCreaditAkontance");
            }
        }
        private Nullable<decimal> _BankCreditCash;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> BankCreditCash {
            get {
                return _BankCreditCash;
            }
            set {
                this.ReportPropertyChanging("BankCreditCash");
                _BankCreditCash = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BankCreditCash");
            }
        }
        private Nullable<decimal> _BankCreditLimit;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> BankCreditLimit {
            get {
                return _BankCreditLimit;
            }
            set {
                this.ReportPropertyChanging("BankCreditLimit");
                _BankCreditLimit = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BankCreditLimit");
            }
        }
        /// <summary>
        /// CurrencyIsoCode is a free string: the setter neither checks it against a list nor forces
        /// a length of three or upper case.
        /// </summary>
        private string _CurrencyIsoCode;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string CurrencyIsoCode {
            get {
                return _CurrencyIsoCode;
            }
            set {
                this.ReportPropertyChanging("CurrencyIsoCode");
                _CurrencyIsoCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CurrencyIsoCode");
            }
        }
        /// <summary>
        /// CurrencyTotal, ForeignTotal, ExchangeRate and CurrencyAmount are stored side by side,
        /// and none is computed from another here; for example, setting ForeignTotal to 100 and
        /// ExchangeRate to 25 leaves CurrencyTotal null unless other code sets it.
        /// </summary>
        private Nullable<decimal> _CurrencyTotal;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> CurrencyTotal {
            get {
                return _CurrencyTotal;
            }
            set {
                this.ReportPropertyChanging("CurrencyTotal");
                _CurrencyTotal = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CurrencyTotal");
            }
        }
        private Nullable<decimal> _ForeignTotal;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> ForeignTotal {
            get {
                return _ForeignTotal;
            }
            set {
                this.ReportPropertyChanging("ForeignTotal");
                _ForeignTotal = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ForeignTotal");
            }
        }
        private Nullable<decimal> _ExchangeRate;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> ExchangeRate {
            get {
                return _ExchangeRate;
            }
            set {
                this.ReportPropertyChanging("ExchangeRate");
                _ExchangeRate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ExchangeRate");
            }
        }
        /// <summary>
        /// Because a decimal? passes through SetValidValue unchanged, any sign and number of
        /// decimal places is kept in the object as given.
        /// </summary>
        private Nullable<decimal> _CurrencyAmount;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> CurrencyAmount {
            get {
                return _CurrencyAmount;
            }
            set {
                this.ReportPropertyChanging("CurrencyAmount");
                _CurrencyAmount = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CurrencyAmount");
            }
        }
    }
}
