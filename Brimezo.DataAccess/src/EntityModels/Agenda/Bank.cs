/*
 * Defines the Bank entity that Entity Framework loads from and saves to the Bank type of the
 * Agenda conceptual model. It holds a key, two required flags and five nullable text columns.
 * CreateBank fills only the three non-nullable columns and leaves every string null. Each setter
 * runs the same sequence: a partial Changing hook, ReportPropertyChanging, the field write through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook. That order
 * lets an attached ObjectContext record the old value before it is overwritten. The DataContract
 * (IsReference=true) and DataMember attributes let the entity be serialized with object references
 * preserved.
 */
namespace Brimezo.DataAccess.EntityModels.Agenda
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="Bank")]
    public partial class Bank : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Bank object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mark">Initial value of the Mark property.</param>
        /// <param name="lock">Initial value of the Lock property.</param>
        public static Bank CreateBank(global::System.Int64 id, global::System.Boolean mark, global::System.Boolean @lock)
        {
            // Values are assigned through the public setters rather than the backing fields, so
            // even this new, detached object raises property-change notifications for each of the
            // three assignments.
            Bank bank = new Bank();
            bank.ID = id;
            bank.Mark = mark;
            // The parameter is written @lock only because lock is a C# keyword; it feeds the Lock
            // property like any other argument.
            bank.Lock = @lock;
            return bank;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// ID is the entity key (EntityKeyProperty=true), so the context identifies the row by it.
        /// Once the entity is tracked in an unchanged or modified state, the change tracker rejects
        /// a new ID, so assign it before attaching.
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
                // The Changing hook runs before any notification, so a partial implementation that
                // throws here stops the assignment with nothing recorded. If no implementation
                // exists, C# drops the call entirely.
                OnIDChanging(value);
                // ReportPropertyChanging must precede the write so the tracker can capture the old
                // value, and ReportPropertyChanged must follow it. Reordering or removing either
                // call breaks change tracking for this property.
                ReportPropertyChanging("ID");
                // For a value type, SetValidValue returns the argument unchanged, so the field
                // receives the value exactly as passed.
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
                OnIDChanged();
            }
        }
        /// <summary>
        /// Only the getter reads this field directly; writing it from elsewhere in the class would
        /// skip both notifications and leave the context unaware of the change.
        /// </summary>
        private global::System.Int64 _ID;
        partial void OnIDChanging(global::System.Int64 value);
        partial void OnIDChanged();


        /// <summary>
        /// A required bool column. An instance made with new instead of CreateBank starts with
        /// false here, because that is the default of bool.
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
                OnMarkChanging(value);
                ReportPropertyChanging("Mark");
                _Mark = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Mark");
                OnMarkChanged();
            }
        }
        private global::System.Boolean _Mark;
        partial void OnMarkChanging(global::System.Boolean value);
        partial void OnMarkChanged();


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
                OnLockChanging(value);
                ReportPropertyChanging("Lock");
                _Lock = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Lock");
                OnLockChanged();
            }
        }
        private global::System.Boolean _Lock;
        partial void OnLockChanging(global::System.Boolean value);
        partial void OnLockChanged();

        #endregion

        #region Primitive Properties


        /// <summary>
        /// String columns from here on are nullable in the model, which is why their setters pass
        /// true as the second argument of SetValidValue. With false, assigning null would throw
        /// instead of storing a database null.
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
                OnInternalCodeChanging(value);
                ReportPropertyChanging("InternalCode");
                _InternalCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("InternalCode");
                OnInternalCodeChanged();
            }
        }
        private global::System.String _InternalCode;
        /// <summary>
        /// The hook pair lets another part of this partial class react to InternalCode edits. A
        /// Changed implementation runs after the field already holds the new value.
        /// </summary>
        partial void OnInternalCodeChanging(global::System.String value);
        partial void OnInternalCodeChanged();


        /// <summary>
        /// The setter checks only nullability, not length, format or uniqueness. Any such limit in
        /// the store surfaces only when changes are saved.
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
                OnBankCodeChanging(value);
                ReportPropertyChanging("BankCode");
                _BankCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BankCode");
                OnBankCodeChanged();
            }
        }
        private global::System.String _BankCode;
        partial void OnBankCodeChanging(global::System.String value);
        partial void OnBankCodeChanged();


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
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();


        /// <summary>
        /// Stored as free text; null and an empty string are kept distinct, because SetValidValue
        /// passes both through unchanged.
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
                OnSwiftChanging(value);
                ReportPropertyChanging("Swift");
                _Swift = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Swift");
                OnSwiftChanged();
            }
        }
        private global::System.String _Swift;
        partial void OnSwiftChanging(global::System.String value);
        partial void OnSwiftChanged();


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
                OnCountryCodeChanging(value);
                ReportPropertyChanging("CountryCode");
                _CountryCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CountryCode");
                OnCountryCodeChanged();
            }
        }
        private global::System.String _CountryCode;
        partial void OnCountryCodeChanging(global::System.String value);
        partial void OnCountryCodeChanged();


        /// <summary>
        /// The last mapped column follows the same nullable-string pattern; a Changed hook, if
        /// implemented, sees the new value already stored.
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
                OnIcoChanging(value);
                ReportPropertyChanging("Ico");
                _Ico = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Ico");
                OnIcoChanged();
            }
        }
        private global::System.String _Ico;
        partial void OnIcoChanging(global::System.String value);
        partial void OnIcoChanged();

        #endregion
    }
}
