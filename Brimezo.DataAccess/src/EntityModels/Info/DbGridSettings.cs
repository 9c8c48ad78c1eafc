/*
 * Holds one DbGridSettings row of the infoModel as a tracked Entity Framework entity, pairing a
 * required UserID and an optional GridCode string with a byte array State. CreateDbGridSettings
 * sets the key, the Mark and Lock flags and UserID through the setters, and each setter reports
 * the change around the field write. State is the one property whose getter passes through
 * StructuralObject.GetValidValue instead of returning the field, so callers get a copy rather than
 * the stored array.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Brimezo.DataAccess.EntityModels.Info
{
    #region Entities
    [EdmEntityTypeAttribute(NamespaceName = "infoModel", Name = "DbGridSettings")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class DbGridSettings : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new DbGridSettings object.
        /// </summary>
        ///<param name="id">Initial value of the ID property.</param>
        ///<param name="mark">Initial value of the Mark property.</param>
        ///<param name="lock">Initial value of the Lock property.</param>
        ///<param name="userID">Initial value of the UserID property.</param>
        public static DbGridSettings CreateDbGridSettings(global::System.Int64 id, global::System.Boolean mark, global::System.Boolean @lock, global::System.Int64 userID)
        {
            // UserID is required here because its column is IsNullable=false, while GridCode and
            // State start as null.
            var gridSettings = new DbGridSettings();
            gridSettings.ID = id;
            gridSettings.Mark = mark;
            gridSettings.Lock = @lock;
            gridSettings.UserID = userID;
            return gridSettings;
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
                // Once the entity is tracked as unchanged or modified, Entity Framework rejects a
                // change to the key at this call, so set ID before attaching.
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
                // The setter does no comparison, so assigning the current Lock value still reports
                // a change.
                ReportPropertyChanging("Lock");
                _Lock = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Lock");
            }
        }
        private global::System.Boolean _Lock;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                ReportPropertyChanging("UserID");
                // Any Int64 is accepted, including 0, and the setter does not verify that a
                // matching user exists.
                _UserID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserID");
            }
        }
        private global::System.Int64 _UserID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String GridCode
        {
            get
            {
                return _GridCode;
            }
            set
            {
                ReportPropertyChanging("GridCode");
                // GridCode is a nullable string, so assigning null clears it without error.
                _GridCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GridCode");
            }
        }
        private global::System.String _GridCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Byte[] State
        {
            get
            {
                // Entity Framework returns a copy of the array, so changing its bytes in place
                // neither alters the entity nor marks it modified. To record a change, assign a
                // new array to State.
                return StructuralObject.GetValidValue(_State);
            }
            set
            {
                ReportPropertyChanging("State");
                // Null is accepted because isNullable is true, and assigning it clears the stored
                // bytes.
                _State = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("State");
            }
        }
        /// <summary>
        /// The entity's own reference to the bytes is held here, and in this class only the setter
        /// replaces it.
        /// </summary>
        private global::System.Byte[] _State;
        #endregion

    }

    #endregion
}
