/*
 * Defines the FuelType entity as a change-tracked record with a key, two required flags, a fuel
 * code and a name. Each setter brackets the field write with change reports so a tracking
 * ObjectContext can record the original and the modified value.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Brimezo.DataAccess.EntityModels.Agenda {
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="FuelType")]
    public class FuelType : EntityObject {
        /// <summary>
        /// Sets only the non-nullable members. FuelCode and Name stay null until they are assigned
        /// or loaded.
        /// </summary>
        public static FuelType CreateFuelType(long id, bool mark, bool @lock) {
            return new FuelType() { ID = id, Mark = mark, Lock = @lock };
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
        /// <summary>
        /// No uniqueness of FuelCode is enforced in this class, and any value, null included, is
        /// stored.
        /// </summary>
        private string _FuelCode;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string FuelCode {
            get {
                return _FuelCode;
            }
            set {
                this.ReportPropertyChanging("FuelCode");
                _FuelCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FuelCode");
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
                // Like FuelCode, Name passes true to SetValidValue, which allows null.
                _Name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Name");
            }
        }
    }
}
