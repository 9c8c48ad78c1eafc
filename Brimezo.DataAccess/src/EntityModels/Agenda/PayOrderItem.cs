/*
 * Entity Framework entity class for one payment-order row. It holds a key, two required flags, an
 * optional ID named PayOrderID, a status integer, a foreign flag and an optional amount, currency
 * code and date. The rest is a long run of optional text fields for account, bank, payment symbols
 * and specification lines. Every setter follows one pattern: report the change to the inherited
 * EntityObject change tracking, store the value after StructuralObject.SetValidValue checks it,
 * then report completion. CreatePayOrderItem fills only the non-nullable properties, and all
 * others start out null.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Brimezo.DataAccess.EntityModels.Agenda
{
    /// <summary>
    /// IsReference=true makes the data-contract serializer write a reference when the same item
    /// appears twice in a graph instead of copying it, and Serializable allows binary
    /// serialization. EdmEntityType binds the class to the named entity type in the conceptual
    /// model, so renaming the class or namespace means updating the model to match.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="PayOrderItem")]
    public class PayOrderItem : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Builds an item with each non-nullable property set. The object initializer runs the
        /// normal setters, so the values pass through SetValidValue and change reporting like any
        /// later assignment. Example: CreatePayOrderItem(5, false, false, true, 0, 1) gives ID 5,
        /// IsForeign true, RealizeStatus 0 and BenShaOur 1, with PayOrderID, CurrencyTotal, PayDate
        /// and every string left null. The @ prefix lets the parameter use the keyword lock as its
        /// name.
        /// </summary>
        public static PayOrderItem CreatePayOrderItem(global::System.Int64 id, global::System.Boolean mark, global::System.Boolean @lock, global::System.Boolean isForeign, global::System.Int32 realizeStatus, global::System.Int32 benShaOur)
        {
            return new PayOrderItem() { ID = id, Mark = mark, Lock = @lock, IsForeign = isForeign, RealizeStatus = realizeStatus, BenShaOur = benShaOur };
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// Backing field for the entity key. EntityKeyProperty=true makes ID the identity a context
        /// uses to track and match this row, so two tracked PayOrderItem instances must not share a
        /// value.
        /// </summary>
        private long _ID;
        /// <summary>
        /// DataMemberAttribute puts each property into the data contract, so all of them travel
        /// when the entity is serialized, including null strings.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // ReportPropertyChanging must run before the field is written and
                // ReportPropertyChanged after it, so a tracking context can capture the prior
                // value and then mark the property modified. The setter never compares old and new
                // values, so every assignment is reported, even of an equal value.
                ReportPropertyChanging("ID");
                // For a non-nullable value type SetValidValue returns the value as given; the
                // string setters below use the overload that actually checks for null.
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        /// <summary>
        /// Mark and Lock are required booleans with no logic here; no rule in this class ties them
        /// to each other or to any other property.
        /// </summary>
        private bool _Mark;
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
                ReportPropertyChanging("Mark");
                _Mark = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Mark");
            }
        }
        private bool _Lock;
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
                ReportPropertyChanging("Lock");
                _Lock = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Lock");
            }
        }
        /// <summary>
        /// Optional ID value, nullable in the model, so null is a valid stored state rather than an
        /// error.
        /// </summary>
        private Nullable<long> _PayOrderID;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> PayOrderID
        {
            get
            {
                return _PayOrderID;
            }
            set
            {
                ReportPropertyChanging("PayOrderID");
                // Assigning null here is an ordinary change and is reported to the tracker like
                // any value.
                _PayOrderID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PayOrderID");
            }
        }
        private bool _IsForeign;
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsForeign
        {
            get
            {
                return _IsForeign;
            }
            set
            {
                ReportPropertyChanging("IsForeign");
                _IsForeign = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsForeign");
            }
        }
        /// <summary>
        /// Plain Int32 with no range check, so any value is stored as given. An item made with the
        /// parameterless constructor rather than the factory holds 0 until assigned.
        /// </summary>
        private int _RealizeStatus;
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RealizeStatus
        {
            get
            {
                return _RealizeStatus;
            }
            set
            {
                ReportPropertyChanging("RealizeStatus");
                _RealizeStatus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RealizeStatus");
            }
        }
        /// <summary>
        /// The strings from here on are optional columns. SetValidValue(value, true) passes
        /// isNullable=true, so null is accepted and stored, whereas false would make it throw on
        /// null. No length or format rule is checked in these setters.
        /// </summary>
        private string _AccountPrefix;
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
                ReportPropertyChanging("AccountPrefix");
                // An empty string and null are kept apart: the empty string is stored as given,
                // not turned into null.
                _AccountPrefix = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountPrefix");
            }
        }
        private string _AccountNumber;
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
                ReportPropertyChanging("AccountNumber");
                _AccountNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountNumber");
            }
        }
        private string _BankCode;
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
                ReportPropertyChanging("BankCode");
                _BankCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BankCode");
            }
        }
        private string _PayeeName;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String PayeeName
        {
            get
            {
                return _PayeeName;
            }
            set
            {
                ReportPropertyChanging("PayeeName");
                _PayeeName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PayeeName");
            }
        }
        private string _Title;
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
                ReportPropertyChanging("Title");
                _Title = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Title");
            }
        }
        /// <summary>
        /// Nullable decimal amount, so null and zero are distinct states. The setter does no
        /// rounding, so the value keeps whatever scale the caller gave it.
        /// </summary>
        private Nullable<decimal> _CurrencyTotal;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CurrencyTotal
        {
            get
            {
                return _CurrencyTotal;
            }
            set
            {
                ReportPropertyChanging("CurrencyTotal");
                _CurrencyTotal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CurrencyTotal");
            }
        }
        /// <summary>
        /// Free text with no check against a currency list or a length. CurrencyTotal can be set
        /// without it, and this one without CurrencyTotal.
        /// </summary>
        private string _CurrencyIsoCode;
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
                ReportPropertyChanging("CurrencyIsoCode");
                _CurrencyIsoCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CurrencyIsoCode");
            }
        }
        /// <summary>
        /// SpecificSymbol, ConstantSymbol and VariableSymbol are independent optional strings; none
        /// is filled from another or validated for digits here.
        /// </summary>
        private string _SpecificSymbol;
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
                ReportPropertyChanging("SpecificSymbol");
                _SpecificSymbol = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SpecificSymbol");
            }
        }
        private string _ConstantSymbol;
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
                ReportPropertyChanging("ConstantSymbol");
                _ConstantSymbol = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ConstantSymbol");
            }
        }
        private string _VariableSymbol;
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
                ReportPropertyChanging("VariableSymbol");
                _VariableSymbol = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VariableSymbol");
            }
        }
        /// <summary>
        /// Nullable DateTime stored as passed, including its time part and kind; null means no date
        /// was set.
        /// </summary>
        private Nullable<System.DateTime> _PayDate;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PayDate
        {
            get
            {
                return _PayDate;
            }
            set
            {
                ReportPropertyChanging("PayDate");
                _PayDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PayDate");
            }
        }
        /// <summary>
        /// The four Specification properties are separate optional strings with identical setters.
        /// Nothing fills one from another, so each must be set on its own.
        /// </summary>
        private string _Specification1;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Specification1
        {
            get
            {
                return _Specification1;
            }
            set
            {
                ReportPropertyChanging("Specification1");
                _Specification1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Specification1");
            }
        }
        private string _Specification2;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Specification2
        {
            get
            {
                return _Specification2;
            }
            set
            {
                ReportPropertyChanging("Specification2");
                _Specification2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Specification2");
            }
        }
        private string _Specification3;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Specification3
        {
            get
            {
                return _Specification3;
            }
            set
            {
                ReportPropertyChanging("Specification3");
                _Specification3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Specification3");
            }
        }
        private string _Specification4;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Specification4
        {
            get
            {
                return _Specification4;
            }
            set
            {
                ReportPropertyChanging("Specification4");
                _Specification4 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Specification4");
            }
        }
        /// <summary>
        /// BankInfo1 to BankInfo4 follow the same pattern as the Specification lines: independent,
        /// optional and unvalidated.
        /// </summary>
        private string _BankInfo1;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String BankInfo1
        {
            get
            {
                return _BankInfo1;
            }
            set
            {
                ReportPropertyChanging("BankInfo1");
                _BankInfo1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BankInfo1");
            }
        }
        private string _BankInfo2;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String BankInfo2
        {
            get
            {
                return _BankInfo2;
            }
            set
            {
                ReportPropertyChanging("BankInfo2");
                _BankInfo2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BankInfo2");
            }
        }
        private string _BankInfo3;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String BankInfo3
        {
            get
            {
                return _BankInfo3;
            }
            set
            {
                ReportPropertyChanging("BankInfo3");
                _BankInfo3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BankInfo3");
            }
        }
        private string _BankInfo4;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String BankInfo4
        {
            get
            {
                return _BankInfo4;
            }
            set
            {
                ReportPropertyChanging("BankInfo4");
                _BankInfo4 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BankInfo4");
            }
        }
        /// <summary>
        /// BankName, BankStreet, BankCity and BankCountry are separate optional fields; no property
        /// in this class joins them into one address.
        /// </summary>
        private string _BankName;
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
                ReportPropertyChanging("BankName");
                _BankName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BankName");
            }
        }
        private string _BankStreet;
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
                ReportPropertyChanging("BankStreet");
                _BankStreet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BankStreet");
            }
        }
        private string _BankCity;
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
                ReportPropertyChanging("BankCity");
                _BankCity = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BankCity");
            }
        }
        private string _BankCountry;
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
                ReportPropertyChanging("BankCountry");
                _BankCountry = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BankCountry");
            }
        }
        /// <summary>
        /// Iban and Swift are stored as given, with no format or checksum validation, so spacing or
        /// letter case reaches the store unchanged.
        /// </summary>
        private string _Iban;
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
                ReportPropertyChanging("Iban");
                _Iban = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Iban");
            }
        }
        private string _Swift;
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
                ReportPropertyChanging("Swift");
                _Swift = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Swift");
            }
        }
        /// <summary>
        /// CountryCode and PaymentTitleCode are plain optional strings. No relation to other
        /// entities is declared in this class.
        /// </summary>
        private string _CountryCode;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String CountryCode
        {
            get
            {
                return _CountryCode;
            }
            set
            {
                ReportPropertyChanging("CountryCode");
                _CountryCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CountryCode");
            }
        }
        private string _PaymentTitleCode;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String PaymentTitleCode
        {
            get
            {
                return _PaymentTitleCode;
            }
            set
            {
                ReportPropertyChanging("PaymentTitleCode");
                _PaymentTitleCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PaymentTitleCode");
            }
        }
        /// <summary>
        /// Required Int32 set through the factory, with no range check. An instance created with
        /// new instead of the factory holds 0 here until assigned.
        /// </summary>
        private int _BenShaOur;
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BenShaOur
        {
            get
            {
                return _BenShaOur;
            }
            set
            {
                ReportPropertyChanging("BenShaOur");
                _BenShaOur = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BenShaOur");
            }
        }
        #endregion
    
    }
}
