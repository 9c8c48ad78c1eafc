/*
 * Entity Framework entity for an event attached to a contact: the key ID, an optional ContactID,
 * the Mark and Lock flags, a required int EventType, a nullable Title, and a date held either as
 * separate Day, Month and Year numbers or as a full EventDate. Each setter reports the change
 * before and after storing its field, and CreateContactEvent sets the four non-nullable
 * properties.
 */
namespace Brimezo.DataAccess.EntityModels.Agenda
{
    #region Imports
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    #endregion
    /// <summary>
    /// Datova trida pro Kontaktni udalost ve stromu
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="ContactEvent")]
    public class ContactEvent : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new ContactEvent object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mark">Initial value of the Mark property.</param>
        /// <param name="@lock">Initial value of the Lock property.</param>
        /// <param name="eventType">Initial value of the EventType property.</param>
        public static ContactEvent CreateContactEvent(global::System.Int64 id, global::System.Boolean mark, global::System.Boolean @lock, global::System.Int32 eventType)
        {
            // EventType must be supplied here because it is mapped as non-nullable; ContactID,
            // Title and every date part start as null.
            return new ContactEvent
                       {
                           ID = id,
                           Mark = mark,
                           Lock = @lock,
                           EventType = eventType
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
                // This is the key setter, and on an entity a context already tracks, Entity
                // Framework may reject a change to the key.
                this.ReportPropertyChanging("ID");
                this._ID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID");
            }
        }
        private global::System.Int64 _ID;
        /// <summary>
        /// Identifikace kontaktu
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public global::System.Nullable<global::System.Int64> ContactID
        {
            get
            {
                return this._ContactID;
            }
            set
            {
                // ContactID is a nullable long, the same type as Contact.ID; null is accepted, and
                // no navigation property in this class links it to a Contact object.
                this.ReportPropertyChanging("ContactID");
                this._ContactID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ContactID");
            }
        }
        private global::System.Nullable<global::System.Int64> _ContactID;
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
                // Setting Mark changes only the flag; nothing in this class removes the event.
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
                this.ReportPropertyChanged("Lock");
            }
        }
        private global::System.Boolean _Lock;
        /// <summary>
        /// Typ udalosti (kontent kontaktu, informace o slevach, vyroci, ... )
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable = false)]
        public global::System.Int32 EventType
        {
            get
            {
                return this._EventType;
            }
            set
            {
                this.ReportPropertyChanging("EventType");
                // Any int is stored, because this setter does not enforce which event type codes
                // are valid.
                this._EventType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventType");
            }
        }
        private global::System.Int32 _EventType;
        /// <summary>
        /// Nazev udalosti
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                this.ReportPropertyChanging("Title");
                // Title is nullable, so an event can exist without a name.
                this._Title = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Title");
            }
        }
        private global::System.String _Title;
        /// <summary>
        /// Datum narozenin, vyroci
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Day
        {
            get
            {
                return this._Day;
            }
            set
            {
                // Day, Month and Year are independent nullable ints that are not checked against
                // each other, so Day 14 and Month 3 with Year left null is a valid state, and a
                // day beyond the month's length is not rejected here.
                this.ReportPropertyChanging("Day");
                this._Day = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Day");
            }
        }
        private global::System.Nullable<global::System.Int32> _Day;
        /// <summary>
        /// Month is stored as given; the setter does not limit it to the range 1 through 12.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public global::System.Nullable<global::System.Int32> Month
        {
            get
            {
                return this._Month;
            }
            set
            {
                this.ReportPropertyChanging("Month");
                this._Month = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Month");
            }
        }
        private global::System.Nullable<global::System.Int32> _Month;
        /// <summary>
        /// Year can stay null while Day and Month hold values, so a date without a year can be
        /// kept.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Year
        {
            get
            {
                return this._Year;
            }
            set
            {
                this.ReportPropertyChanging("Year");
                this._Year = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Year");
            }
        }
        private global::System.Nullable<global::System.Int32> _Year;
        /// <summary>
        /// EventDate is a separate nullable DateTime: setting it does not update Day, Month or
        /// Year, nor the other way round, so the two forms can disagree.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public global::System.Nullable<global::System.DateTime> EventDate
        {
            get
            {
                return this._EventDate;
            }
            set
            {
                this.ReportPropertyChanging("EventDate");
                // For a nullable DateTime, SetValidValue passes null or the value through, with
                // its time of day and Kind as given.
                this._EventDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _EventDate;
        #endregion
    }
}
