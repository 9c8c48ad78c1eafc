/*
 * FuelBuy is an Entity Framework entity for one fuel purchase, holding four nullable link IDs, a
 * company name and address, the purchase date, local and foreign currency figures, a tachometer
 * reading and a memo. CreateFuelBuy fills the four non-nullable columns, and everything else
 * starts null. FuelFullName and TransportFullName are plain in-memory values, and BuyMonth and
 * BuyYear are read from BuyDate. Each mapped setter reports the change to the tracker before and
 * after storing the value, so writes should go through the setters rather than the backing fields.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Brimezo.DataAccess.EntityModels.Agenda
{
    /// <summary>
    /// Nákup pohonných hmot
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="FuelBuy")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class FuelBuy : EntityObject
    {
      /// <summary>
      /// This property lacks the EdmScalarProperty and DataMember attributes, so it is neither
      /// mapped to a column nor written by the data-contract serializer. Its value lives only on
      /// this instance, and no code in this class sets it.
      /// </summary>
      public string FuelFullName { get; set; }
      /// <summary>
      /// Like FuelFullName, this is an unmapped, unserialized value that stays null until some
      /// caller assigns it.
      /// </summary>
      public string TransportFullName { get; set; }

      /// <summary>
      /// Reads BuyDate.Value, so it throws InvalidOperationException when BuyDate is null. Callers
      /// grouping purchases by month must filter out undated rows first.
      /// </summary>
      public int BuyMonth
      {
        get { return BuyDate.Value.Month; }
      }

      /// <summary>
      /// Example: a BuyDate in the eleventh month of year Y gives BuyMonth 11 and BuyYear Y. Like
      /// BuyMonth, this getter ignores the time of day and throws when no date is stored.
      /// </summary>
      public int BuyYear
      {
        get { return BuyDate.Value.Year; }
      }


        #region Factory Method
        /// <summary>
        /// Vytvoření nového objektu Nákup pohonných hmot.
        /// </summary>
        /// <param name="id">Počáteční hodnota vlastnosti ID.</param>
        /// <param name="mark">Počáteční hodnota vlastnosti Mark.</param>
        /// <param name="lock">Počáteční hodnota vlastnosti Lock.</param>
        /// <param name="isCash">Počáteční hodnota vlastnosti IsCash.</param>
        public static FuelBuy CreateFuelBuy(long id, bool mark, bool @lock, bool isCash)
        {
            // Only the non-nullable columns are parameters, and initializing through the setters
            // raises change notifications even on a fresh object. Every nullable field stays null,
            // BuyDate included, so BuyMonth and BuyYear cannot be read yet.
            return new FuelBuy
                            {
                                ID = id,
                                Mark = mark,
                                Lock = @lock,
                                IsCash = isCash,
                            };
        }
        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// This is the key column; EntityKeyProperty marks it as the identity the object context
        /// uses.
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
                // The changing and changed calls must stay in this order around the assignment,
                // because EntityObject expects a changing notice before the matching changed
                // notice for the same property name.
                this.ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID");
            }
        }
        /// <summary>
        /// _ID and the other underscore fields are the raw storage. Writing them directly skips
        /// change reporting, so the context would not notice the edit.
        /// </summary>
        private global::System.Int64 _ID;
        /// <summary>
        /// Markér pro separaci exportních/importních dat. Tato hodnota je nastavena na true pro všechny jedinečné klíče záznamů dat v databázi při importu z centrální databáze.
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
                this.ReportPropertyChanging("Mark");
                _Mark = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Mark");
            }
        }
        private global::System.Boolean _Mark;

        /// <summary>
        /// Lock is non-nullable and must be supplied to CreateFuelBuy. Its setter follows the same
        /// notify-assign-notify pattern as every mapped property.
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
                this.ReportPropertyChanging("Lock");
                _Lock = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Lock");
            }
        }
        private global::System.Boolean _Lock;

        /// <summary>
        /// TransportID, DailyEvidenceID, ContactID and FuelTypeID are nullable 64-bit values, so a
        /// purchase can be stored with any of these links missing.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> TransportID
        {
            get
            {
                return _TransportID;
            }
            set
            {
                this.ReportPropertyChanging("TransportID");
                _TransportID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TransportID");
            }
        }
        private Nullable<global::System.Int64> _TransportID;

        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> DailyEvidenceID
        {
            get
            {
                return _DailyEvidenceID;
            }
            set
            {
                this.ReportPropertyChanging("DailyEvidenceID");
                _DailyEvidenceID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DailyEvidenceID");
            }
        }
        /// <summary>
        /// The setter accepts any value here, including one that matches no stored record.
        /// </summary>
        private Nullable<global::System.Int64> _DailyEvidenceID;

        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> ContactID
        {
            get
            {
                return _ContactID;
            }
            set
            {
                this.ReportPropertyChanging("ContactID");
                _ContactID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ContactID");
            }
        }
        private Nullable<global::System.Int64> _ContactID;

        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> FuelTypeID
        {
            get
            {
                return _FuelTypeID;
            }
            set
            {
                this.ReportPropertyChanging("FuelTypeID");
                _FuelTypeID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FuelTypeID");
            }
        }
        private Nullable<global::System.Int64> _FuelTypeID;

        /// <summary>
        /// The company fields call SetValidValue with true, which permits null strings, so a
        /// purchase without company details is still accepted.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String CompanyName
        {
            get
            {
                return _CompanyName;
            }
            set
            {
                this.ReportPropertyChanging("CompanyName");
                _CompanyName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CompanyName");
            }
        }
        private global::System.String _CompanyName;

        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String CompanyStreet
        {
            get
            {
                return _CompanyStreet;
            }
            set
            {
                this.ReportPropertyChanging("CompanyStreet");
                _CompanyStreet = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CompanyStreet");
            }
        }
        private global::System.String _CompanyStreet;

        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String CompanyPsc
        {
            get
            {
                return _CompanyPsc;
            }
            set
            {
                this.ReportPropertyChanging("CompanyPsc");
                _CompanyPsc = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CompanyPsc");
            }
        }
        private global::System.String _CompanyPsc;

        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String CompanyCity
        {
            get
            {
                return _CompanyCity;
            }
            set
            {
                this.ReportPropertyChanging("CompanyCity");
                _CompanyCity = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CompanyCity");
            }
        }
        private global::System.String _CompanyCity;

        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String CompanyCountry
        {
            get
            {
                return _CompanyCountry;
            }
            set
            {
                this.ReportPropertyChanging("CompanyCountry");
                _CompanyCountry = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CompanyCountry");
            }
        }
        private global::System.String _CompanyCountry;

        /// <summary>
        /// BuyDate is nullable here, even though BuyMonth and BuyYear assume it has a value.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> BuyDate
        {
            get
            {
                return _BuyDate;
            }
            set
            {
                this.ReportPropertyChanging("BuyDate");
                _BuyDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BuyDate");
            }
        }
        private Nullable<global::System.DateTime> _BuyDate;

        /// <summary>
        /// The currency code is stored as free text with no format check in this setter;
        /// SetValidValue here only deals with nullability.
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
                this.ReportPropertyChanging("CurrencyIsoCode");
                _CurrencyIsoCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CurrencyIsoCode");
            }
        }
        private global::System.String _CurrencyIsoCode;

        /// <summary>
        /// TotalCurrencyValue is stored independently: this class does not derive it from
        /// ItemCurrencyValue and ContentValue, so a consistent total relies on whoever sets all
        /// three. Example: 40 litres at 35.50 needs a total of 1420.00 assigned explicitly.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> TotalCurrencyValue
        {
            get
            {
                return _TotalCurrencyValue;
            }
            set
            {
                this.ReportPropertyChanging("TotalCurrencyValue");
                _TotalCurrencyValue = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TotalCurrencyValue");
            }
        }
        private Nullable<global::System.Decimal> _TotalCurrencyValue;
        /// <summary>
        /// Cena za 1 litr PHM
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ItemCurrencyValue
        {
            get
            {
                return _ItemCurrencyValue;
            }
            set
            {
                this.ReportPropertyChanging("ItemCurrencyValue");
                _ItemCurrencyValue = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ItemCurrencyValue");
            }
        }
        private Nullable<global::System.Decimal> _ItemCurrencyValue;
        /// <summary>
        /// Počet zatankovaných litrů PHM
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ContentValue
        {
            get
            {
                return _ContentValue;
            }
            set
            {
                this.ReportPropertyChanging("ContentValue");
                _ContentValue = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ContentValue");
            }
        }
        /// <summary>
        /// ContentValue is a decimal, so a fractional amount such as 42.37 is kept exactly rather
        /// than approximated as a binary floating-point value would be.
        /// </summary>
        private Nullable<global::System.Decimal> _ContentValue;

        /// <summary>
        /// Memo uses the nullable string overload, so clearing it by assigning null is allowed.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Memo
        {
            get
            {
                return _Memo;
            }
            set
            {
                this.ReportPropertyChanging("Memo");
                _Memo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Memo");
            }
        }
        private global::System.String _Memo;

        /// <summary>
        /// IsCash cannot be null, so it is a parameter of CreateFuelBuy, and it is false on an
        /// instance created without that factory.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsCash
        {
            get
            {
                return _IsCash;
            }
            set
            {
                this.ReportPropertyChanging("IsCash");
                _IsCash = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsCash");
            }
        }
        private global::System.Boolean _IsCash;

        /// <summary>
        /// Tachometer holds a whole-number reading as a nullable Int64. No check here ties it to
        /// readings on other records.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> Tachometer
        {
            get
            {
                return _Tachometer;
            }
            set
            {
                this.ReportPropertyChanging("Tachometer");
                _Tachometer = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Tachometer");
            }
        }
        private Nullable<global::System.Int64> _Tachometer;

        /// <summary>
        /// ForeignCurrencyValue, ExchangeRate and AmountForeign are three separate nullable
        /// decimals. Nothing in this class multiplies or divides them, so each value read back is
        /// exactly the one last assigned or loaded.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ForeignCurrencyValue
        {
            get
            {
                return _ForeignCurrencyValue;
            }
            set
            {
                this.ReportPropertyChanging("ForeignCurrencyValue");
                _ForeignCurrencyValue = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ForeignCurrencyValue");
            }
        }
        private Nullable<global::System.Decimal> _ForeignCurrencyValue;

        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ExchangeRate
        {
            get
            {
                return _ExchangeRate;
            }
            set
            {
                this.ReportPropertyChanging("ExchangeRate");
                _ExchangeRate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ExchangeRate");
            }
        }
        private Nullable<global::System.Decimal> _ExchangeRate;

        /// <summary>
        /// A null assigned here is kept as null; SetValidValue does not replace it with zero.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> AmountForeign
        {
            get
            {
                return _AmountForeign;
            }
            set
            {
                this.ReportPropertyChanging("AmountForeign");
                _AmountForeign = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AmountForeign");
            }
        }
        private Nullable<global::System.Decimal> _AmountForeign;

        #endregion
    }
}
