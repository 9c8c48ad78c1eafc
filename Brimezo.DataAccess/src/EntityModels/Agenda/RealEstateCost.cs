/*
 * Defines the RealEstateCost entity of the Agenda model, plus a few unmapped members computed for
 * display. The mapped part follows the usual pipeline: CreateRealEstateCost fills the four
 * non-nullable properties, and each setter brackets its field write with ReportPropertyChanging
 * and ReportPropertyChanged between partial hooks. TypeName turns the integer CostType into a
 * label by casting it to RealEstateCostType and passing a resource key to ResHelper.GetString.
 * BuyMonth and BuyYear split BuyDate into its parts. RealEstateName and the three computed members
 * carry no Edm or DataMember attribute, so the context never loads or saves them and the
 * data-contract serializer skips them.
 */
namespace Brimezo.DataAccess.EntityModels.Agenda
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using Brimezo.Shared;
    using Brimezo.Resources;

    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="RealEstateCost")]
    public partial class RealEstateCost : EntityObject
    {
        #region properties

        /// <summary>
        /// An auto-property outside the model. It is null on every entity the context materializes
        /// and is not carried through data-contract serialization, so whatever needs it must fill
        /// it after each load.
        /// </summary>
        public string RealEstateName { get; set; }

        /// <summary>
        /// Has no backing field and is recomputed on every read, so it follows the current
        /// CostType. Changing CostType raises notifications only for CostType, not for TypeName.
        /// </summary>
        public string TypeName
        {
            get
            {
                // The cast performs no validation. An int that matches no enum member reaches no
                // case below and falls through to the empty string.
                switch ((RealEstateCostType)this.CostType)
                {
                    case RealEstateCostType.rent:
                        // Each case returns whatever ResHelper.GetString yields for its literal
                        // key; the key strings are the contract with the resources.
                        return ResHelper.GetString("escost.rent");
                    case RealEstateCostType.electricity:
                        return ResHelper.GetString("escost.electricity");
                    case RealEstateCostType.gas:
                        return ResHelper.GetString("escost.gas");
                    case RealEstateCostType.water:
                        return ResHelper.GetString("escost.water");
                    case RealEstateCostType.heating:
                        return ResHelper.GetString("escost.heating");
                    case RealEstateCostType.scavengery:
                        return ResHelper.GetString("escost.scavengery");
                    case RealEstateCostType.media:
                        return ResHelper.GetString("escost.media");
                    // The key does not mirror the member name here: services uses escost.service,
                    // singular. Renaming resources must follow these literal strings.
                    case RealEstateCostType.services:
                        return ResHelper.GetString("escost.service");
                    case RealEstateCostType.parking:
                        return ResHelper.GetString("escost.parking");
                    case RealEstateCostType.repairs:
                        return ResHelper.GetString("escost.repairs");
                    case RealEstateCostType.tax:
                        return ResHelper.GetString("escost.tax");
                    case RealEstateCostType.insurance:
                        return ResHelper.GetString("escost.insurance");
                    case RealEstateCostType.cleaning:
                        return ResHelper.GetString("escost.cleaning");
                    // This key uses a different prefix, trancost, from every other case; the label
                    // comes from that resource.
                    case RealEstateCostType.other:
                        return ResHelper.GetString("trancost.other");

                }
                // Reached for any CostType with no case above, which gives a blank label instead
                // of an exception.
                return string.Empty;
            }
        }

        /// <summary>
        /// A null BuyDate is boxed as null, and Convert.ToDateTime(null) returns DateTime.MinValue,
        /// so a missing date yields month 1 instead of throwing. A date in March yields 3.
        /// </summary>
        public int BuyMonth
        {
            get
            {
                return Convert.ToDateTime(this.BuyDate).Month;
            }
        }

        /// <summary>
        /// Uses the same conversion as BuyMonth, so a missing BuyDate yields year 1. By this value
        /// alone it cannot be told apart from a real date in year 1.
        /// </summary>
        public int BuyYear
        {
            get
            {
                return Convert.ToDateTime(this.BuyDate).Year;
            }
        }

        #endregion properties

        #region Factory Method

        /// <summary>
        /// Create a new RealEstateCost object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mark">Initial value of the Mark property.</param>
        /// <param name="lock">Initial value of the Lock property.</param>
        /// <param name="costType">Initial value of the CostType property.</param>
        public static RealEstateCost CreateRealEstateCost(global::System.Int64 id, global::System.Boolean mark, global::System.Boolean @lock, global::System.Int32 costType)
        {
            // Only the non-nullable columns are set. RealID, DailyEvidenceID, ContactID, BuyDate,
            // every amount and every text column stay null until assigned.
            RealEstateCost realEstateCost = new RealEstateCost();
            realEstateCost.ID = id;
            realEstateCost.Mark = mark;
            realEstateCost.Lock = @lock;
            // CostType is a factory parameter because its column is non-nullable. Any int is
            // accepted here, even one that TypeName cannot label.
            realEstateCost.CostType = costType;
            return realEstateCost;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// The entity key. Two tracked RealEstateCost objects with the same ID cannot share a
        /// context, and ID cannot change once the entity is attached and unchanged or modified.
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
                ReportPropertyChanging("ID");
                // For an Int64, SetValidValue returns the value unchanged; the notifications
                // around it are what make the change visible to the context.
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
                OnIDChanged();
            }
        }
        private global::System.Int64 _ID;
        partial void OnIDChanging(global::System.Int64 value);
        partial void OnIDChanged();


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

        #endregion

        #region Primitive Properties


        /// <summary>
        /// A nullable Int64 scalar with no navigation property beside it. Null is accepted and
        /// stored as a database null.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> RealID
        {
            get
            {
                return _RealID;
            }
            set
            {
                OnRealIDChanging(value);
                ReportPropertyChanging("RealID");
                _RealID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RealID");
                OnRealIDChanged();
            }
        }
        private Nullable<global::System.Int64> _RealID;
        partial void OnRealIDChanging(Nullable<global::System.Int64> value);
        partial void OnRealIDChanged();


        /// <summary>
        /// Like RealID, this is stored as a bare number. The class does not check that any row with
        /// this ID exists; a dangling value fails only if the store enforces it on save.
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
        /// Also nullable and independent of the Company* text fields below; setting it does not
        /// fill them, and filling them does not set it.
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
        /// Stored as a plain int. TypeName reads it through RealEstateCostType, so only values that
        /// match a case there produce a non-empty label.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CostType
        {
            get
            {
                return _CostType;
            }
            set
            {
                OnCostTypeChanging(value);
                ReportPropertyChanging("CostType");
                // SetValidValue returns the int unchanged; the range of valid cost types is not
                // enforced anywhere in this class.
                _CostType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostType");
                OnCostTypeChanged();
            }
        }
        private global::System.Int32 _CostType;
        partial void OnCostTypeChanging(global::System.Int32 value);
        partial void OnCostTypeChanged();


        /// <summary>
        /// CompanyName, CompanyStreet, CompanyPsc, CompanyCity and CompanyCountry are free text
        /// stored on the cost itself. Changing one never updates the others.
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
                OnCompanyNameChanging(value);
                ReportPropertyChanging("CompanyName");
                _CompanyName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CompanyName");
                OnCompanyNameChanged();
            }
        }
        private global::System.String _CompanyName;
        partial void OnCompanyNameChanging(global::System.String value);
        partial void OnCompanyNameChanged();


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
                OnCompanyStreetChanging(value);
                ReportPropertyChanging("CompanyStreet");
                _CompanyStreet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CompanyStreet");
                OnCompanyStreetChanged();
            }
        }
        private global::System.String _CompanyStreet;
        partial void OnCompanyStreetChanging(global::System.String value);
        partial void OnCompanyStreetChanged();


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
                OnCompanyPscChanging(value);
                ReportPropertyChanging("CompanyPsc");
                // Kept as a string, so leading zeros or spaces survive exactly as assigned.
                _CompanyPsc = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CompanyPsc");
                OnCompanyPscChanged();
            }
        }
        private global::System.String _CompanyPsc;
        partial void OnCompanyPscChanging(global::System.String value);
        partial void OnCompanyPscChanged();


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
                OnCompanyCityChanging(value);
                ReportPropertyChanging("CompanyCity");
                _CompanyCity = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CompanyCity");
                OnCompanyCityChanged();
            }
        }
        private global::System.String _CompanyCity;
        partial void OnCompanyCityChanging(global::System.String value);
        partial void OnCompanyCityChanged();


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
                OnCompanyCountryChanging(value);
                ReportPropertyChanging("CompanyCountry");
                _CompanyCountry = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CompanyCountry");
                OnCompanyCountryChanged();
            }
        }
        private global::System.String _CompanyCountry;
        partial void OnCompanyCountryChanging(global::System.String value);
        partial void OnCompanyCountryChanged();


        /// <summary>
        /// The only input of BuyMonth and BuyYear, which read it on every call. A new BuyDate
        /// changes them at once, though they raise no change events of their own.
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
                // For Nullable<DateTime>, the value is stored as given, including its Kind; no
                // conversion between local and UTC time happens here.
                _BuyDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BuyDate");
                OnBuyDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _BuyDate;
        partial void OnBuyDateChanging(Nullable<global::System.DateTime> value);
        partial void OnBuyDateChanged();


        /// <summary>
        /// Currency of the cost as free text. Nothing links it to ExchangeRate or checks it against
        /// the account's currency.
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
                _CurrencyIsoCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CurrencyIsoCode");
                OnCurrencyIsoCodeChanged();
            }
        }
        private global::System.String _CurrencyIsoCode;
        partial void OnCurrencyIsoCodeChanging(global::System.String value);
        partial void OnCurrencyIsoCodeChanged();


        /// <summary>
        /// The four decimal amounts are stored independently. Nothing here computes
        /// TotalCurrencyValue from ForeignCurrencyValue and ExchangeRate or checks that they agree,
        /// so code that edits one must update the others itself.
        /// </summary>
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
                // A nullable decimal passes through untouched; null stays distinct from 0 both in
                // memory and in the store.
                _TotalCurrencyValue = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TotalCurrencyValue");
                OnTotalCurrencyValueChanged();
            }
        }
        private Nullable<global::System.Decimal> _TotalCurrencyValue;
        partial void OnTotalCurrencyValueChanging(Nullable<global::System.Decimal> value);
        partial void OnTotalCurrencyValueChanged();


        /// <summary>
        /// Nullable free text; an empty memo and a null memo are stored differently.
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
                OnMemoChanging(value);
                ReportPropertyChanging("Memo");
                _Memo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Memo");
                OnMemoChanged();
            }
        }
        private global::System.String _Memo;
        partial void OnMemoChanging(global::System.String value);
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


        /// <summary>
        /// Has no range check, so zero, negative and null rates are all accepted. Any division by
        /// ExchangeRate elsewhere must guard against 0 and null.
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
                OnExchangeRateChanging(value);
                ReportPropertyChanging("ExchangeRate");
                _ExchangeRate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExchangeRate");
                OnExchangeRateChanged();
            }
        }
        private Nullable<global::System.Decimal> _ExchangeRate;
        partial void OnExchangeRateChanging(Nullable<global::System.Decimal> value);
        partial void OnExchangeRateChanged();


        /// <summary>
        /// Stored on its own like the other amounts. Setting it does not recalculate
        /// TotalCurrencyValue or ForeignCurrencyValue.
        /// </summary>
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
}
