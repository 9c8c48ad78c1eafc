/*
 * Entity Framework entity for a city: a long key, the non-nullable Mark and Lock flags, and three
 * nullable strings, Psc, PhonePrefix and CityName. Every setter reports the change to the context
 * before and after writing its backing field, so change tracking and PropertyChanged listeners see
 * each edit. CreateCity fills only the non-nullable properties, and the attributes let the EDM map
 * the class and DataContractSerializer send it.
 */
namespace Brimezo.DataAccess.EntityModels.Agenda
{
    #region Imports
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    #endregion
    /// <summary>
    /// With IsReference=true, DataContractSerializer writes a shared City instance once and refers
    /// back to it afterwards, so an object graph that shares one City stays shared after a round
    /// trip.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="City")]
    public class City : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new City object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mark">Initial value of the Mark property.</param>
        /// <param name="@lock">Initial value of the Lock property.</param>
        public static City CreateCity(global::System.Int64 id, global::System.Boolean mark, global::System.Boolean @lock)
        {
            // The initializer runs the ID, Mark and Lock setters in that order, and each one
            // raises change notifications; Psc, PhonePrefix and CityName stay null, which their
            // nullable mapping accepts.
            return new City
                       {
                           ID = id,
                           Mark = mark,
                           Lock = @lock
                       };
        }
        #endregion
        #region Primitive Properties

        /// <summary>
        /// Identifikator zaznamu.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // This call must run before the field changes so the tracker sees the property
                // before the new value is written; ID is the entity key, so on an entity a context
                // already tracks, Entity Framework may refuse the change here.
                this.ReportPropertyChanging("ID");
                // For a long, SetValidValue returns its argument unchanged, so any Int64 is
                // stored.
                this._ID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID");
            }
        }
        private global::System.Int64 _ID;

        /// <summary>
        /// Priznak, ze polozka je vymazana.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable = false)]
        public global::System.Boolean Mark
        {
            get
            {
                return this._Mark;
            }
            set
            {
                this.ReportPropertyChanging("Mark");
                // Mark is non-nullable, so any bool is stored as given; this class only sets the
                // flag and removes nothing.
                this._Mark = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Mark");
            }
        }
        private global::System.Boolean _Mark;

        /// <summary>
        /// Uzamceno v centrálním registru pro purgování
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable = false)]
        [DataMemberAttribute()]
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
                this.ReportPropertyChanged("Lock");
            }
        }
        private global::System.Boolean _Lock;
    
        /// <summary>
        /// PSC mesta
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Psc
        {
            get
            {
                return this._Psc;
            }
            set
            {
                this.ReportPropertyChanging("Psc");
                // The true argument marks the string as nullable, so null is stored as is; with
                // false, SetValidValue would throw on null.
                this._Psc = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Psc");
            }
        }
        private global::System.String _Psc;

        /// <summary>
        /// Telefonni prefix mesta
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String PhonePrefix
        {
            get
            {
                return this._PhonePrefix;
            }
            set
            {
                this.ReportPropertyChanging("PhonePrefix");
                this._PhonePrefix = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PhonePrefix");
            }
        }
        private global::System.String _PhonePrefix;
    
        /// <summary>
        /// Nazev mesto
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String CityName
        {
            get
            {
                return this._CityName;
            }
            set
            {
                this.ReportPropertyChanging("CityName");
                this._CityName = StructuralObject.SetValidValue(value, true);
                // Raised after the write, so handlers that read CityName see the new value.
                this.ReportPropertyChanged("CityName");
            }
        }
        private global::System.String _CityName;

        #endregion
        }
}
