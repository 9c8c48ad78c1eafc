/*
 * Entity Framework entity with a long key and two non-nullable bool flags, serializable by data
 * contract. Each setter stores the value between ReportPropertyChanging and ReportPropertyChanged,
 * so the context tracking the object records the edit.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Brimezo.DataAccess.EntityModels.Agenda {
    /// <summary>
    /// Energy meter of the agenda. Only the key and the Mark and Lock flags are kept.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="EnergyMeter")]
    public class EnergyMeter : EntityObject {
        private long _ID;
        /// <summary>
        /// EntityKeyProperty makes ID the key by which the context identifies and matches this
        /// object.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long ID {
            get {
                return _ID;
            }
            set {
                // Changing is reported before the store so the tracker still sees the old value;
                // changed after it marks the property modified.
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
                // On a new object Mark, like Lock, is false until set.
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
    }
}
