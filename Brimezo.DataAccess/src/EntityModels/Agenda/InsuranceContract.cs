/*
 * InsuranceContract is an Entity Framework entity for one insurance contract, holding company and
 * contact details, a contract number, a validity window, an amount, contribution and cover
 * figures, an ObjectSource and ObjectID pair, and a compulsory flag. IsValid works out current
 * validity from ValidTo and the clock alone. CreateInsuranceContract fills the four non-nullable
 * columns, and every mapped setter reports the change to the tracker around its assignment.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Brimezo.DataAccess.EntityModels.Agenda
{
    /// <summary>
    /// Pojistná smlouva
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="InsuranceContract")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class InsuranceContract : EntityObject
    {
        /// <summary>
        /// IsValid is computed from ValidTo and DateTime.Now and is neither mapped nor serialized.
        /// Its result changes with the clock without any property change being reported, and it
        /// cannot be used in a LINQ to Entities query against the store.
        /// </summary>
        public Boolean IsValid
        {
            get
            {
                // A missing end date counts as open-ended, so the contract is valid indefinitely.
                if (ValidTo == null)
                    return true;
                // The comparison is against local time and includes the time of day. Example: with
                // ValidTo at the midnight that starts a day, a check at 09:00 that day gives
                // false, while ValidTo at 23:59 that day gives true until that minute passes.
                // ValidFrom is not consulted, so a contract that starts later still counts as
                // valid now.
                if (ValidTo >= DateTime.Now)
                    return true;

                return false;
            }
        }

        #region Factory Method
        /// <summary>
        /// Vytvoření nového objektu Pojistná smlouva.
        /// </summary>
        /// <param name="id">Počáteční hodnota vlastnosti ID.</param>
        /// <param name="mark">Počáteční hodnota vlastnosti Mark.</param>
        /// <param name="lock">Počáteční hodnota vlastnosti Lock.</param>
        /// <param name="compulsory">Počáteční hodnota vlastnosti Compulsory.</param>
        public static InsuranceContract CreateInsuranceContract(long id, bool mark, bool @lock, bool compulsory)
        {
            // Only the four non-nullable columns are parameters, so Compulsory must be chosen up
            // front. Dates, amounts and company data start null, and IsValid treats that state as
            // valid.
            return new InsuranceContract
                            {
                                ID = id,
                                Mark = mark,
                                Lock = @lock,
                                Compulsory = compulsory,
                            };
        }
        #endregion

        #region Primitive Properties

        /// <summary>
        /// This is the entity key, marked by EntityKeyProperty. Like every mapped property, its
        /// setter reports the change before and after the assignment so the object context records
        /// the edit.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                this.ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID");
            }
        }
        private global::System.Int64 _ID;
        /// <summary>
        /// Markér pro separaci exportních/importních dat. Tato hodnota je nastavena na true pro všechny jedinečné klíče záznamů dat v databázi při importu z centrální databáze.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean Mark
        {
            get
            {
                return _Mark;
            }
            set
            {
                this.ReportPropertyChanging("Mark");
                _Mark = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Mark");
            }
        }
        private global::System.Boolean _Mark;

        /// <summary>
        /// Lock is one of the required values in CreateInsuranceContract and cannot be null.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean Lock
        {
            get
            {
                return _Lock;
            }
            set
            {
                this.ReportPropertyChanging("Lock");
                _Lock = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Lock");
            }
        }
        private global::System.Boolean _Lock;

        /// <summary>
        /// ContactID is a nullable value that the setter stores without checking it against any
        /// contact record.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> ContactID
        {
            get
            {
                return _ContactID;
            }
            set
            {
                this.ReportPropertyChanging("ContactID");
                _ContactID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ContactID");
            }
        }
        private Nullable<global::System.Int64> _ContactID;

        /// <summary>
        /// ObjectSource and ObjectID are stored independently as nullable numbers. The setters do
        /// not require both to be set together, so either may be null while the other has a value.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<int> ObjectSource
        {
            get
            {
                return _ObjectSource;
            }
            set
            {
                this.ReportPropertyChanging("ObjectSource");
                _ObjectSource = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ObjectSource");
            }
        }
        /// <summary>
        /// _ObjectSource and the other underscore fields are the raw storage. Assigning them
        /// directly bypasses change reporting, so the context would not mark the entity modified.
        /// </summary>
        private global::System.Nullable<int> _ObjectSource;

        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<long> ObjectID
        {
            get
            {
                return _ObjectID;
            }
            set
            {
                this.ReportPropertyChanging("ObjectID");
                _ObjectID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ObjectID");
            }
        }
        private Nullable<global::System.Int64> _ObjectID;

        /// <summary>
        /// The string properties pass true to SetValidValue, which accepts null, so none of the
        /// text fields is required.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;

        /// <summary>
        /// Compulsory is a non-nullable Boolean, which is why CreateInsuranceContract takes it as a
        /// parameter; an instance created without that factory has it false.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean Compulsory
        {
            get
            {
                return _Compulsory;
            }
            set
            {
                this.ReportPropertyChanging("Compulsory");
                _Compulsory = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Compulsory");
            }
        }
        private global::System.Boolean _Compulsory;

        /// <summary>
        /// The company address is stored as five separate nullable strings, the same set of columns
        /// that FuelBuy has.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String CompanyName
        {
            get
            {
                return _CompanyName;
            }
            set
            {
                this.ReportPropertyChanging("CompanyName");
                _CompanyName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CompanyName");
            }
        }
        private global::System.String _CompanyName;

        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String CompanyStreet
        {
            get
            {
                return _CompanyStreet;
            }
            set
            {
                this.ReportPropertyChanging("CompanyStreet");
                _CompanyStreet = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CompanyStreet");
            }
        }
        private global::System.String _CompanyStreet;

        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String CompanyPsc
        {
            get
            {
                return _CompanyPsc;
            }
            set
            {
                this.ReportPropertyChanging("CompanyPsc");
                _CompanyPsc = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CompanyPsc");
            }
        }
        private global::System.String _CompanyPsc;

        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String CompanyCity
        {
            get
            {
                return _CompanyCity;
            }
            set
            {
                this.ReportPropertyChanging("CompanyCity");
                _CompanyCity = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CompanyCity");
            }
        }
        private global::System.String _CompanyCity;

        /// <summary>
        /// CompanyCountry, like the other address parts, is plain text with no lookup into a
        /// country list.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String CompanyCountry
        {
            get
            {
                return _CompanyCountry;
            }
            set
            {
                this.ReportPropertyChanging("CompanyCountry");
                _CompanyCountry = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CompanyCountry");
            }
        }
        private global::System.String _CompanyCountry;

        /// <summary>
        /// Hotline is free text, and no phone-number format is enforced here.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Hotline
        {
            get
            {
                return _Hotline;
            }
            set
            {
                this.ReportPropertyChanging("Hotline");
                _Hotline = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Hotline");
            }
        }
        private global::System.String _Hotline;

        /// <summary>
        /// ContractNo is not the key, and nothing here enforces uniqueness, so two records may
        /// carry the same number.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String ContractNo
        {
            get
            {
                return _ContractNo;
            }
            set
            {
                this.ReportPropertyChanging("ContractNo");
                _ContractNo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContractNo");
            }
        }
        private global::System.String _ContractNo;

        /// <summary>
        /// ValidFrom is stored but IsValid ignores it. The setter does not compare it with ValidTo,
        /// so a start later than the end is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ValidFrom
        {
            get
            {
                return _ValidFrom;
            }
            set
            {
                this.ReportPropertyChanging("ValidFrom");
                _ValidFrom = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ValidFrom");
            }
        }
        private Nullable<global::System.DateTime> _ValidFrom;

        /// <summary>
        /// ValidTo drives IsValid. Because IsValid is computed, changing ValidTo raises
        /// notifications only for ValidTo itself, not for IsValid.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ValidTo
        {
            get
            {
                return _ValidTo;
            }
            set
            {
                this.ReportPropertyChanging("ValidTo");
                _ValidTo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ValidTo");
            }
        }
        private Nullable<global::System.DateTime> _ValidTo;

        /// <summary>
        /// Amount and the four contribution and cover values are separate nullable decimals, and
        /// nothing in this class derives one from another.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                this.ReportPropertyChanging("Amount");
                _Amount = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Amount");
            }
        }
        private Nullable<global::System.Decimal> _Amount;

        /// <summary>
        /// The setter has no range check, so values below 0 or above 100 are stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> ContributionPercentage
        {
            get
            {
                return _ContributionPercentage;
            }
            set
            {
                this.ReportPropertyChanging("ContributionPercentage");
                _ContributionPercentage = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ContributionPercentage");
            }
        }
        private Nullable<global::System.Decimal> _ContributionPercentage;

        /// <summary>
        /// ContributionMinValue is stored independently and is not combined with
        /// ContributionPercentage anywhere in this class.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> ContributionMinValue
        {
            get
            {
                return _ContributionMinValue;
            }
            set
            {
                this.ReportPropertyChanging("ContributionMinValue");
                _ContributionMinValue = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ContributionMinValue");
            }
        }
        private Nullable<global::System.Decimal> _ContributionMinValue;

        /// <summary>
        /// CoverPercentage and CoverValue are both nullable and independent, so either, both or
        /// neither may be set.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> CoverPercentage
        {
            get
            {
                return _CoverPercentage;
            }
            set
            {
                this.ReportPropertyChanging("CoverPercentage");
                _CoverPercentage = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CoverPercentage");
            }
        }
        private Nullable<global::System.Decimal> _CoverPercentage;

        /// <summary>
        /// A null assigned here is stored as null; SetValidValue does not turn it into zero.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> CoverValue
        {
            get
            {
                return _CoverValue;
            }
            set
            {
                this.ReportPropertyChanging("CoverValue");
                _CoverValue = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CoverValue");
            }
        }
        private Nullable<global::System.Decimal> _CoverValue;

        #endregion
    }
}
