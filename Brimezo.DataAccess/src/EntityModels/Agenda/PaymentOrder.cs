/*
 * Represents a payment order as an Entity Framework entity: a key, two flags, a bulk flag, an
 * integer status, optional bank account details, two optional dates and a currency code. Every
 * property setter wraps its field write between ReportPropertyChanging and ReportPropertyChanged,
 * so an object context tracking the instance records the old and new values. CreatePaymentOrder
 * fills the non-nullable properties in one call, and the nullable ones stay null until set. The
 * DataContract attribute with IsReference keeps shared object references intact when serialized.
 */
namespace Brimezo.DataAccess.EntityModels.Agenda
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityType(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="PaymentOrder")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public class PaymentOrder : EntityObject
    {
        public static PaymentOrder CreatePaymentOrder(long id, bool mark, bool @lock, bool isBulk, int status)
        {
            return new PaymentOrder {
                ID = id, 
                Mark = mark, 
                Lock = @lock, 
                IsBulk = isBulk, 
                Status = status
            };
        }
        
        private long _ID;
        /// <summary>
        /// EntityKeyProperty marks ID as the entity key, and Entity Framework refuses a change to
        /// the key of an entity that a context is already tracking.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public long ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // The changing notice must come before the field write so the tracker can take the
                // original value first. Writing first would record the new value as the original.
                this.ReportPropertyChanging("ID");
                // For a value type, SetValidValue returns the value unchanged.
                this._ID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID");
            }
        }
        
        private bool _Mark;
        [EdmScalarProperty(IsNullable=false)]
        [DataMember()]
        public bool Mark
        {
            get
            {
                return this._Mark;
            }
            set
            {
                this.ReportPropertyChanging("Mark");
                this._Mark = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Mark");
            }
        }
        
        private bool _Lock;
        [EdmScalarProperty(IsNullable=false)]
        [DataMember()]
        public bool Lock
        {
            get
            {
                return this._Lock;
            }
            set
            {
                this.ReportPropertyChanging("Lock");
                this._Lock = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Lock");
            }
        }
        
        /// <summary>
        /// Unlike the flags, this key may be null, and SetValidValue passes a null through
        /// unchanged.
        /// </summary>
        private Nullable<long> _BankAccountID;
        [EdmScalarProperty()]
        [DataMember()]
        public Nullable<long> BankAccountID
        {
            get
            {
                return this._BankAccountID;
            }
            set
            {
                this.ReportPropertyChanging("BankAccountID");
                this._BankAccountID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BankAccountID");
            }
        }
        
        private bool _IsBulk;
        [EdmScalarProperty(IsNullable=false)]
        [DataMember()]
        public bool IsBulk
        {
            get
            {
                return this._IsBulk;
            }
            set
            {
                this.ReportPropertyChanging("IsBulk");
                this._IsBulk = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsBulk");
            }
        }
        
        /// <summary>
        /// Status is a raw integer with no range check here, so any int is stored as given.
        /// </summary>
        private int _Status;
        [EdmScalarProperty(IsNullable=false)]
        [DataMember()]
        public int Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this.ReportPropertyChanging("Status");
                this._Status = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Status");
            }
        }
        
        private string _AccountPrefix;
        [EdmScalarProperty()]
        [DataMember()]
        public string AccountPrefix
        {
            get
            {
                return this._AccountPrefix;
            }
            set
            {
                this.ReportPropertyChanging("AccountPrefix");
                // The second argument marks the column as nullable, so null is stored. With false,
                // a null would raise a ConstraintException.
                this._AccountPrefix = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AccountPrefix");
            }
        }
        
        /// <summary>
        /// Follows the same nullable-string pattern as AccountPrefix, so null and empty strings are
        /// both accepted.
        /// </summary>
        private string _AccountNumber;
        [EdmScalarProperty()]
        [DataMember()]
        public string AccountNumber
        {
            get
            {
                return this._AccountNumber;
            }
            set
            {
                this.ReportPropertyChanging("AccountNumber");
                this._AccountNumber = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AccountNumber");
            }
        }
        
        /// <summary>
        /// Optional, and stored exactly as assigned, with no format or length check in this class.
        /// </summary>
        private string _BankCode;
        [EdmScalarProperty()]
        [DataMember()]
        public string BankCode
        {
            get
            {
                return this._BankCode;
            }
            set
            {
                this.ReportPropertyChanging("BankCode");
                this._BankCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BankCode");
            }
        }
        
        /// <summary>
        /// A nullable string with no validation of IBAN structure or check digits at this level.
        /// </summary>
        private string _Iban;
        [EdmScalarProperty()]
        [DataMember()]
        public string Iban
        {
            get
            {
                return this._Iban;
            }
            set
            {
                this.ReportPropertyChanging("Iban");
                this._Iban = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Iban");
            }
        }
        
        /// <summary>
        /// Stored as given. Format checks, if any, must happen before assignment.
        /// </summary>
        private string _Swift;
        [EdmScalarProperty()]
        [DataMember()]
        public string Swift
        {
            get
            {
                return this._Swift;
            }
            set
            {
                this.ReportPropertyChanging("Swift");
                this._Swift = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Swift");
            }
        }
        
        /// <summary>
        /// Nullable, so an order can exist without an origin date. The date's Kind is not adjusted
        /// here.
        /// </summary>
        private Nullable<System.DateTime> _OriginDate;
        [EdmScalarProperty()]
        [DataMember()]
        public Nullable<System.DateTime> OriginDate
        {
            get
            {
                return this._OriginDate;
            }
            set
            {
                this.ReportPropertyChanging("OriginDate");
                this._OriginDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OriginDate");
            }
        }
        
        /// <summary>
        /// Independent of OriginDate. Nothing here enforces any ordering between the two dates.
        /// </summary>
        private Nullable<System.DateTime> _PayDate;
        [EdmScalarProperty()]
        [DataMember()]
        public Nullable<System.DateTime> PayDate
        {
            get
            {
                return this._PayDate;
            }
            set
            {
                this.ReportPropertyChanging("PayDate");
                this._PayDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PayDate");
            }
        }
        
        /// <summary>
        /// Optional, and not checked against any currency list, so any string or null is kept.
        /// </summary>
        private string _CurrencyIsoCode;
        [EdmScalarProperty()]
        [DataMember()]
        public string CurrencyIsoCode
        {
            get
            {
                return this._CurrencyIsoCode;
            }
            set
            {
                this.ReportPropertyChanging("CurrencyIsoCode");
                this._CurrencyIsoCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CurrencyIsoCode");
            }
        }
    }
}
