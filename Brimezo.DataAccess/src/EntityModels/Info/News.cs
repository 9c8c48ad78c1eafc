/*
 * Represents a News entity of the infoModel with the key ID, the required Mark and Lock flags, a
 * nullable integer KindOf, and the nullable strings Version, Name, Title and RefNumber. CreateNews
 * sets only the key and the two flags, so every other property starts out null. Each setter calls
 * ReportPropertyChanging, stores the value through StructuralObject.SetValidValue, and then calls
 * ReportPropertyChanged, which is how a tracking ObjectContext records the edit.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Brimezo.DataAccess.EntityModels.Info
{
    #region Entities
    /// <summary>
    /// Entity Framework maps this class by the NamespaceName and Name given here, and they must
    /// match the conceptual model.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName = "infoModel", Name = "News")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class News : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new News object.
        /// </summary>
        ///<param name="id">Initial value of the ID property.</param>
        ///<param name="mark">Initial value of the Mark property.</param>
        ///<param name="lock">Initial value of the Lock property.</param>
        public static News CreateNews(global::System.Int64 id, global::System.Boolean mark, global::System.Boolean @lock)
        {
            // The values go through the setters, so even this detached instance raises
            // PropertyChanged for each assignment.
            var news = new News();
            news.ID = id;
            news.Mark = mark;
            news.Lock = @lock;
            return news;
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
                // ID is a key property. Entity Framework rejects a change here for an entity
                // tracked as unchanged or modified, so set ID before attaching.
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
                // No equality check comes before the notifications, so assigning the current Lock
                // value still reports a change.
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
        public Nullable<global::System.Int32> KindOf
        {
            // Null means no KindOf has been assigned, and CreateNews never sets it.
            get
            {
                return _KindOf;
            }
            set
            {
                ReportPropertyChanging("KindOf");
                // The Nullable<int> overload accepts both null and any Int32, and nothing checks
                // which kinds exist.
                _KindOf = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KindOf");
            }
        }
        private Nullable<global::System.Int32> _KindOf;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Version
        {
            get
            {
                return _Version;
            }
            set
            {
                ReportPropertyChanging("Version");
                // Version is stored as a string and is not parsed. Null is accepted because the
                // nullable flag is true.
                _Version = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Version");
            }
        }
        private global::System.String _Version;
        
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
                // Name follows the same nullable string rule as Version, and null and empty values
                // are stored as given.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                ReportPropertyChanging("Title");
                // Title is a separate column from Name, and the setter copies nothing between
                // them.
                _Title = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Title");
            }
        }
        private global::System.String _Title;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String RefNumber
        {
            get
            {
                return _RefNumber;
            }
            set
            {
                ReportPropertyChanging("RefNumber");
                // This is reported only after the field holds the new RefNumber, so listeners read
                // the updated value.
                _RefNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RefNumber");
            }
        }
        /// <summary>
        /// Writing this field directly skips both notifications, so the tracker never sees the
        /// change.
        /// </summary>
        private global::System.String _RefNumber;
        #endregion

    }

    #endregion
}
