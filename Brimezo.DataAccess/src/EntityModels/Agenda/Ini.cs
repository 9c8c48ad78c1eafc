/*
 * Defines the Ini entity as a change-tracked record keyed by ID. It has a required int Code, a
 * required long UserID and an optional string Value. Unlike the other entities here, it has no
 * Mark or Lock flags.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Brimezo.DataAccess.EntityModels.Agenda {
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="Ini")]
    public class Ini : EntityObject {
        /// <summary>
        /// The factory requires Code and UserID alongside the key because both are mapped as
        /// non-nullable. Value stays null.
        /// </summary>
        public static Ini CreateIni(long id, int code, long userID) {
            return new Ini() { ID = id, Code = code, UserID = userID };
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
        private int _Code;
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public int Code {
            get {
                return _Code;
            }
            set {
                this.ReportPropertyChanging("Code");
                _Code = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Code");
            }
        }
        private long _UserID;
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public long UserID {
            get {
                return _UserID;
            }
            set {
                this.ReportPropertyChanging("UserID");
                _UserID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UserID");
            }
        }
        private string _Value;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Value {
            get {
                return _Value;
            }
            set {
                this.ReportPropertyChanging("Value");
                // Value accepts null because of the true argument, so reading it may return null
                // even for a stored row.
                _Value = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Value");
            }
        }
    }
}
