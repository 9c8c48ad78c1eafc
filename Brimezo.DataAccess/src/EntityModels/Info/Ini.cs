/*
 * Maps an Ini entity of the infoModel with a key, a required integer Code, a required UserID and a
 * nullable string Value. Unlike the sibling entities, it has no Mark or Lock flags. CreateIni sets
 * the three required values through the setters, and each setter reports the change to Entity
 * Framework around the field write.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Brimezo.DataAccess.EntityModels.Info
{
    #region Entities
    [EdmEntityTypeAttribute(NamespaceName = "infoModel", Name = "Ini")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class Ini : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Ini object.
        /// </summary>
        ///<param name="id">Initial value of the ID property.</param>
        ///<param name="code">Initial value of the Code property.</param>
        ///<param name="userID">Initial value of the UserID property.</param>
        public static Ini CreateIni(global::System.Int64 id, global::System.Int32 code, global::System.Int64 userID)
        {
            // Value stays null until it is assigned, and Code and UserID are taken as given, with
            // no range check.
            var ini = new Ini();
            ini.ID = id;
            ini.Code = code;
            ini.UserID = userID;
            return ini;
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
                // ID is the entity key, so Entity Framework refuses this change once the instance
                // is tracked as unchanged or modified.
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
        public global::System.Int32 Code
        {
            get
            {
                return _Code;
            }
            set
            {
                // Code is an Int32 column, narrower than the Int64 key and UserID, and
                // SetValidValue passes it through unchanged.
                ReportPropertyChanging("Code");
                _Code = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Code");
            }
        }
        private global::System.Int32 _Code;
        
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
                // UserID is stored as given, including 0, with no check that it refers to an
                // existing row.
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
        public global::System.String Value
        {
            get
            {
                return _Value;
            }
            set
            {
                ReportPropertyChanging("Value");
                // Value accepts null because the nullable flag is true, and an empty string is
                // stored as a distinct value.
                _Value = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Value");
            }
        }
        /// <summary>
        /// Writing this field directly bypasses tracking, so the change would not be saved.
        /// </summary>
        private global::System.String _Value;
        #endregion

    }

    #endregion
}
