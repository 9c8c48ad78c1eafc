/*
 * Entity Framework entity for a country: the key ID, the Mark and Lock flags, a required IsEU
 * flag, nullable CountryCode and Name strings, and currency data in CurrencyIsoCode, CurrencyName
 * and a nullable decimal CurrencyAmount. Each setter reports the change to the context before and
 * after writing its field, and CreateCountry fills the four non-nullable properties.
 */
namespace Brimezo.DataAccess.EntityModels.Agenda
{
    #region Imports
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    #endregion
    /// <summary>
    /// DataContract with DataMemberAttribute on each property lets DataContractSerializer send the
    /// entity, and IsReference=true writes a shared Country once and uses references for later
    /// occurrences.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName = "Brimezo.DataAccess.EntityModels.Agenda", Name = "Country")]
    public class Country : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new Country object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mark">Initial value of the Mark property.</param>
        /// <param name="@lock">Initial value of the Lock property.</param>
        /// <param name="isEU">Initial value of the IsEU property.</param>
        public static Country CreateCountry(global::System.Int64 id, global::System.Boolean mark, global::System.Boolean @lock, global::System.Boolean isEU)
        {
            // IsEU has to be passed because it is non-nullable, while the names and currency
            // fields start as null.
            return new Country
                       {
                           ID = id,
                           Mark = mark,
                           Lock = @lock,
                           IsEU = isEU
                       };
        }
        #endregion
        #region Primitive Properties

        /// <summary>
        /// Identifikator zaznamu.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        public global::System.Int64 ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this.ReportPropertyChanging("ID");
                // SetValidValue returns a long unchanged; ID is the entity key, so a context that
                // already tracks the object may refuse a change to it.
                this._ID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID");
            }
        }
        private global::System.Int64 _ID;

        /// <summary>
        /// Priznak, ze polozka je vymazana.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean Mark
        {
            get
            {
                return this._Mark;
            }
            set
            {
                this.ReportPropertyChanging("Mark");
                // Setting Mark only changes the flag; nothing in this class removes the country.
                this._Mark = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Mark");
            }
        }
        private global::System.Boolean _Mark;

        /// <summary>
        /// Uzamceno v centrálním registru pro purgování
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable = false)]
        public global::System.Boolean Lock
        {
            get
            {
                return this._Lock;
            }
            set
            {
                this.ReportPropertyChanging("Lock");
                this._Lock = StructuralObject.SetValidValue(value);
                // Lock is stored like any other column, and the setter does not block edits to
                // other properties while Lock is true.
                this.ReportPropertyChanged("Lock");
            }
        }
        private global::System.Boolean _Lock;

        /// <summary>
        /// Kod zeme
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public global::System.String CountryCode
        {
            get
            {
                return this._CountryCode;
            }
            set
            {
                // CountryCode is free text: this setter checks neither length nor case, so "cz"
                // and "CZ" are stored as different codes.
                this.ReportPropertyChanging("CountryCode");
                this._CountryCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CountryCode");
            }
        }
        private global::System.String _CountryCode;

        /// <summary>
        /// Nazev zeme
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public global::System.String Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        /// <summary>
        /// Je clenem EU?
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsEU
        {
            get
            {
                return this._IsEU;
            }
            set
            {
                // IsEU is a stored flag, not derived from CountryCode; it changes only when it is
                // assigned.
                this.ReportPropertyChanging("IsEU");
                this._IsEU = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsEU");
            }
        }
        private global::System.Boolean _IsEU;

        /// <summary>
        /// ISO kod meny (CZK, EUR apod.)
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public global::System.String CurrencyIsoCode
        {
            get
            {
                return this._CurrencyIsoCode;
            }
            set
            {
                // The ISO code is stored as given, with no check against a list of codes and no
                // link to CurrencyName.
                this.ReportPropertyChanging("CurrencyIsoCode");
                this._CurrencyIsoCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CurrencyIsoCode");
            }
        }
        private global::System.String _CurrencyIsoCode;

        /// <summary>
        /// Nazev meny (Kc, Euro apod.)
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String CurrencyName
        {
            get
            {
                return this._CurrencyName;
            }
            set
            {
                this.ReportPropertyChanging("CurrencyName");
                // CurrencyName and CurrencyIsoCode are set separately, so one can be null while
                // the other holds a value.
                this._CurrencyName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CurrencyName");
            }
        }
        private global::System.String _CurrencyName;

        /// <summary>
        /// Hodnota meny
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public global::System.Nullable<decimal> CurrencyAmount
        {
            get
            {
                return this._CurrencyAmount;
            }
            set
            {
                this.ReportPropertyChanging("CurrencyAmount");
                // A nullable decimal passes through unchanged, scale included, so 1.50m stays
                // 1.50m rather than becoming 1.5m.
                this._CurrencyAmount = StructuralObject.SetValidValue(value);
                // Raised after the new amount is stored, so PropertyChanged handlers read the
                // updated value.
                this.ReportPropertyChanged("CurrencyAmount");
            }
        }
        private global::System.Nullable<decimal> _CurrencyAmount;

        #endregion
        }
}
