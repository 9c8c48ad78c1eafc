/*
 * Maps one row of the Banks entity set in the infoModel conceptual model to a change-tracked
 * Entity Framework object. CreateBanks fills the three non-nullable columns through the public
 * setters. Every setter brackets its field write with ReportPropertyChanging and
 * ReportPropertyChanged, so an ObjectContext that tracks the instance learns both the original and
 * the new value. ID is the entity key, and the five string columns accept null and stay null until
 * they are assigned.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Brimezo.DataAccess.EntityModels.Info
{
    #region Entities
    
    /// <summary>
    /// Entity Framework maps the class by the NamespaceName and Name given here, so they must match
    /// the conceptual model. IsReference=true makes DataContractSerializer keep object identity, so
    /// a Banks instance reached twice in a graph is written once and then referenced.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="infoModel", Name="Banks")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Banks : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Banks object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mark">Initial value of the Mark property.</param>
        /// <param name="lock">Initial value of the Lock property.</param>
        public static Banks CreateBanks(global::System.Int64 id, global::System.Boolean mark, global::System.Boolean @lock)
        {
            // The values go through the setters rather than the fields, so the same notifications
            // run as for any later change. The string columns are left null, which their
            // attributes permit.
            Banks banks = new Banks();
            banks.ID = id;
            banks.Mark = mark;
            banks.Lock = @lock;
            return banks;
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
                // ID is the entity key, so Entity Framework rejects this change for an instance
                // the context tracks as unchanged or modified. Assign ID before attaching.
                ReportPropertyChanging("ID");
                // For Int64, SetValidValue hands the value straight back, so any Int64 is stored,
                // including 0 or a negative number.
                _ID = StructuralObject.SetValidValue(value);
                // This runs only after the field holds the new value, so the tracker marks ID
                // modified and PropertyChanged listeners read the new value.
                ReportPropertyChanged("ID");
            }
        }
        /// <summary>
        /// Writing _ID directly from inside the class skips both notifications, so the tracker
        /// would miss the change.
        /// </summary>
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
                // Reporting before the write lets the change tracker record the old Mark as the
                // original value. Skipping either call would leave the edit unnoticed by the
                // tracker.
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
                // The setter does not compare old and new, so assigning the current Lock value
                // still raises both notifications.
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
        public global::System.String InternalCode
        {
            get
            {
                return _InternalCode;
            }
            set
            {
                ReportPropertyChanging("InternalCode");
                // The second argument marks InternalCode as nullable, matching the bare
                // EdmScalarPropertyAttribute, so null is stored as is. With false, a null
                // assignment would throw a ConstraintException.
                _InternalCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("InternalCode");
            }
        }
        private global::System.String _InternalCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String BankCode
        {
            get
            {
                return _BankCode;
            }
            set
            {
                ReportPropertyChanging("BankCode");
                // BankCode follows the same nullable rule as InternalCode. Null and the empty
                // string are both accepted and kept distinct.
                _BankCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BankCode");
            }
        }
        private global::System.String _BankCode;
        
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
        public global::System.String Swift
        {
            get
            {
                return _Swift;
            }
            set
            {
                ReportPropertyChanging("Swift");
                // Swift gets no format or length check here; any string or null is stored as
                // given.
                _Swift = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Swift");
            }
        }
        private global::System.String _Swift;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String CountryCode
        {
            get
            {
                return _CountryCode;
            }
            set
            {
                ReportPropertyChanging("CountryCode");
                _CountryCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CountryCode");
            }
        }
        private global::System.String _CountryCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Ico
        {
            get
            {
                return _Ico;
            }
            set
            {
                ReportPropertyChanging("Ico");
                _Ico = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Ico");
            }
        }
        private global::System.String _Ico;
        #endregion
    }
    
    #endregion
}
