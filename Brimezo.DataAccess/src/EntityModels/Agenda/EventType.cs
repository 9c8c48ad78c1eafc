/*
 * Defines the EventType entity as a change-tracked record with a key, two required flags and an
 * optional name. Its setters follow the same notify, validate and notify order, so an
 * ObjectContext can record the original values.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Brimezo.DataAccess.EntityModels.Agenda {
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="EventType")]
    public class EventType : EntityObject {
        /// <summary>
        /// Only the three non-nullable members are set, so Name starts as null on a new detached
        /// instance.
        /// </summary>
        public static EventType CreateEventType(long id, bool mark, bool @lock) {
            return new EventType() { ID = id, Mark = mark, Lock = @lock };
        }
    
        private long _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long ID {
            get {
                return _ID;
            }
            set {
                this.ReportPropertyChanging("ID");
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
        private string _Name;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Name {
            get {
                return _Name;
            }
            set {
                this.ReportPropertyChanging("Name");
                // Passing true lets Name be null; false would make SetValidValue throw on null.
                _Name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Name");
            }
        }
    }
}
