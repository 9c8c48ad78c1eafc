/*
 * Maps one persisted row with an integer kind, an optional contact ID, ten nullable strings and
 * three nullable numeric values as an Entity Framework entity. Every property follows one pattern:
 * report the change under the EDM property name, store the value through
 * StructuralObject.SetValidValue, then report that the change is done, so an attached context
 * tracks edits for SaveChanges. Only ID, Mark, Lock and KindOf are non-nullable, and they are
 * exactly what the factory takes; every other column starts null.
 */
namespace Brimezo.DataAccess.EntityModels.Agenda 
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="RealEstate")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class RealEstate : EntityObject
    {
        private long _ID;
        private bool _Mark;
        private bool _Lock;
        private int _KindOf;
        private Nullable<long> _ContactID;
        private string _RealEstateCode;
        private string _Street;
        private string _Psc;
        private string _City;
        private string _Country;
        private string _Name;
        private string _LandRegister;
        private string _ParcelNumber;
        private string _EvidenceNumber;
        private string _OwnerListNumber;
        private Nullable<int> _OwnershipType;
        private Nullable<decimal> _Area;
        private Nullable<int> _Culture;

        /// <summary>
        /// Callers still need to assign the string and nullable columns afterwards. Each of those
        /// assignments goes through the setters below and raises change notifications like any
        /// later edit.
        /// </summary>
        public static RealEstate CreateRealEstate(long id, bool mark, bool @lock, int kindOf)
        {
            return new RealEstate()
                {
                    ID = id,
                    Mark = mark,
                    Lock = @lock,
                    KindOf = kindOf
                };
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public long ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // ID is the entity key, so once the entity is attached the tracker rejects a new
                // value here. Give it the key before attaching.
                ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool Mark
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
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool Lock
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
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int KindOf
        {
            get
            {
                return _KindOf;
            }
            set
            {
                ReportPropertyChanging("KindOf");
                // For a non-nullable value type, SetValidValue returns the value unchanged. There
                // is no range check, so any int is accepted for KindOf.
                _KindOf = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KindOf");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<long> ContactID
        {
            get
            {
                return _ContactID;
            }
            set
            {
                ReportPropertyChanging("ContactID");
                // A null assigned here is stored as a database NULL. Nothing in this class checks
                // that a non-null value refers to an existing record.
                _ContactID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContactID");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string RealEstateCode 
        {
            get
            {
                return _RealEstateCode;
            }
            set
            {
                ReportPropertyChanging("RealEstateCode");
                // The second argument to SetValidValue is the nullability flag. It is true for
                // every string here, so null is accepted, whereas false would make a null value
                // throw.
                _RealEstateCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RealEstateCode");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Street 
        {
            get
            {
                return _Street;
            }
            set
            {
                // The string passed to both report calls must equal the property name exactly. The
                // tracker resolves the member by that name, so renaming the property without
                // updating the string fails at runtime.
                ReportPropertyChanging("Street");
                _Street = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Street");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Psc 
        {
            get
            {
                return _Psc;
            }
            set
            {
                // No length or format check happens here. Any value, including an empty string, is
                // stored as given.
                ReportPropertyChanging("Psc");
                _Psc = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Psc");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string City 
        {
            get
            {
                return _City;
            }
            set
            {
                ReportPropertyChanging("City");
                _City = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("City");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Country 
        {
            get
            {
                return _Country;
            }
            set
            {
                ReportPropertyChanging("Country");
                _Country = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Country");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Name 
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // Name is an ordinary nullable column, separate from the key, and nothing here
                // makes it unique.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string LandRegister 
        {
            get
            {
                return _LandRegister;
            }
            set
            {
                ReportPropertyChanging("LandRegister");
                _LandRegister = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LandRegister");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ParcelNumber 
        {
            get
            {
                return _ParcelNumber;
            }
            set
            {
                ReportPropertyChanging("ParcelNumber");
                _ParcelNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ParcelNumber");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string EvidenceNumber 
        {
            get
            {
                return _EvidenceNumber;
            }
            set
            {
                ReportPropertyChanging("EvidenceNumber");
                _EvidenceNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EvidenceNumber");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string OwnerListNumber 
        {
            get
            {
                return _OwnerListNumber;
            }
            set
            {
                ReportPropertyChanging("OwnerListNumber");
                // OwnerListNumber, EvidenceNumber and ParcelNumber are strings, so leading zeros
                // and non-digit characters are kept as entered.
                _OwnerListNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OwnerListNumber");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> OwnershipType
        {
            get
            {
                return _OwnershipType;
            }
            set
            {
                ReportPropertyChanging("OwnershipType");
                // OwnershipType and Culture are plain nullable ints. Null and 0 are distinct
                // values, so code reading them must check HasValue rather than treat null as zero.
                _OwnershipType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OwnershipType");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> Area
        {
            get
            {
                return _Area;
            }
            set
            {
                ReportPropertyChanging("Area");
                // Area keeps null apart from 0m, and reading .Value on a null Area throws
                // InvalidOperationException.
                _Area = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Area");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> Culture
        {
            get
            {
                return _Culture;
            }
            set
            {
                ReportPropertyChanging("Culture");
                // The tracker reads the current value when the change is reported as starting.
                // Writing the field before ReportPropertyChanging would therefore record the new
                // value as the original.
                _Culture = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Culture");
            }
        }
    }
}
