/*
 * Defines the InsuranceEventAmount entity, a change-tracked row with a key, two required flags, an
 * optional EventID number, a description and several currency figures. Each setter reports the
 * change before and after the write, so an ObjectContext records both values. No member is derived
 * from another in this class: domestic total, foreign total, exchange rate and amount are each
 * stored as assigned.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Brimezo.DataAccess.EntityModels.Agenda {
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="InsuranceEventAmount")]
    public class InsuranceEventAmount : EntityObject {
        /// <summary>
        /// Sets only ID, Mark and Lock, leaving EventID and every decimal and string null on the
        /// new instance.
        /// </summary>
        public static InsuranceEventAmount CreateInsuranceEventAmount(long id, bool mark, bool @lock) {
            return new InsuranceEventAmount() { ID = id, Mark = mark, Lock = @lock };
        }
    
        private long _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
        /// <summary>
        /// A nullable number that is stored without loading or checking any Event, so it may be
        /// null or point to any value.
        /// </summary>
        private Nullable<long> _EventID;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<long> EventID {
            get {
                return _EventID;
            }
            set {
                this.ReportPropertyChanging("EventID");
                _EventID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventID");
            }
        }
        private string _Description;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Description {
            get {
                return _Description;
            }
            set {
                this.ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        /// <summary>
        /// Setting CurrencyTotalDomestic does not recompute CurrencyTotalForeign from ExchangeRate,
        /// or the reverse. Callers must keep these values consistent themselves.
        /// </summary>
        private Nullable<decimal> _CurrencyTotalDomestic;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> CurrencyTotalDomestic {
            get {
                return _CurrencyTotalDomestic;
            }
            set {
                this.ReportPropertyChanging("CurrencyTotalDomestic");
                _CurrencyTotalDomestic = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CurrencyTotalDomestic");
            }
        }
        private Nullable<decimal> _CurrencyTotalForeign;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> CurrencyTotalForeign {
            get {
                return _CurrencyTotalForeign;
            }
            set {
                this.ReportPropertyChanging("CurrencyTotalForeign");
                _CurrencyTotalForeign = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CurrencyTotalForeign");
            }
        }
        private Nullable<decimal> _ExchangeRate;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> ExchangeRate {
            get {
                return _ExchangeRate;
            }
            set {
                this.ReportPropertyChanging("ExchangeRate");
                _ExchangeRate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ExchangeRate");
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
                // Passing true allows a null currency code, and no format check is applied here.
                _CurrencyIsoCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CurrencyIsoCode");
            }
        }
        private Nullable<decimal> _CurrencyAmount;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> CurrencyAmount {
            get {
                return _CurrencyAmount;
            }
            set {
                this.ReportPropertyChanging("CurrencyAmount");
                // CurrencyAmount is stored exactly as given, null included, with its own pair of
                // change notifications.
                _CurrencyAmount = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CurrencyAmount");
            }
        }
    }
}
