/*
 * Defines the Event entity for the Entity Framework object-context model. It is a change-tracked
 * record whose scalar columns hold a key, two flags, an optional event-type and contact number,
 * contact name and address text, start and finish dates, a finished flag, a total and a memo.
 * Every setter takes the same three steps: it announces the change, passes the value through
 * StructuralObject.SetValidValue, then announces completion, so a tracking ObjectContext sees both
 * the old and the new value. CreateEvent fills only the four non-nullable members, and everything
 * else starts as null.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Brimezo.DataAccess.EntityModels.Agenda {
    /// <summary>
    /// Serializable allows binary serialization of the fields. DataContract with IsReference=true
    /// makes the data-contract serializer write each instance once and refer to it by id after
    /// that, so shared references survive a round trip. The EdmEntityType name and namespace must
    /// match the conceptual model, or the class cannot be mapped.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="Event")]
    public class Event : EntityObject {
        /// <summary>
        /// Builds a detached instance through the public setters. Because nothing tracks it yet,
        /// their notifications go nowhere. For example, CreateEvent(5, false, false, false) yields
        /// ID 5 with every text, date and decimal member null.
        /// </summary>
        public static Event CreateEvent(long id, bool mark, bool @lock, bool isFinished) {
            return new Event() { ID = id, Mark = mark, Lock = @lock, IsFinished = isFinished };
        }
    
        private long _ID;
        /// <summary>
        /// EntityKeyProperty marks ID as the key. Once the entity is tracked in any state other
        /// than Added, changing it throws, so the ID must be set before the entity is attached.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long ID {
            get {
                return _ID;
            }
            set {
                // Changing must be reported before the field is overwritten so the tracker can
                // capture the original value. The Changed call afterwards marks the property
                // modified and raises PropertyChanged.
                this.ReportPropertyChanging("ID");
                // For a long, SetValidValue returns the value unchanged, so 0 and negative numbers
                // are stored as given.
                _ID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID");
            }
        }
        private bool _Mark;
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public bool Mark {
            get {
                return _Mark;
            }
            set {
                this.ReportPropertyChanging("Mark");
                _Mark = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Mark");
            }
        }
        private bool _Lock;
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public bool Lock {
            get {
                return _Lock;
            }
            set {
                this.ReportPropertyChanging("Lock");
                _Lock = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Lock");
            }
        }
        /// <summary>
        /// Without IsNullable=false this column is optional, and SetValidValue passes null through.
        /// The number is kept as a plain value, and nothing in this class loads the matching
        /// EventType.
        /// </summary>
        private Nullable<long> _EventTypeID;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<long> EventTypeID {
            get {
                return _EventTypeID;
            }
            set {
                this.ReportPropertyChanging("EventTypeID");
                _EventTypeID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventTypeID");
            }
        }
        private Nullable<long> _ContactID;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<long> ContactID {
            get {
                return _ContactID;
            }
            set {
                this.ReportPropertyChanging("ContactID");
                _ContactID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ContactID");
            }
        }
        private string _ContactFullName;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string ContactFullName {
            get {
                return _ContactFullName;
            }
            set {
                this.ReportPropertyChanging("ContactFullName");
                // The second argument true tells SetValidValue that null is allowed; false would
                // make a null throw ConstraintException. Every string column of this class passes
                // true.
                _ContactFullName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactFullName");
            }
        }
        private string _ContactStreet;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string ContactStreet {
            get {
                return _ContactStreet;
            }
            set {
                this.ReportPropertyChanging("ContactStreet");
                _ContactStreet = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactStreet");
            }
        }
        private string _ContactPsc;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string ContactPsc {
            get {
                return _ContactPsc;
            }
            set {
                this.ReportPropertyChanging("ContactPsc");
                _ContactPsc = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactPsc");
            }
        }
        private string _ContactCity;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string ContactCity {
            get {
                return _ContactCity;
            }
            set {
                this.ReportPropertyChanging("ContactCity");
                _ContactCity = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactCity");
            }
        }
        private string _ContactCountry;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string ContactCountry {
            get {
                return _ContactCountry;
            }
            set {
                this.ReportPropertyChanging("ContactCountry");
                _ContactCountry = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactCountry");
            }
        }
        private string _EventName;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string EventName {
            get {
                return _EventName;
            }
            set {
                this.ReportPropertyChanging("EventName");
                _EventName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EventName");
            }
        }
        private Nullable<System.DateTime> _StartDate;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> StartDate {
            get {
                return _StartDate;
            }
            set {
                // Each date is set on its own and stored exactly as received, null included, with
                // its own pair of notifications.
                this.ReportPropertyChanging("StartDate");
                _StartDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StartDate");
            }
        }
        private Nullable<System.DateTime> _FinishDate;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> FinishDate {
            get {
                return _FinishDate;
            }
            set {
                this.ReportPropertyChanging("FinishDate");
                _FinishDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FinishDate");
            }
        }
        /// <summary>
        /// This is one of the members CreateEvent requires, matching its IsNullable=false mapping.
        /// </summary>
        private bool _IsFinished;
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsFinished {
            get {
                return _IsFinished;
            }
            set {
                this.ReportPropertyChanging("IsFinished");
                _IsFinished = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsFinished");
            }
        }
        private Nullable<decimal> _CurrencyTotal;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> CurrencyTotal {
            get {
                return _CurrencyTotal;
            }
            set {
                // SetValidValue returns the decimal or null unchanged, without any rounding.
                this.ReportPropertyChanging("CurrencyTotal");
                _CurrencyTotal = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CurrencyTotal");
            }
        }
        private string _Memo;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Memo {
            get {
                return _Memo;
            }
            set {
                this.ReportPropertyChanging("Memo");
                _Memo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Memo");
            }
        }
    }
}
