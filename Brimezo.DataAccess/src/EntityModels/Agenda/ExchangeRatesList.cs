/*
 * Defines the ExchangeRatesList entity: a change-tracked row holding a key, two required flags,
 * two currency code strings, a rate date and two nullable decimals. Every setter reports the
 * change to the tracker before and after storing the value. Nothing in the class computes or
 * checks one value against another, so whatever is assigned is kept as given.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Brimezo.DataAccess.EntityModels.Agenda {
    /// <summary>
    /// The attribute order here differs from the sibling entities, but the order of attributes has
    /// no effect on serialization or mapping.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="ExchangeRatesList")]
    public class ExchangeRatesList : EntityObject {
        public static ExchangeRatesList CreateExchangeRatesList(long id, bool mark, bool @lock) {
            return new ExchangeRatesList() { ID = id, Mark = mark, Lock = @lock };
        }
    
        private long _ID;
        /// <summary>
        /// DataMember appears before the key attribute here, with the same effect as in the other
        /// entities: ID is both serialized and used as the entity key.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public long ID {
            get {
                return _ID;
            }
            set {
                this.ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID");
            }
        }
        private bool _Mark;
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public bool Mark {
            get {
                return _Mark;
            }
            set {
                this.ReportPropertyChanging("Mark");
                _Mark = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Mark");
            }
        }
        private bool _Lock;
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public bool Lock {
            get {
                return _Lock;
            }
            set {
                this.ReportPropertyChanging("Lock");
                _Lock = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Lock");
            }
        }
        private string _CurrencyIsoCode;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string CurrencyIsoCode {
            get {
                return _CurrencyIsoCode;
            }
            set {
                this.ReportPropertyChanging("CurrencyIsoCode");
                // Both code strings pass true to SetValidValue, so null is accepted and no length
                // or format check is made here.
                _CurrencyIsoCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CurrencyIsoCode");
            }
        }
        private Nullable<System.DateTime> _RateDate;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> RateDate {
            get {
                return _RateDate;
            }
            set {
                // A null RateDate is stored as is; the setter applies no date range.
                this.ReportPropertyChanging("RateDate");
                _RateDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RateDate");
            }
        }
        private Nullable<decimal> _Amount;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> Amount {
            get {
                return _Amount;
            }
            set {
                // Amount and Rate are independent nullable decimals. Assigning one does not update
                // the other, and each raises its own change notifications.
                this.ReportPropertyChanging("Amount");
                _Amount = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Amount");
            }
        }
        private Nullable<decimal> _Rate;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> Rate {
            get {
                return _Rate;
            }
            set {
                this.ReportPropertyChanging("Rate");
                _Rate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Rate");
            }
        }
        private string _HomeCurrencyIsoCode;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string HomeCurrencyIsoCode {
            get {
                return _HomeCurrencyIsoCode;
            }
            set {
                this.ReportPropertyChanging("HomeCurrencyIsoCode");
                _HomeCurrencyIsoCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("HomeCurrencyIsoCode");
            }
        }
    }
}
