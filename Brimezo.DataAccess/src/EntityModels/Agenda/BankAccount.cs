/*
 * Defines the BankAccount entity of the Agenda model. It is a keyed row with an optional ContactID
 * and HomebankID, five required flags, and nullable text for account, bank and currency details.
 * CreateBankAccount sets exactly the six non-nullable properties: ID, Mark, Lock, IsDefault,
 * IsFamily and IsForeignBank. Every setter follows one pipeline: Changing hook,
 * ReportPropertyChanging, SetValidValue into the backing field, ReportPropertyChanged, Changed
 * hook. An attached ObjectContext therefore sees each change bracketed by its old and new value.
 * Nothing in the class ties the flags and text fields together; for example, IsForeignBank is not
 * derived from BankCountry or CurrencyIsoCode.
 */
namespace Brimezo.DataAccess.EntityModels.Agenda
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using Brimezo.Resources;

    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="BankAccount")]
    public partial class BankAccount : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new BankAccount object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mark">Initial value of the Mark property.</param>
        /// <param name="lock">Initial value of the Lock property.</param>
        /// <param name="isDefault">Initial value of the IsDefault property.</param>
        /// <param name="isFamily">Initial value of the IsFamily property.</param>
        /// <param name="isForeignBank">Initial value of the IsForeignBank property.</param>
        public static BankAccount CreateBankAccount(global::System.Int64 id, global::System.Boolean mark, global::System.Boolean @lock, global::System.Boolean isDefault, global::System.Boolean isFamily, global::System.Boolean isForeignBank)
        {
            // No setter reads another property, so the order of the assignments below does not
            // affect the result; each assignment raises only its own notifications.
            BankAccount bankAccount = new BankAccount();
            bankAccount.ID = id;
            bankAccount.Mark = mark;
            bankAccount.Lock = @lock;
            // IsDefault is only stored. This class does not stop several accounts from being
            // marked default at once.
            bankAccount.IsDefault = isDefault;
            bankAccount.IsFamily = isFamily;
            bankAccount.IsForeignBank = isForeignBank;
            return bankAccount;
        }
        #endregion
        #region Primitive Properties

        /// <summary>
        /// As the entity key, ID identifies this account to the context. Attaching two BankAccount
        /// instances with the same ID to one context fails, and a tracked entity's ID cannot be
        /// changed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                OnIDChanging(value);
                // The Changing and Changed reports must bracket the field write with the same
                // property name; a mismatched or missing pair leaves the tracker with an
                // inconsistent view of ID.
                ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
                OnIDChanged();
            }
        }
        private global::System.Int64 _ID;
        partial void OnIDChanging(global::System.Int64 value);
        partial void OnIDChanged();


        /// <summary>
        /// ContactID is a plain nullable scalar, not a navigation property. Setting it changes only
        /// the stored number and loads no related object.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ContactID
        {
            get
            {
                return _ContactID;
            }
            set
            {
                OnContactIDChanging(value);
                ReportPropertyChanging("ContactID");
                // For Nullable<long>, SetValidValue passes null through, so clearing ContactID is
                // allowed and stores a database null rather than 0.
                _ContactID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContactID");
                OnContactIDChanged();
            }
        }
        private Nullable<global::System.Int64> _ContactID;
        partial void OnContactIDChanging(Nullable<global::System.Int64> value);
        partial void OnContactIDChanged();


        /// <summary>
        /// A required flag. Because bool has no null, an account built with new rather than the
        /// factory still has false here instead of a missing value.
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
                OnMarkChanging(value);
                ReportPropertyChanging("Mark");
                _Mark = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Mark");
                OnMarkChanged();
            }
        }
        private global::System.Boolean _Mark;
        partial void OnMarkChanging(global::System.Boolean value);
        partial void OnMarkChanged();


        /// <summary>
        /// Like Mark, this is a non-nullable flag that the factory sets. Nothing in this class
        /// changes how other setters behave when Lock is true.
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
                OnLockChanging(value);
                ReportPropertyChanging("Lock");
                _Lock = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Lock");
                OnLockChanged();
            }
        }
        private global::System.Boolean _Lock;
        partial void OnLockChanging(global::System.Boolean value);
        partial void OnLockChanged();


        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsDefault
        {
            get
            {
                return _IsDefault;
            }
            set
            {
                OnIsDefaultChanging(value);
                ReportPropertyChanging("IsDefault");
                _IsDefault = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsDefault");
                OnIsDefaultChanged();
            }
        }
        private global::System.Boolean _IsDefault;
        partial void OnIsDefaultChanging(global::System.Boolean value);
        partial void OnIsDefaultChanged();


        /// <summary>
        /// Another required flag, set by the factory and independent of IsDefault; any combination
        /// of the two is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsFamily
        {
            get
            {
                return _IsFamily;
            }
            set
            {
                OnIsFamilyChanging(value);
                ReportPropertyChanging("IsFamily");
                _IsFamily = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsFamily");
                OnIsFamilyChanged();
            }
        }
        private global::System.Boolean _IsFamily;
        partial void OnIsFamilyChanging(global::System.Boolean value);
        partial void OnIsFamilyChanged();

        #endregion

        #region Primitive Properties


        /// <summary>
        /// HomebankID is a nullable Int32, unlike the Int64 ID and ContactID. A long value must be
        /// cast to fit, and a checked cast of a value above Int32.MaxValue throws.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> HomebankID
        {
            get
            {
                return _HomebankID;
            }
            set
            {
                OnHomebankIDChanging(value);
                ReportPropertyChanging("HomebankID");
                // Null passes through unchanged, so a missing HomebankID stays null rather than
                // becoming 0.
                _HomebankID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HomebankID");
                OnHomebankIDChanged();
            }
        }
        private Nullable<global::System.Int32> _HomebankID;
        partial void OnHomebankIDChanging(Nullable<global::System.Int32> value);
        partial void OnHomebankIDChanged();


        /// <summary>
        /// Account details are spread over AccountNumber, BankCode, Iban and Swift with no
        /// cross-check between them. An account can carry a domestic number, an IBAN, both or
        /// neither.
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
                OnAccountNumberChanging(value);
                ReportPropertyChanging("AccountNumber");
                // The true argument lets null through. An empty string is also stored as given, so
                // code looking for an account with no number has to test for both.
                _AccountNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountNumber");
                OnAccountNumberChanged();
            }
        }
        private global::System.String _AccountNumber;
        partial void OnAccountNumberChanging(global::System.String value);
        partial void OnAccountNumberChanged();


        /// <summary>
        /// BankCode here is a plain string column on the account, not an association to a Bank
        /// entity. Editing one therefore never updates the other.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String BankCode
        {
            get
            {
                return _BankCode;
            }
            set
            {
                OnBankCodeChanging(value);
                ReportPropertyChanging("BankCode");
                _BankCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BankCode");
                OnBankCodeChanged();
            }
        }
        private global::System.String _BankCode;
        partial void OnBankCodeChanging(global::System.String value);
        partial void OnBankCodeChanged();


        /// <summary>
        /// Free-text name stored alongside the number. It is nullable and unvalidated, like the
        /// other strings.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String AccountName
        {
            get
            {
                return _AccountName;
            }
            set
            {
                OnAccountNameChanging(value);
                ReportPropertyChanging("AccountName");
                _AccountName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountName");
                OnAccountNameChanged();
            }
        }
        private global::System.String _AccountName;
        partial void OnAccountNameChanging(global::System.String value);
        partial void OnAccountNameChanged();


        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Swift
        {
            get
            {
                return _Swift;
            }
            set
            {
                OnSwiftChanging(value);
                ReportPropertyChanging("Swift");
                _Swift = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Swift");
                OnSwiftChanged();
            }
        }
        private global::System.String _Swift;
        partial void OnSwiftChanging(global::System.String value);
        partial void OnSwiftChanged();


        /// <summary>
        /// The IBAN is stored exactly as assigned; this setter applies no checksum, spacing or case
        /// normalization.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Iban
        {
            get
            {
                return _Iban;
            }
            set
            {
                OnIbanChanging(value);
                ReportPropertyChanging("Iban");
                _Iban = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Iban");
                OnIbanChanged();
            }
        }
        private global::System.String _Iban;
        partial void OnIbanChanging(global::System.String value);
        partial void OnIbanChanged();


        /// <summary>
        /// BankName, BankStreet, BankCity and BankCountry hold the bank's address as free text on
        /// the account row. Each is set on its own and none is required.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String BankName
        {
            get
            {
                return _BankName;
            }
            set
            {
                OnBankNameChanging(value);
                ReportPropertyChanging("BankName");
                _BankName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BankName");
                OnBankNameChanged();
            }
        }
        private global::System.String _BankName;
        partial void OnBankNameChanging(global::System.String value);
        partial void OnBankNameChanged();


        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String BankStreet
        {
            get
            {
                return _BankStreet;
            }
            set
            {
                OnBankStreetChanging(value);
                ReportPropertyChanging("BankStreet");
                _BankStreet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BankStreet");
                OnBankStreetChanged();
            }
        }
        private global::System.String _BankStreet;
        partial void OnBankStreetChanging(global::System.String value);
        partial void OnBankStreetChanged();


        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String BankCity
        {
            get
            {
                return _BankCity;
            }
            set
            {
                OnBankCityChanging(value);
                ReportPropertyChanging("BankCity");
                _BankCity = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BankCity");
                OnBankCityChanged();
            }
        }
        private global::System.String _BankCity;
        partial void OnBankCityChanging(global::System.String value);
        partial void OnBankCityChanged();


        /// <summary>
        /// A text value only; it is not compared with IsForeignBank or CurrencyIsoCode anywhere in
        /// this class.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String BankCountry
        {
            get
            {
                return _BankCountry;
            }
            set
            {
                OnBankCountryChanging(value);
                ReportPropertyChanging("BankCountry");
                _BankCountry = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BankCountry");
                OnBankCountryChanged();
            }
        }
        private global::System.String _BankCountry;
        partial void OnBankCountryChanging(global::System.String value);
        partial void OnBankCountryChanged();


        /// <summary>
        /// A required flag declared among the optional fields, which is why CreateBankAccount still
        /// takes it as a parameter. It starts false on an instance made with new.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsForeignBank
        {
            get
            {
                return _IsForeignBank;
            }
            set
            {
                OnIsForeignBankChanging(value);
                ReportPropertyChanging("IsForeignBank");
                _IsForeignBank = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsForeignBank");
                OnIsForeignBankChanged();
            }
        }
        private global::System.Boolean _IsForeignBank;
        partial void OnIsForeignBankChanging(global::System.Boolean value);
        partial void OnIsForeignBankChanged();


        /// <summary>
        /// Stored as given. This setter does not check that the value is a three-letter ISO 4217
        /// currency code.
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
                OnCurrencyIsoCodeChanging(value);
                ReportPropertyChanging("CurrencyIsoCode");
                // As with every string here, passing true keeps null legal, so an account may have
                // no currency recorded.
                _CurrencyIsoCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CurrencyIsoCode");
                OnCurrencyIsoCodeChanged();
            }
        }
        private global::System.String _CurrencyIsoCode;
        partial void OnCurrencyIsoCodeChanging(global::System.String value);
        partial void OnCurrencyIsoCodeChanged();

        #endregion
    }
}
