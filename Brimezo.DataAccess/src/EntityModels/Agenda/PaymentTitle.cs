/*
 * Entity Framework entity for a coded payment title. It holds a key, two required flags and an
 * optional code and name, and each setter wraps its assignment in change reports to the inherited
 * EntityObject tracking. CreatePaymentTitle fills the three non-nullable properties and leaves
 * Code and Name null.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Brimezo.DataAccess.EntityModels.Agenda
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="PaymentTitle")]
    public class PaymentTitle : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Runs the normal setters through the object initializer. Example: CreatePaymentTitle(3,
        /// true, false) gives ID 3, Mark true, Lock false, and Code and Name null.
        /// </summary>
        public static PaymentTitle CreatePaymentTitle(global::System.Int64 id, global::System.Boolean mark, global::System.Boolean @lock)
        {
            return new PaymentTitle() { ID = id, Mark = mark, Lock = @lock };
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// Entity key for the title. [DataMember()] is the same attribute as the
        /// DataMemberAttribute form on the other properties.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int64 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        /// <summary>
        /// Backing fields declared after the ID property. Their position does not matter, since the
        /// mapping attributes sit on the properties.
        /// </summary>
        private global::System.Int64 _ID;
        private bool _Mark;
        private bool _Lock;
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
        /// <summary>
        /// Code and Name accept null through SetValidValue(value, true); nothing here requires Code
        /// to be unique or non-empty.
        /// </summary>
        private string _Code;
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
                _Code = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Code");
            }
        }
        private string _Name;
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
        #endregion
    
    }
}
