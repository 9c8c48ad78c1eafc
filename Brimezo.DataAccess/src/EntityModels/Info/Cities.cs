/*
 * Represents a Cities entity of the infoModel as a tracked Entity Framework object. It has the key
 * ID, the required Mark and Lock flags, and three optional strings: Psc, PhonePrefix and CityName.
 * CreateCities sets the required values through the setters, and each setter reports the change to
 * the context on both sides of the field write.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Brimezo.DataAccess.EntityModels.Info
{
    #region Entities
    /// <summary>
    /// IsReference=true lets a serialized graph share one Cities instance instead of duplicating
    /// it. Serializable also allows binary formatting of the fields.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName = "infoModel", Name = "Cities")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class Cities : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Cities object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mark">Initial value of the Mark property.</param>
        /// <param name="lock">Initial value of the Lock property.</param>
        public static Cities CreateCities(global::System.Int64 id, global::System.Boolean mark, global::System.Boolean @lock)
        {
            // Psc, PhonePrefix and CityName stay null here, and a caller fills them afterwards
            // through the setters.
            Cities cities = new Cities();
            cities.ID = id;
            cities.Mark = mark;
            cities.Lock = @lock;
            return cities;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // This runs before _ID changes so the tracker can capture the old key. For an
                // entity tracked as unchanged or modified, Entity Framework rejects key edits at
                // this call.
                ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        private global::System.Int64 _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean Mark
        {
            get
            {
                return _Mark;
            }
            set
            {
                // Mark is declared IsNullable=false, but a bool can never be null, so
                // SetValidValue only passes the value through.
                ReportPropertyChanging("Mark");
                _Mark = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Mark");
            }
        }
        private global::System.Boolean _Mark;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable = false)]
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
                // No equality check comes first, so writing the same Lock value still reports a
                // change.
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
        public global::System.String Psc
        {
            get
            {
                return _Psc;
            }
            set
            {
                ReportPropertyChanging("Psc");
                // The true argument marks Psc as nullable in the model, so assigning null clears
                // it without an exception.
                _Psc = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Psc");
            }
        }
        private global::System.String _Psc;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String PhonePrefix
        {
            get
            {
                return _PhonePrefix;
            }
            set
            {
                ReportPropertyChanging("PhonePrefix");
                // PhonePrefix is kept as a string, so any leading characters are stored exactly as
                // given; the setter does no format check.
                _PhonePrefix = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PhonePrefix");
            }
        }
        private global::System.String _PhonePrefix;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String CityName
        {
            get
            {
                return _CityName;
            }
            set
            {
                ReportPropertyChanging("CityName");
                _CityName = StructuralObject.SetValidValue(value, true);
                // This is reported after the write, so a PropertyChanged handler that reads
                // CityName sees the new name.
                ReportPropertyChanged("CityName");
            }
        }
        /// <summary>
        /// Assigning this field directly would bypass both notifications, and the context would not
        /// save the new name.
        /// </summary>
        private global::System.String _CityName;
        #endregion

    }

    #endregion
}
