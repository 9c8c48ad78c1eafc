/*
 * Represents an EventTypes entity of the infoModel with a key, the required Mark and Lock flags,
 * and a nullable Name. CreateEventTypes sets the required values through the setters. Every setter
 * reports the change to Entity Framework before and after writing its field.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Brimezo.DataAccess.EntityModels.Info
{
    #region Entities
    /// <summary>
    /// IsReference=true keeps object identity when a graph containing this entity is serialized
    /// with DataContractSerializer.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName = "infoModel", Name = "EventTypes")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class EventTypes : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new EventTypes object.
        /// </summary>
        ///<param name="id">Initial value of the ID property.</param>
        ///<param name="mark">Initial value of the Mark property.</param>
        ///<param name="lock">Initial value of the Lock property.</param>
        public static EventTypes CreateEventTypes(global::System.Int64 id, global::System.Boolean mark, global::System.Boolean @lock)
        {
            // Name is left null. With new EventTypes(), ID would be 0 and both flags false,
            // whereas the factory makes the caller supply all three.
            var eventType = new EventTypes();
            eventType.ID = id;
            eventType.Mark = mark;
            eventType.Lock = @lock;
            return eventType;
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
                // ID is the key, so for an entity tracked as unchanged or modified, Entity
                // Framework refuses the change here.
                ReportPropertyChanging("ID");
                // Any Int64 is stored as given, and key uniqueness is not checked here.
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
                // Reporting before the write lets the tracker save the old Mark as the original
                // value, and reporting after it marks the property modified.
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
                ReportPropertyChanging("Lock");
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
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // Passing true accepts null for Name. With false, a null assignment would become a
                // ConstraintException.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        /// <summary>
        /// Writing this field directly skips both notifications, so the context would not see the
        /// change.
        /// </summary>
        private global::System.String _Name;
        #endregion

    }

    #endregion
}
