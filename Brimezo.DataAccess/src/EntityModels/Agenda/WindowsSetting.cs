/*
 * Maps one persisted row holding a user ID, a string code and five nullable integers as an Entity
 * Framework entity. Each setter brackets the field write with change reports carrying the EDM
 * property name, so an attached context can record original values and mark the entity modified.
 * The factory sets the key and the three non-nullable columns, and the code and all five integers
 * start null.
 */
namespace Brimezo.DataAccess.EntityModels.Agenda 
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Serializable allows binary serialization of the entity. DataContract with IsReference=true
    /// preserves shared references for the data contract serializer.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="WindowsSetting")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class WindowsSetting : EntityObject
    {
        private long _ID;
        private bool _Mark;
        private bool _Lock;
        private long _UserID;
        private string _WindowCode;
        private Nullable<int> _State;
        private Nullable<int> _Wtop;
        private Nullable<int> _Wleft;
        private Nullable<int> _Wheight;
        private Nullable<int> _Wwidth;

        /// <summary>
        /// Follows the same four-argument pattern as the DbGridSetting factory: key, Mark, Lock and
        /// UserID. Nothing is attached or saved here.
        /// </summary>
        public static WindowsSetting CreateWindowsSetting(long id, bool mark, bool @lock, long userID)
        {
            return new WindowsSetting()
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
                // ID is the entity key. The tracker refuses key changes on attached entities, so
                // set it before attaching.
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
                // UserID is required and is 0 if the object is built without the factory. Nothing
                // here checks that it refers to an existing User.
                _UserID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserID");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string WindowCode 
        {
            get
            {
                return _WindowCode;
            }
            set
            {
                ReportPropertyChanging("WindowCode");
                // WindowCode is a nullable string. The true flag lets null through, and empty
                // strings are kept as empty.
                _WindowCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WindowCode");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> State
        {
            get
            {
                return _State;
            }
            set
            {
                ReportPropertyChanging("State");
                // State here is a nullable int, unlike the byte array State in DbGridSetting, so
                // its getter returns the field directly with no copying.
                _State = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("State");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> Wtop
        {
            get
            {
                return _Wtop;
            }
            set
            {
                ReportPropertyChanging("Wtop");
                // Wtop, Wleft, Wheight and Wwidth accept any int, including negative values, and
                // null stays distinct from 0.
                _Wtop = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Wtop");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> Wleft
        {
            get
            {
                return _Wleft;
            }
            set
            {
                ReportPropertyChanging("Wleft");
                _Wleft = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Wleft");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> Wheight
        {
            get
            {
                return _Wheight;
            }
            set
            {
                ReportPropertyChanging("Wheight");
                // No relation between these integer values is enforced, and each is reported and
                // stored independently.
                _Wheight = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Wheight");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> Wwidth
        {
            get
            {
                return _Wwidth;
            }
            set
            {
                ReportPropertyChanging("Wwidth");
                // The change reports use the exact property name. A mismatch would make the
                // tracker fail to find the member at runtime.
                _Wwidth = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Wwidth");
            }
        }
    }
}
