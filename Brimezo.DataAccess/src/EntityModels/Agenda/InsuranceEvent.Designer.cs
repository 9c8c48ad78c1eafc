using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using Brimezo.Shared;

namespace Brimezo.DataAccess.EntityModels.Agenda
{
    #region Entities
    
    /// <summary>
    /// Seguro de la secion de gerencial para control de siniestros. 
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="InsuranceEvent")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class InsuranceEvent : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new InsuranceEvent object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mark">Initial value of the Mark property.</param>
        /// <param name="lock_">Initial value of the Lock property.</param>
        public static InsuranceEvent CreateInsuranceEvent(global::System.Int64 id, global::System.Boolean mark, global::System.Boolean lock_, global::System.Boolean closed, global::System.Boolean policeInvestigate)
        {
            InsuranceEvent insuranceEvent = new InsuranceEvent();
            insuranceEvent.ID = id;
            insuranceEvent.Mark = mark;
            insuranceEvent.Lock = lock_;
            insuranceEvent.Closed = closed;
            insuranceEvent.PoliceInvestigate = policeInvestigate;
            return insuranceEvent;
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
        /// Descripcion de la entidad
        /// </summary>
        public string ObjectSourceName
        {
            get
            {
                if (!this.ObjectSource.HasValue)
                {
                    return string.Empty;
                }

                switch ((InsuranceObjectType)this.ObjectSource)
                {
                    case InsuranceObjectType.person:
                        return Resources.ResHelper.GetString("insurance.person");
                        
                    case InsuranceObjectType.transport:
                        return Resources.ResHelper.GetString("insurance.transport");

                    case InsuranceObjectType.realestate:
                        return Resources.ResHelper.GetString("insurance.realestate");
                }                
                return string.Empty;

            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ObjectSource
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
        private Nullable<global::System.Int32> _ObjectSource;

        /// <summary>
        /// Obtiene O establece el nombre del contrato
        /// </summary>
        public string ContractName { get; set; }

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ContractID
        {
            get
            {
                return _ContractID;
            }
            set
            {
                this.ReportPropertyChanging("ContractID");
                _ContractID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ContractID");
            }
        }
        private Nullable<global::System.Int64> _ContractID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Closed
        {
            get
            {
                return _Closed;
            }
            set
            {
                this.ReportPropertyChanging("Closed");
                _Closed = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Closed");
            }
        }
        private global::System.Boolean _Closed;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PoliceInvestigate
        {
            get
            {
                return _PoliceInvestigate;
            }
            set
            {
                this.ReportPropertyChanging("PoliceInvestigate");
                _PoliceInvestigate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PoliceInvestigate");
            }
        }
        private global::System.Boolean _PoliceInvestigate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String EventNo
        {
            get
            {
                return _EventNo;
            }
            set
            {
                this.ReportPropertyChanging("EventNo");
                _EventNo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EventNo");
            }
        }
        private global::System.String _EventNo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> EventDate
        {
            get
            {
                return _EventDate;
            }
            set
            {
                this.ReportPropertyChanging("EventDate");
                _EventDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventDate");
            }
        }
        private Nullable<global::System.DateTime> _EventDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String EventPlace
        {
            get
            {
                return _EventPlace;
            }
            set
            {
                this.ReportPropertyChanging("EventPlace");
                _EventPlace = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EventPlace");
            }
        }
        private global::System.String _EventPlace;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String EventDescription
        {
            get
            {
                return _EventDescription;
            }
            set
            {
                this.ReportPropertyChanging("EventDescription");
                _EventDescription = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EventDescription");
            }
        }
        private global::System.String _EventDescription;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String PoliceResult
        {
            get
            {
                return _PoliceResult;
            }
            set
            {
                this.ReportPropertyChanging("PoliceResult");
                _PoliceResult = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PoliceResult");
            }
        }
        private global::System.String _PoliceResult;

        #endregion

    }

    #endregion

}
