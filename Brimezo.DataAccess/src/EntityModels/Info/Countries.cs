/*
 * Represents a Countries entity of the infoModel. On top of the common key and the Mark and Lock
 * flags, it adds a required IsEU flag, code and name strings, and currency details.
 * CreateCountries requires the four non-nullable values, so IsEU must be decided at construction,
 * while the currency name, the ISO code and the nullable decimal amount are filled later. Every
 * setter reports the change before and after storing the value, which is how a tracking
 * ObjectContext learns about edits.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Brimezo.DataAccess.EntityModels.Info
{
    #region Entities
    /// <summary>
    /// Serializable, together with DataContract and IsReference=true, lets several references in a
    /// serialized graph share the same Countries object without duplicating it.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName = "infoModel", Name = "Countries")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class Countries : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Countries object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mark">Initial value of the Mark property.</param>
        /// <param name="lock">Initial value of the Lock property.</param>
        /// <param name="isEU">Initial value of the IsEU property.</param>
        public static Countries CreateCountries(global::System.Int64 id, global::System.Boolean mark, global::System.Boolean @lock, global::System.Boolean isEU)
        {
            // The assignments run through the setters, so each one raises the change notifications
            // even on this still-detached instance.
            Countries countries = new Countries();
            countries.ID = id;
            countries.Mark = mark;
            countries.Lock = @lock;
            // IsEU is the only extra required value in this factory. A country built with new
            // Countries() would start with IsEU false.
            countries.IsEU = isEU;
            return countries;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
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
                // ID is a key property, so Entity Framework rejects the change at this call for an
                // entity the context tracks as unchanged or modified.
                ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        private global::System.Int64 _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("Mark");
                _Mark = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Mark");
            }
        }
        private global::System.Boolean _Mark;
        
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("Lock");
                // The setter makes no comparison, so both notifications fire even when the new
                // value equals the current one.
                _Lock = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Lock");
            }
        }
        private global::System.Boolean _Lock;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // The true argument declares CountryCode nullable, so null is kept as null and no
                // exception is raised.
                _CountryCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CountryCode");
            }
        }
        private global::System.String _CountryCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsEU
        {
            get
            {
                return _IsEU;
            }
            set
            {
                // IsEU is a non-nullable bool. SetValidValue simply returns it, and false is a
                // normal stored value, not a missing one.
                ReportPropertyChanging("IsEU");
                _IsEU = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsEU");
            }
        }
        private global::System.Boolean _IsEU;
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("CurrencyIsoCode");
                // No format check happens here, so any string is stored as given, whether empty or
                // null.
                _CurrencyIsoCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CurrencyIsoCode");
            }
        }
        private global::System.String _CurrencyIsoCode;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String CurrencyName
        {
            get
            {
                return _CurrencyName;
            }
            set
            {
                ReportPropertyChanging("CurrencyName");
                _CurrencyName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CurrencyName");
            }
        }
        private global::System.String _CurrencyName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CurrencyAmount
        {
            // This returns null when no amount has been assigned, which is the state right after
            // CreateCountries.
            get
            {
                return _CurrencyAmount;
            }
            set
            {
                ReportPropertyChanging("CurrencyAmount");
                // The Nullable<decimal> overload accepts null as well as any decimal, so clearing
                // the amount is allowed. No sign or range check is applied.
                _CurrencyAmount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CurrencyAmount");
            }
        }
        /// <summary>
        /// The default null means the amount stays unknown until it is set.
        /// </summary>
        private Nullable<global::System.Decimal> _CurrencyAmount;
        #endregion

    }

    #endregion
}
