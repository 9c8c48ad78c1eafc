namespace Brimezo.DataAccess.EntityModels.Agenda
{
    #region Entity Types

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="InsuranceEventParticipant")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class InsuranceEventParticipant : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new InsuranceEventParticipant object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mark">Initial value of the Mark property.</param>
        /// <param name="lock">Initial value of the Lock property.</param>
        /// <param name="participantType">Initial value of the ParticipantType property.</param>
        public static InsuranceEventParticipant CreateInsuranceEventParticipant(global::System.Int64 id, global::System.Boolean mark, global::System.Boolean @lock, global::System.Int32 participantType)
        {
            InsuranceEventParticipant insuranceEventParticipant = new InsuranceEventParticipant();
            insuranceEventParticipant.ID = id;
            insuranceEventParticipant.Mark = mark;
            insuranceEventParticipant.Lock = @lock;
            insuranceEventParticipant.ParticipantType = participantType;
            return insuranceEventParticipant;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                this.OnIDChanging(value);
                this.ReportPropertyChanging("ID");
                _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID");
                this.OnIDChanged();
            }
        }
        private global::System.Int64 _ID;
        partial void OnIDChanging(global::System.Int64 value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Boolean Mark
        {
            get
            {
                return _Mark;
            }
            set
            {
                this.OnMarkChanging(value);
                this.ReportPropertyChanging("Mark");
                _Mark = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Mark");
                this.OnMarkChanged();
            }
        }
        private global::System.Boolean _Mark;
        partial void OnMarkChanging(global::System.Boolean value);
        partial void OnMarkChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Boolean Lock
        {
            get
            {
                return _Lock;
            }
            set
            {
                this.OnLockChanging(value);
                this.ReportPropertyChanging("Lock");
                _Lock = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Lock");
                this.OnLockChanged();
            }
        }
        private global::System.Boolean _Lock;
        partial void OnLockChanging(global::System.Boolean value);
        partial void OnLockChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> EventID
        {
            get
            {
                return _EventID;
            }
            set
            {
                this.OnEventIDChanging(value);
                this.ReportPropertyChanging("EventID");
                _EventID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventID");
                this.OnEventIDChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _EventID;
        partial void OnEventIDChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnEventIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int64> ContactID
        {
            get
            {
                return _ContactID;
            }
            set
            {
                this.OnContactIDChanging(value);
                this.ReportPropertyChanging("ContactID");
                _ContactID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ContactID");
                this.OnContactIDChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _ContactID;
        partial void OnContactIDChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnContactIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Int32 ParticipantType
        {
            get
            {
                return _ParticipantType;
            }
            set
            {
                this.OnParticipantTypeChanging(value);
                this.ReportPropertyChanging("ParticipantType");
                _ParticipantType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ParticipantType");
                this.OnParticipantTypeChanged();
            }
        }
        private global::System.Int32 _ParticipantType;
        partial void OnParticipantTypeChanging(global::System.Int32 value);
        partial void OnParticipantTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CompanyName
        {
            get
            {
                return _CompanyName;
            }
            set
            {
                this.OnCompanyNameChanging(value);
                this.ReportPropertyChanging("CompanyName");
                _CompanyName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CompanyName");
                this.OnCompanyNameChanged();
            }
        }
        private global::System.String _CompanyName;
        partial void OnCompanyNameChanging(global::System.String value);
        partial void OnCompanyNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CompanyStreet
        {
            get
            {
                return _CompanyStreet;
            }
            set
            {
                this.OnCompanyStreetChanging(value);
                this.ReportPropertyChanging("CompanyStreet");
                _CompanyStreet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CompanyStreet");
                this.OnCompanyStreetChanged();
            }
        }
        private global::System.String _CompanyStreet;
        partial void OnCompanyStreetChanging(global::System.String value);
        partial void OnCompanyStreetChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CompanyPsc
        {
            get
            {
                return _CompanyPsc;
            }
            set
            {
                this.OnCompanyPscChanging(value);
                this.ReportPropertyChanging("CompanyPsc");
                _CompanyPsc = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CompanyPsc");
                this.OnCompanyPscChanged();
            }
        }
        private global::System.String _CompanyPsc;
        partial void OnCompanyPscChanging(global::System.String value);
        partial void OnCompanyPscChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CompanyCity
        {
            get
            {
                return _CompanyCity;
            }
            set
            {
                this.OnCompanyCityChanging(value);
                this.ReportPropertyChanging("CompanyCity");
                _CompanyCity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CompanyCity");
                this.OnCompanyCityChanged();
            }
        }
        private global::System.String _CompanyCity;
        partial void OnCompanyCityChanging(global::System.String value);
        partial void OnCompanyCityChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CompanyCountry
        {
            get
            {
                return _CompanyCountry;
            }
            set
            {
                this.OnCompanyCountryChanging(value);
                this.ReportPropertyChanging("CompanyCountry");
                _CompanyCountry = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CompanyCountry");
                this.OnCompanyCountryChanged();
            }
        }
        private global::System.String _CompanyCountry;
        partial void OnCompanyCountryChanging(global::System.String value);
        partial void OnCompanyCountryChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ContactPhone
        {
            get
            {
                return _ContactPhone;
            }
            set
            {
                this.OnContactPhoneChanging(value);
                this.ReportPropertyChanging("ContactPhone");
                _ContactPhone = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactPhone");
                this.OnContactPhoneChanged();
            }
        }
        private global::System.String _ContactPhone;
        partial void OnContactPhoneChanging(global::System.String value);
        partial void OnContactPhoneChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ContactMail
        {
            get
            {
                return _ContactMail;
            }
            set
            {
                this.OnContactMailChanging(value);
                this.ReportPropertyChanging("ContactMail");
                _ContactMail = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactMail");
                this.OnContactMailChanged();
            }
        }
        private global::System.String _ContactMail;
        partial void OnContactMailChanging(global::System.String value);
        partial void OnContactMailChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Insurer
        {
            get
            {
                return _Insurer;
            }
            set
            {
                this.OnInsurerChanging(value);
                this.ReportPropertyChanging("Insurer");
                _Insurer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Insurer");
                this.OnInsurerChanged();
            }
        }
        private global::System.String _Insurer;
        partial void OnInsurerChanging(global::System.String value);
        partial void OnInsurerChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String InsuranceDetails
        {
            get
            {
                return _InsuranceDetails;
            }
            set
            {
                this.OnInsuranceDetailsChanging(value);
                this.ReportPropertyChanging("InsuranceDetails");
                _InsuranceDetails = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("InsuranceDetails");
                this.OnInsuranceDetailsChanged();
            }
        }
        private global::System.String _InsuranceDetails;
        partial void OnInsuranceDetailsChanging(global::System.String value);
        partial void OnInsuranceDetailsChanged();
        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="DailyEvidence")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class DailyEvidence : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new DailyEvidence object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mark">Initial value of the Mark property.</param>
        /// <param name="lock">Initial value of the Lock property.</param>
        /// <param name="isSystem">Initial value of the IsSystem property.</param>
        /// <param name="source">Initial value of the Source property.</param>
        /// <param name="dailyEvidenceKindOf">Initial value of the DailyEvidenceKindOf property.</param>
        public static DailyEvidence CreateDailyEvidence(global::System.Int64 id, global::System.Boolean mark, global::System.Boolean @lock, global::System.Boolean isSystem, global::System.Int32 source, global::System.Int32 dailyEvidenceKindOf)
        {
            DailyEvidence dailyEvidence = new DailyEvidence();
            dailyEvidence.ID = id;
            dailyEvidence.Mark = mark;
            dailyEvidence.Lock = @lock;
            dailyEvidence.IsSystem = isSystem;
            dailyEvidence.Source = source;
            dailyEvidence.DailyEvidenceKindOf = dailyEvidenceKindOf;
            return dailyEvidence;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                this.OnIDChanging(value);
                this.ReportPropertyChanging("ID");
                _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID");
                this.OnIDChanged();
            }
        }
        private global::System.Int64 _ID;
        partial void OnIDChanging(global::System.Int64 value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Mark
        {
            get
            {
                return _Mark;
            }
            set
            {
                this.OnMarkChanging(value);
                this.ReportPropertyChanging("Mark");
                _Mark = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Mark");
                this.OnMarkChanged();
            }
        }
        private global::System.Boolean _Mark;
        partial void OnMarkChanging(global::System.Boolean value);
        partial void OnMarkChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Lock
        {
            get
            {
                return _Lock;
            }
            set
            {
                this.OnLockChanging(value);
                this.ReportPropertyChanging("Lock");
                _Lock = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Lock");
                this.OnLockChanged();
            }
        }
        private global::System.Boolean _Lock;
        partial void OnLockChanging(global::System.Boolean value);
        partial void OnLockChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsSystem
        {
            get
            {
                return _IsSystem;
            }
            set
            {
                this.OnIsSystemChanging(value);
                this.ReportPropertyChanging("IsSystem");
                _IsSystem = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsSystem");
                this.OnIsSystemChanged();
            }
        }
        private global::System.Boolean _IsSystem;
        partial void OnIsSystemChanging(global::System.Boolean value);
        partial void OnIsSystemChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Source
        {
            get
            {
                return _Source;
            }
            set
            {
                this.OnSourceChanging(value);
                this.ReportPropertyChanging("Source");
                _Source = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Source");
                this.OnSourceChanged();
            }
        }
        private global::System.Int32 _Source;
        partial void OnSourceChanging(global::System.Int32 value);
        partial void OnSourceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DailyEvidenceKindOf
        {
            get
            {
                return _DailyEvidenceKindOf;
            }
            set
            {
                this.OnDailyEvidenceKindOfChanging(value);
                this.ReportPropertyChanging("DailyEvidenceKindOf");
                _DailyEvidenceKindOf = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DailyEvidenceKindOf");
                this.OnDailyEvidenceKindOfChanged();
            }
        }
        private global::System.Int32 _DailyEvidenceKindOf;
        partial void OnDailyEvidenceKindOfChanging(global::System.Int32 value);
        partial void OnDailyEvidenceKindOfChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> DailyEvidenceTypeID
        {
            get
            {
                return _DailyEvidenceTypeID;
            }
            set
            {
                this.OnDailyEvidenceTypeIDChanging(value);
                this.ReportPropertyChanging("DailyEvidenceTypeID");
                _DailyEvidenceTypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DailyEvidenceTypeID");
                this.OnDailyEvidenceTypeIDChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _DailyEvidenceTypeID;
        partial void OnDailyEvidenceTypeIDChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnDailyEvidenceTypeIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DailyEvidenceTypeCode
        {
            get
            {
                return _DailyEvidenceTypeCode;
            }
            set
            {
                this.OnDailyEvidenceTypeCodeChanging(value);
                this.ReportPropertyChanging("DailyEvidenceTypeCode");
                _DailyEvidenceTypeCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DailyEvidenceTypeCode");
                this.OnDailyEvidenceTypeCodeChanged();
            }
        }
        private global::System.String _DailyEvidenceTypeCode;
        partial void OnDailyEvidenceTypeCodeChanging(global::System.String value);
        partial void OnDailyEvidenceTypeCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> ContactID
        {
            get
            {
                return _ContactID;
            }
            set
            {
                this.OnContactIDChanging(value);
                this.ReportPropertyChanging("ContactID");
                _ContactID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ContactID");
                this.OnContactIDChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _ContactID;
        partial void OnContactIDChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnContactIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ContactFullName
        {
            get
            {
                return _ContactFullName;
            }
            set
            {
                this.OnContactFullNameChanging(value);
                this.ReportPropertyChanging("ContactFullName");
                _ContactFullName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactFullName");
                this.OnContactFullNameChanged();
            }
        }
        private global::System.String _ContactFullName;
        partial void OnContactFullNameChanging(global::System.String value);
        partial void OnContactFullNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ContactStreet
        {
            get
            {
                return _ContactStreet;
            }
            set
            {
                this.OnContactStreetChanging(value);
                this.ReportPropertyChanging("ContactStreet");
                _ContactStreet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactStreet");
                this.OnContactStreetChanged();
            }
        }
        private global::System.String _ContactStreet;
        partial void OnContactStreetChanging(global::System.String value);
        partial void OnContactStreetChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ContactPsc
        {
            get
            {
                return _ContactPsc;
            }
            set
            {
                this.OnContactPscChanging(value);
                this.ReportPropertyChanging("ContactPsc");
                _ContactPsc = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactPsc");
                this.OnContactPscChanged();
            }
        }
        private global::System.String _ContactPsc;
        partial void OnContactPscChanging(global::System.String value);
        partial void OnContactPscChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ContactCity
        {
            get
            {
                return _ContactCity;
            }
            set
            {
                this.OnContactCityChanging(value);
                this.ReportPropertyChanging("ContactCity");
                _ContactCity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactCity");
                this.OnContactCityChanged();
            }
        }
        private global::System.String _ContactCity;
        partial void OnContactCityChanging(global::System.String value);
        partial void OnContactCityChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ContactCountry
        {
            get
            {
                return _ContactCountry;
            }
            set
            {
                this.OnContactCountryChanging(value);
                this.ReportPropertyChanging("ContactCountry");
                _ContactCountry = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactCountry");
                this.OnContactCountryChanged();
            }
        }
        private global::System.String _ContactCountry;
        partial void OnContactCountryChanging(global::System.String value);
        partial void OnContactCountryChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                this.OnTitleChanging(value);
                this.ReportPropertyChanging("Title");
                _Title = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Title");
                this.OnTitleChanged();
            }
        }
        private global::System.String _Title;
        partial void OnTitleChanging(global::System.String value);
        partial void OnTitleChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> PayDate
        {
            get
            {
                return _PayDate;
            }
            set
            {
                this.OnPayDateChanging(value);
                this.ReportPropertyChanging("PayDate");
                _PayDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PayDate");
                this.OnPayDateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _PayDate;
        partial void OnPayDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnPayDateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> CurrencyTotalDomestic
        {
            get
            {
                return _CurrencyTotalDomestic;
            }
            set
            {
                this.OnCurrencyTotalDomesticChanging(value);
                this.ReportPropertyChanging("CurrencyTotalDomestic");
                _CurrencyTotalDomestic = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CurrencyTotalDomestic");
                this.OnCurrencyTotalDomesticChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _CurrencyTotalDomestic;
        partial void OnCurrencyTotalDomesticChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnCurrencyTotalDomesticChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> CurrencyTotalForeign
        {
            get
            {
                return _CurrencyTotalForeign;
            }
            set
            {
                this.OnCurrencyTotalForeignChanging(value);
                this.ReportPropertyChanging("CurrencyTotalForeign");
                _CurrencyTotalForeign = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CurrencyTotalForeign");
                this.OnCurrencyTotalForeignChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _CurrencyTotalForeign;
        partial void OnCurrencyTotalForeignChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnCurrencyTotalForeignChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ExchangeRate
        {
            get
            {
                return _ExchangeRate;
            }
            set
            {
                this.OnExchangeRateChanging(value);
                this.ReportPropertyChanging("ExchangeRate");
                _ExchangeRate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ExchangeRate");
                this.OnExchangeRateChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _ExchangeRate;
        partial void OnExchangeRateChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnExchangeRateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CurrencyIsoCode
        {
            get
            {
                return _CurrencyIsoCode;
            }
            set
            {
                this.OnCurrencyIsoCodeChanging(value);
                this.ReportPropertyChanging("CurrencyIsoCode");
                _CurrencyIsoCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CurrencyIsoCode");
                this.OnCurrencyIsoCodeChanged();
            }
        }
        private global::System.String _CurrencyIsoCode;
        partial void OnCurrencyIsoCodeChanging(global::System.String value);
        partial void OnCurrencyIsoCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> CurrencyAmount
        {
            get
            {
                return _CurrencyAmount;
            }
            set
            {
                this.OnCurrencyAmountChanging(value);
                this.ReportPropertyChanging("CurrencyAmount");
                _CurrencyAmount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CurrencyAmount");
                this.OnCurrencyAmountChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _CurrencyAmount;
        partial void OnCurrencyAmountChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnCurrencyAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SubType
        {
            get
            {
                return _SubType;
            }
            set
            {
                this.OnSubTypeChanging(value);
                this.ReportPropertyChanging("SubType");
                _SubType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SubType");
                this.OnSubTypeChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _SubType;
        partial void OnSubTypeChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnSubTypeChanged();
        #endregion

    }

    #endregion
    
}
