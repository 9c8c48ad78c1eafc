/*
 * Defines the CarCost entity of the agenda model: one cost record with a numeric type code,
 * company address text, a purchase date and several nullable money amounts. Every persisted
 * property setter runs the same sequence: a partial "Changing" hook, a change-tracker notice,
 * validation through StructuralObject.SetValidValue, a "Changed" notice and a partial "Changed"
 * hook, so an attached context sees each edit. TypeName, BuyMonth and BuyYear are worked out from
 * CostType and BuyDate each time they are read and store nothing. CreateCarCost fills only the
 * four required properties, and it does so through these same setters.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

using Brimezo.Shared;
using Brimezo.Resources;

namespace Brimezo.DataAccess.EntityModels.Agenda
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
	[DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityType(NamespaceName = "Brimezo.DataAccess.EntityModels.Agenda", Name = "CarCost")]
    
    public partial class CarCost : EntityObject
    {
        /// <summary>
        /// Not an Edm property, so it is not loaded from or saved to the database.
        /// </summary>
        public string TransportName { get;  set; }
        /// <summary>
        /// Localised label for CostType; a value that is none of the listed cases gives an empty
        /// string.
        /// </summary>
        public string TypeName
        {
            // Computed on every read and never cached, so a later change to CostType shows up in
            // the next read; reading it raises no change notification.
            get
            {
                // Casting an int to the enum always succeeds, even for a number with no named
                // member; such a number matches no case and falls through to the empty result
                // below.
                switch ((TransportCostType)CostType)
                {
                    case TransportCostType.maintenance:
                        return ResHelper.GetString("trancost.maintenance");

                    case TransportCostType.repair:
                        return ResHelper.GetString("trancost.repair");

                    case TransportCostType.mandatoryInsurance:
                        // The member mandatoryInsurance maps to a key ending in "compulsory", so
                        // member names and resource key names differ; look keys up by their text,
                        // not by the member name.
                        return ResHelper.GetString("trancost.compulsory");

                    case TransportCostType.collisionInsurance:
                        return ResHelper.GetString("trancost.collision");

                    case TransportCostType.cleaning:
                        // These two keys start with "transcost." while the others start with
                        // "trancost."; the resource file must contain them spelt exactly as here.
                        return ResHelper.GetString("transcost.cleaning");

                    case TransportCostType.control:
                        return ResHelper.GetString("transcost.control");

                    case TransportCostType.fee:
                        return ResHelper.GetString("trancost.fee");

                    // "other" is an explicit case, not a catch-all; only the code after the switch
                    // handles numbers outside the listed members.
                    case TransportCostType.other:
                        return ResHelper.GetString("trancost.other");
                }
                // Reached only for unmatched numbers; the result is empty rather than null, so
                // callers can show it without a null check.
                return string.Empty;
            }
        }
        /// <summary>
        /// Convert.ToDateTime on a null BuyDate gives DateTime.MinValue, so a cost without a date
        /// reports month 1.
        /// </summary>
        public int BuyMonth
        {get{return Convert.ToDateTime(BuyDate).Month;}}
        /// <summary>
        /// A null BuyDate reports year 1 through the same conversion.
        /// </summary>
        public int BuyYear
        { get { return Convert.ToDateTime(BuyDate).Year; } }

        #region Factory Method

        /// <summary>
        /// Create a new CarCost object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mark">Initial value of the Mark property.</param>
        /// <param name="lock">Initial value of the Lock property.</param>
        /// <param name="costType">Initial value of the CostType property.</param>
        public static CarCost CreateCarCost(long id, bool mark, bool @lock, int costType)
        {
            // Only the non-nullable properties are set; every other property starts null.
            CarCost carCost = new CarCost();
            // Each assignment goes through the public setter, so the partial hooks and change
            // notifications run during construction too; the new object is not attached to any
            // context here.
            carCost.ID = id;
            carCost.Mark = mark;
            carCost.Lock = @lock;
            // Example: CreateCarCost(5, false, false, 1) gives ID 5, Mark and Lock false, CostType
            // 1 and every nullable property null; TypeName then labels whichever TransportCostType
            // member has value 1.
            carCost.CostType = costType;
            // The object is returned detached; nothing is stored until a context adds it and
            // saves.
            return carCost;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// EntityKeyProperty marks ID as the entity key, the value a context uses to identify this
        /// object among those it tracks.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
		[DataMemberAttribute()]   
        public long ID
        {
            get
            {
                return _ID;
            }
            // The order in this setter matters and repeats in every property below: OnIDChanging
            // runs first, so an implementation of it can throw and stop the change before the
            // tracker hears of it; ReportPropertyChanging must come before the assignment and
            // ReportPropertyChanged after it, because the tracker sees the old value between them.
            set
            {
                // A partial method with no implementing declaration makes this call do nothing.
                OnIDChanging(value);
                ReportPropertyChanging("ID");
                // For a non-nullable value type SetValidValue hands back the value it was given,
                // so any long is accepted.
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
                OnIDChanged();
            }
        }
        /// <summary>
        /// Writing this field directly skips the notifications, so a tracking context would not
        /// learn of the change; go through the property.
        /// </summary>
        private long _ID;
        partial void OnIDChanging(long value);
        partial void OnIDChanged();

        /// <summary>
        /// A CarCost made with new starts with Mark false until it is set.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
		[DataMemberAttribute()]
        public bool Mark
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
        private bool _Mark;
        partial void OnMarkChanging(bool value);
        partial void OnMarkChanged();

        [EdmScalarPropertyAttribute(IsNullable=false)]
		[DataMemberAttribute()]
        public bool Lock
        {
            get
            {
                return _Lock;
            }
            set
            {
                // Lock is only stored here; no setter in this class reads it, so setting it does
                // not stop other properties from changing.
                OnLockChanging(value);
                ReportPropertyChanging("Lock");
                _Lock = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Lock");
                OnLockChanged();
            }
        }
        private bool _Lock;
        partial void OnLockChanging(bool value);
        partial void OnLockChanged();

        /// <summary>
        /// Nullable, so a cost can exist with no value here; TransportName is not filled from this
        /// ID anywhere in this class.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> TransportID
        {
            get
            {
                return _TransportID;
            }
            set
            {
                OnTransportIDChanging(value);
                ReportPropertyChanging("TransportID");
                _TransportID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TransportID");
                OnTransportIDChanged();
            }
        }
        private Nullable<global::System.Int64> _TransportID;
        partial void OnTransportIDChanging(Nullable<global::System.Int64> value);
        partial void OnTransportIDChanged();

        /// <summary>
        /// No navigation property is declared in this class, so only the raw ID value is held, and
        /// null is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute()]
		[DataMemberAttribute()]
        public Nullable<global::System.Int64> DailyEvidenceID
        {
            get
            {
                return _DailyEvidenceID;
            }
            set
            {
                OnDailyEvidenceIDChanging(value);
                ReportPropertyChanging("DailyEvidenceID");
                _DailyEvidenceID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DailyEvidenceID");
                OnDailyEvidenceIDChanged();
            }
        }
        private Nullable<global::System.Int64> _DailyEvidenceID;
        partial void OnDailyEvidenceIDChanging(Nullable<global::System.Int64> value);
        partial void OnDailyEvidenceIDChanged();

        /// <summary>
        /// Same shape as DailyEvidenceID: a nullable raw ID with nothing in this class resolving
        /// it.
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
                _ContactID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContactID");
                OnContactIDChanged();
            }
        }
        private Nullable<global::System.Int64> _ContactID;
        partial void OnContactIDChanging(Nullable<global::System.Int64> value);
        partial void OnContactIDChanged();

        /// <summary>
        /// Stored as int and cast to TransportCostType by TypeName.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
		[DataMemberAttribute()]
        public int CostType
        {
            get
            {
                return _CostType;
            }
            set
            {
                OnCostTypeChanging(value);
                ReportPropertyChanging("CostType");
                // No range check: any int is stored, including numbers with no TransportCostType
                // member, which TypeName then turns into an empty string.
                _CostType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostType");
                OnCostTypeChanged();
            }
        }
        private int _CostType;
        partial void OnCostTypeChanging(int value);
        partial void OnCostTypeChanged();

        [EdmScalarPropertyAttribute()]
		[DataMemberAttribute()]
        public string CompanyName
        {
            get
            {
                return _CompanyName;
            }
            set
            {
                OnCompanyNameChanging(value);
                ReportPropertyChanging("CompanyName");
                // Passing true tells SetValidValue that null is allowed for this string; with
                // false a null would be refused with an exception. No length or format check
                // happens here.
                _CompanyName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CompanyName");
                OnCompanyNameChanged();
            }
        }
        private string _CompanyName;
        partial void OnCompanyNameChanging(string value);
        partial void OnCompanyNameChanged();

        [EdmScalarPropertyAttribute()]
		[DataMemberAttribute()]
        public string CompanyStreet
        {
            get
            {
                return _CompanyStreet;
            }
            set
            {
                OnCompanyStreetChanging(value);
                ReportPropertyChanging("CompanyStreet");
                // Same nullable string rule as CompanyName; the text is stored as given.
                _CompanyStreet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CompanyStreet");
                OnCompanyStreetChanged();
            }
        }
        private string _CompanyStreet;
        partial void OnCompanyStreetChanging(string value);
        partial void OnCompanyStreetChanged();

        [EdmScalarPropertyAttribute()]
		[DataMemberAttribute()]
        public string CompanyPsc
        {
            get
            {
                return _CompanyPsc;
            }
            set
            {
                OnCompanyPscChanging(value);
                ReportPropertyChanging("CompanyPsc");
                // CompanyPsc is kept as plain text; nothing here checks what it contains.
                _CompanyPsc = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CompanyPsc");
                OnCompanyPscChanged();
            }
        }
        private string _CompanyPsc;
        partial void OnCompanyPscChanging(string value);
        partial void OnCompanyPscChanged();

        [EdmScalarPropertyAttribute()]
		[DataMemberAttribute()]
        public string CompanyCity
        {
            get
            {
                return _CompanyCity;
            }
            set
            {
                OnCompanyCityChanging(value);
                ReportPropertyChanging("CompanyCity");
                // Same nullable string rule; null and an empty string are kept as different
                // values.
                _CompanyCity = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CompanyCity");
                OnCompanyCityChanged();
            }
        }
        private string _CompanyCity;
        partial void OnCompanyCityChanging(string value);
        partial void OnCompanyCityChanged();

        [EdmScalarPropertyAttribute()]
		[DataMemberAttribute()]
        public string CompanyCountry
        {
            get
            {
                return _CompanyCountry;
            }
            set
            {
                OnCompanyCountryChanging(value);
                ReportPropertyChanging("CompanyCountry");
                // Stored as given, with no check against any list of countries.
                _CompanyCountry = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CompanyCountry");
                OnCompanyCountryChanged();
            }
        }
        private string _CompanyCountry;
        partial void OnCompanyCountryChanging(string value);
        partial void OnCompanyCountryChanged();

        /// <summary>
        /// Nullable; BuyMonth and BuyYear read from it.
        /// </summary>
        [EdmScalarPropertyAttribute()]
		[DataMemberAttribute()]
        public Nullable<global::System.DateTime> BuyDate
        {
            get
            {
                return _BuyDate;
            }
            set
            {
                OnBuyDateChanging(value);
                ReportPropertyChanging("BuyDate");
                // Null is accepted; the time of day is kept too, though BuyMonth and BuyYear read
                // only the month and the year.
                _BuyDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BuyDate");
                OnBuyDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _BuyDate;
        partial void OnBuyDateChanging(Nullable<global::System.DateTime> value);
        partial void OnBuyDateChanged();

        /// <summary>
        /// Currency code held as text; nulls are allowed.
        /// </summary>
        [EdmScalarPropertyAttribute()]
		[DataMemberAttribute()]
        public string CurrencyIsoCode
        {
            get
            {
                return _CurrencyIsoCode;
            }
            set
            {
                OnCurrencyIsoCodeChanging(value);
                ReportPropertyChanging("CurrencyIsoCode");
                _CurrencyIsoCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CurrencyIsoCode");
                OnCurrencyIsoCodeChanged();
            }
        }
        private string _CurrencyIsoCode;
        partial void OnCurrencyIsoCodeChanging(string value);
        partial void OnCurrencyIsoCodeChanged();

        [EdmScalarPropertyAttribute()]
		[DataMemberAttribute()]
        public Nullable<global::System.Decimal> TotalCurrencyValue
        {
            get
            {
                return _TotalCurrencyValue;
            }
            set
            {
                OnTotalCurrencyValueChanging(value);
                ReportPropertyChanging("TotalCurrencyValue");
                // Setting this amount does not recompute any other amount; each money property in
                // this class is stored independently.
                _TotalCurrencyValue = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TotalCurrencyValue");
                OnTotalCurrencyValueChanged();
            }
        }
        private Nullable<global::System.Decimal> _TotalCurrencyValue;
        partial void OnTotalCurrencyValueChanging(Nullable<global::System.Decimal> value);
        partial void OnTotalCurrencyValueChanged();

        [EdmScalarPropertyAttribute()]
		[DataMemberAttribute()]
        public string Memo
        {
            get
            {
                return _Memo;
            }
            set
            {
                OnMemoChanging(value);
                ReportPropertyChanging("Memo");
                // Memo accepts null and has no length limit in this class; any limit comes from
                // the store when saving.
                _Memo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Memo");
                OnMemoChanged();
            }
        }
        private string _Memo;
        partial void OnMemoChanging(string value);
        partial void OnMemoChanged();

        [EdmScalarPropertyAttribute()]
		[DataMemberAttribute()]
        public Nullable<global::System.Decimal> ForeignCurrencyValue
        {
            get
            {
                return _ForeignCurrencyValue;
            }
            set
            {
                OnForeignCurrencyValueChanging(value);
                ReportPropertyChanging("ForeignCurrencyValue");
                _ForeignCurrencyValue = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ForeignCurrencyValue");
                OnForeignCurrencyValueChanged();
            }
        }
        private Nullable<global::System.Decimal> _ForeignCurrencyValue;
        partial void OnForeignCurrencyValueChanging(Nullable<global::System.Decimal> value);
        partial void OnForeignCurrencyValueChanged();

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
                OnExchangeRateChanging(value);
                ReportPropertyChanging("ExchangeRate");
                // Nothing in this class multiplies or divides by ExchangeRate, so
                // ForeignCurrencyValue, AmountForeign and TotalCurrencyValue keep whatever values
                // were set, even if they disagree with the rate.
                _ExchangeRate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExchangeRate");
                OnExchangeRateChanged();
            }
        }
        private Nullable<global::System.Decimal> _ExchangeRate;
        partial void OnExchangeRateChanging(Nullable<global::System.Decimal> value);
        partial void OnExchangeRateChanged();

        [EdmScalarPropertyAttribute()]
		[DataMemberAttribute()]
        public Nullable<global::System.Decimal> AmountForeign
        {
            get
            {
                return _AmountForeign;
            }
            set
            {
                OnAmountForeignChanging(value);
                ReportPropertyChanging("AmountForeign");
                // Null and 0 are distinct here: null means no amount was set, and 0 is a stored
                // zero.
                _AmountForeign = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AmountForeign");
                OnAmountForeignChanged();
            }
        }
        private Nullable<global::System.Decimal> _AmountForeign;
        partial void OnAmountForeignChanging(Nullable<global::System.Decimal> value);
        partial void OnAmountForeignChanged();

        #endregion
    }

    #endregion
}
