/*
 * Maps one persisted row holding a user ID, a nullable string code and a nullable byte array as an
 * Entity Framework entity. Every setter wraps the field write in ReportPropertyChanging and
 * ReportPropertyChanged with the EDM property name, so an attached context can record the old
 * value and mark the entity modified for SaveChanges. The static factory sets the key and the
 * three non-nullable columns, and GridCode and State start null.
 */
namespace Brimezo.DataAccess.EntityModels.Agenda 
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="DbGridSetting")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class DbGridSetting : EntityObject
    {
        private long _ID;
        private bool _Mark;
        private bool _Lock;
        private long _UserID;
        private string _GridCode;
        private byte[] _State;

        public static DbGridSetting CreateDbGridSetting(long id, bool mark, bool @lock, long userID)
        {
            return new DbGridSetting()
                {
                    ID = id,
                    Mark = mark,
                    Lock = @lock,
                    UserID = userID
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
                // Changing must be reported before the write so the tracker can capture the old
                // value. On an attached entity the tracker refuses changes to this key property.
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
        public long UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                ReportPropertyChanging("UserID");
                _UserID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserID");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string GridCode 
        {
            get
            {
                return _GridCode;
            }
            set
            {
                ReportPropertyChanging("GridCode");
                _GridCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GridCode");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public byte[] State
        {
            get
            {
                // Unlike the other getters, this one goes through GetValidValue, which returns a
                // copy of the array. Editing the returned bytes in place leaves the entity
                // unchanged, so assign a new array instead.
                return StructuralObject.GetValidValue(_State);
            }
            set
            {
                ReportPropertyChanging("State");
                // The true argument accepts null, matching IsNullable=true on the attribute.
                _State = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("State");
            }
        }
    }
}
