using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Brimezo.DataAccess.EntityModels.Main
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="mainModel", Name="Ini")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Ini : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Ini object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="code">Initial value of the Code property.</param>
        /// <param name="userID">Initial value of the UserID property.</param>
        public static Ini CreateIni(global::System.Int64 id, global::System.Int32 code, global::System.Int64 userID)
        {
            Ini ini = new Ini();
            ini.ID = id;
            ini.Code = code;
            ini.UserID = userID;
            return ini;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID");
            }
        }
        private global::System.Int64 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Code
        {
            get
            {
                return _Code;
            }
            set
            {
                this.ReportPropertyChanging("Code");
                _Code = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Code");
            }
        }
        private global::System.Int32 _Code;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                this.ReportPropertyChanging("UserID");
                _UserID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UserID");
            }
        }
        private global::System.Int64 _UserID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Value
        {
            get
            {
                return _Value;
            }
            set
            {
                this.ReportPropertyChanging("Value");
                _Value = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Value");
            }
        }
        private global::System.String _Value;

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="mainModel", Name="WindowsSetting")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class WindowsSetting : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new WindowsSetting object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mark">Initial value of the Mark property.</param>
        /// <param name="userID">Initial value of the UserID property.</param>
        public static WindowsSetting CreateWindowsSetting(global::System.Int64 id, global::System.Boolean mark, global::System.Boolean lock_, global::System.Int64 userID)
        {
            WindowsSetting windowsSetting = new WindowsSetting();
            windowsSetting.ID = id;
            windowsSetting.Mark = mark;
            windowsSetting.Lock = lock_;
            windowsSetting.UserID = userID;
            return windowsSetting;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID");
            }
        }
        private global::System.Int64 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Mark");
                _Mark = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Mark");
            }
        }
        private global::System.Boolean _Mark;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                this.ReportPropertyChanging("Lock");
                _Lock = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Lock");
            }
        }
        private global::System.Boolean _Lock;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                this.ReportPropertyChanging("UserID");
                _UserID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UserID");
            }
        }
        private global::System.Int64 _UserID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String WindowCode
        {
            get
            {
                return _WindowCode;
            }
            set
            {
                this.ReportPropertyChanging("WindowCode");
                _WindowCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("WindowCode");
            }
        }
        private global::System.String _WindowCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> State
        {
            get
            {
                return _State;
            }
            set
            {
                this.ReportPropertyChanging("State");
                _State = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("State");
            }
        }
        private Nullable<global::System.Int32> _State;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Wtop
        {
            get
            {
                return _Wtop;
            }
            set
            {
                this.ReportPropertyChanging("Wtop");
                _Wtop = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Wtop");
            }
        }
        private Nullable<global::System.Int32> _Wtop;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Wleft
        {
            get
            {
                return _Wleft;
            }
            set
            {
                this.ReportPropertyChanging("Wleft");
                _Wleft = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Wleft");
            }
        }
        private Nullable<global::System.Int32> _Wleft;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Wheight
        {
            get
            {
                return _Wheight;
            }
            set
            {
                this.ReportPropertyChanging("Wheight");
                _Wheight = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Wheight");
            }
        }
        private Nullable<global::System.Int32> _Wheight;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Wwidth
        {
            get
            {
                return _Wwidth;
            }
            set
            {
                this.ReportPropertyChanging("Wwidth");
                _Wwidth = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Wwidth");
            }
        }
        private Nullable<global::System.Int32> _Wwidth;

        #endregion

    }

    #endregion

    
}
