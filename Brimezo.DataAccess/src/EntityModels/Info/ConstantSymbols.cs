/*
 * Holds one ConstantSymbols row of the infoModel as an Entity Framework entity object, with a long
 * key, two required booleans, and the nullable strings Code and Title. CreateConstantSymbols
 * builds an instance with the required values. Each property setter wraps its assignment in change
 * notifications, so a context that tracks the object can detect and save edits.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Brimezo.DataAccess.EntityModels.Info
{
    #region Entities
    /// <summary>
    /// Entity Framework matches the Name given here, not the class name, against the conceptual
    /// model.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName = "infoModel", Name = "ConstantSymbols")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class ConstantSymbols : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ConstantSymbols object.
        /// </summary>
        ///<param name="id">Initial value of the ID property.</param>
        ///<param name="mark">Initial value of the Mark property.</param>
        ///<param name="lock">Initial value of the Lock property.</param>
        public static ConstantSymbols CreateConstantSymbols(global::System.Int64 id, global::System.Boolean mark, global::System.Boolean @lock)
        {
            // A new instance is detached, so the setter notifications below reach no context yet
            // and only raise PropertyChanged for any subscribers.
            var constantSymbols = new ConstantSymbols();
            constantSymbols.ID = id;
            constantSymbols.Mark = mark;
            constantSymbols.Lock = @lock;
            return constantSymbols;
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
                // ID is the key, so once the entity is tracked as unchanged or modified, Entity
                // Framework refuses the change at this call. Set ID before attaching.
                ReportPropertyChanging("ID");
                // Int64 allows every value, including 0 and negatives, and the setter does no
                // range check of its own.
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
                // Both notifications fire even if Lock already holds the new value.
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
                // Code may be null because the nullable flag is true. The setter checks neither
                // length nor uniqueness.
                _Code = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Code");
            }
        }
        /// <summary>
        /// The getter reads _Code, and assigning it directly inside the class would skip change
        /// tracking.
        /// </summary>
        private global::System.String _Code;
        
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
                // Title follows the same nullable rule as Code, and an empty string is stored as a
                // distinct value from null.
                _Title = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Title");
            }
        }
        private global::System.String _Title;
        #endregion

    }

    #endregion
}
