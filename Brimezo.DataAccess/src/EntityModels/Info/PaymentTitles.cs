/*
 * Holds a PaymentTitles row of the infoModel as a tracked Entity Framework entity with a key, the
 * required Mark and Lock flags, and the nullable strings Code and Name. CreatePaymentTitles sets
 * the required values through the setters. Every setter reports the change on both sides of its
 * field write, so a context can track it.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Brimezo.DataAccess.EntityModels.Info
{
    #region Entities
    /// <summary>
    /// Serializable allows binary serialization of the fields. DataContract with IsReference=true
    /// keeps shared references intact when DataContractSerializer writes a graph.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName = "infoModel", Name = "PaymentTitles")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class PaymentTitles : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new PaymentTitles object.
        /// </summary>
        ///<param name="id">Initial value of the ID property.</param>
        ///<param name="mark">Initial value of the Mark property.</param>
        ///<param name="lock">Initial value of the Lock property.</param>
        public static PaymentTitles CreatePaymentTitles(global::System.Int64 id, global::System.Boolean mark, global::System.Boolean @lock)
        {
            // Code and Name are left null, which their columns allow.
            var paymentTitles = new PaymentTitles();
            paymentTitles.ID = id;
            paymentTitles.Mark = mark;
            paymentTitles.Lock = @lock;
            return paymentTitles;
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
                // ID is the key, so Entity Framework refuses the change at this call once the
                // entity is tracked as unchanged or modified.
                ReportPropertyChanging("ID");
                // Any Int64 is stored, including 0, and the setter does no uniqueness check.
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
                // This must run before the write so the tracker can keep the old Mark as the
                // original value.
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
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                ReportPropertyChanging("Code");
                // The nullable overload lets Code be set to null, and no length or format check
                // applies.
                _Code = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Code");
            }
        }
        private global::System.String _Code;
        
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
                // This is reported after the write, so a PropertyChanged handler reads the new
                // Name.
                ReportPropertyChanged("Name");
            }
        }
        /// <summary>
        /// Assigning this field directly skips change tracking, so the context would not save the
        /// new Name.
        /// </summary>
        private global::System.String _Name;
        #endregion

    }

    #endregion
}
