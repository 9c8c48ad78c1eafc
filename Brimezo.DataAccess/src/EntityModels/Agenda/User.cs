/*
 * Maps one persisted row with a required admin flag and three nullable strings as an Entity
 * Framework entity that reports each property change to its tracker. Setters call
 * ReportPropertyChanging, store the value through SetValidValue and then call
 * ReportPropertyChanged, always with the EDM property name. The factory fills ID, Mark, Lock and
 * IsAdmin, and the strings start null.
 */
namespace Brimezo.DataAccess.EntityModels.Agenda 
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="User")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class User : EntityObject
    {
        private long _ID;
        private bool _Mark;
        private bool _Lock;
        private bool _IsAdmin;
        private string _UserName;
        private string _Password;
        private string _DisplayName;

        /// <summary>
        /// Every caller of the factory must decide IsAdmin explicitly. The three strings have to be
        /// set afterwards through their setters.
        /// </summary>
        public static User CreateUser(long id, bool mark, bool @lock, bool isAdmin)
        {
            return new User()
                {
                    ID = id,
                    Mark = mark,
                    Lock = @lock,
                    IsAdmin = isAdmin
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
                // Reporting before the write lets the tracker capture the old key. For an attached
                // entity, the key cannot be changed at all.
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
                // Mark is non-nullable and is false when the object is built without the factory
                // and never assigned.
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
        public bool IsAdmin
        {
            get
            {
                return _IsAdmin;
            }
            set
            {
                ReportPropertyChanging("IsAdmin");
                // IsAdmin is a plain stored bool, and this class grants or checks nothing based on
                // it.
                _IsAdmin = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsAdmin");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string UserName 
        {
            get
            {
                return _UserName;
            }
            set
            {
                ReportPropertyChanging("UserName");
                // UserName is nullable and nothing here makes it unique, so this class accepts
                // duplicate names.
                _UserName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserName");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Password 
        {
            get
            {
                return _Password;
            }
            set
            {
                ReportPropertyChanging("Password");
                // Password takes any string or null and stores it as given, like the other string
                // columns.
                _Password = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Password");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string DisplayName 
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                ReportPropertyChanging("DisplayName");
                // DataMember on each property includes it in data contract serialization, so
                // DisplayName travels with the entity like every other property here.
                _DisplayName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DisplayName");
            }
        }
    }
}
