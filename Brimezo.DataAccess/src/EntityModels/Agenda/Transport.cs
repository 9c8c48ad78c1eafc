/*
 * Maps one persisted row with a required integer type, two optional long IDs and six nullable
 * strings as an Entity Framework entity. Each setter reports the change under the EDM property
 * name before and after storing the value, so an attached context can track edits. The getters
 * return the fields directly. The factory takes the key and the three non-nullable columns and
 * leaves the rest null.
 */
namespace Brimezo.DataAccess.EntityModels.Agenda 
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Name here must equal the entity type name in the conceptual model for the context to map
    /// this class to its model type.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="Transport")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Transport : EntityObject
    {
        private long _ID;
        private bool _Mark;
        private bool _Lock;
        private int _TransportType;
        private Nullable<long> _FuleTypeID;
        private Nullable<long> _ContactID;
        private string _Name;
        private string _Vintage;
        private string _EvidenceNumber;
        private string _Manufacturer;
        private string _OwnerName;
        private string _FuelCode;

        /// <summary>
        /// Builds a detached instance. TransportType is required because the property is declared
        /// non-nullable in the model.
        /// </summary>
        public static Transport CreateTransport(long id, bool mark, bool @lock, int transportType)
        {
            return new Transport()
                {
                    ID = id,
                    Mark = mark,
                    Lock = @lock,
                    TransportType = transportType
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
                // The tracker refuses a new key on an entity already attached to a context, so
                // assign ID before attaching.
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
                // Mark and Lock are plain non-nullable flags, and this class reads neither of
                // them.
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
        public int TransportType
        {
            get
            {
                return _TransportType;
            }
            set
            {
                ReportPropertyChanging("TransportType");
                // No range is enforced, and any int passes SetValidValue unchanged.
                _TransportType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TransportType");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<long> FuleTypeID
        {
            get
            {
                return _FuleTypeID;
            }
            set
            {
                ReportPropertyChanging("FuleTypeID");
                // The reported name must match the property name FuleTypeID character for
                // character. No code here links this ID to the separate FuelCode string.
                _FuleTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FuleTypeID");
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
                // ContactID is nullable, so clearing it with null is a tracked change like any
                // other value.
                _ContactID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContactID");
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
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Vintage 
        {
            get
            {
                return _Vintage;
            }
            set
            {
                ReportPropertyChanging("Vintage");
                // Vintage is stored as a nullable string, so its values are never parsed or
                // compared as numbers.
                _Vintage = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Vintage");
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
        public string Manufacturer 
        {
            get
            {
                return _Manufacturer;
            }
            set
            {
                ReportPropertyChanging("Manufacturer");
                // Nullable strings accept null through the true flag. Empty strings are kept as
                // empty and are not turned into null.
                _Manufacturer = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Manufacturer");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string OwnerName 
        {
            get
            {
                return _OwnerName;
            }
            set
            {
                ReportPropertyChanging("OwnerName");
                // OwnerName is free text held on this row. It is independent of ContactID, and
                // nothing here keeps the two consistent.
                _OwnerName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OwnerName");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string FuelCode 
        {
            get
            {
                return _FuelCode;
            }
            set
            {
                ReportPropertyChanging("FuelCode");
                // No comparison with the old value is made, so assigning the same FuelCode again
                // still goes through both change reports.
                _FuelCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FuelCode");
            }
        }
    }
}
