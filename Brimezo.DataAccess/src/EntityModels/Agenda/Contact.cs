/*
 * Entity Framework entity for a contact: the key ID, an optional ExportID Guid, the Mark and Lock
 * flags, three bool role flags, an int Sex, and nullable strings for the name, Title, Salution and
 * address parts. The address is held as plain text, City and Country included, rather than as
 * references to the City or Country entities. Every setter reports the change to the context
 * before and after writing its backing field, and CreateContact fills all seven non-nullable
 * properties in one call.
 */
namespace Brimezo.DataAccess.EntityModels.Agenda
{
    #region Imports
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    #endregion
    /// <summary>
    /// IsReference=true keeps a shared Contact instance shared across DataContractSerializer round
    /// trips instead of writing it once for each reference.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="Contact")]
    public class Contact : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new Contact object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mark">Initial value of the Mark property.</param>
        /// <param name="@lock">Initial value of the Lock property.</param>
        /// <param name="isClient">Initial value of the IsClient property.</param>
        /// <param name="isCompany">Initial value of the IsCompany property.</param>
        /// <param name="isMember">Initial value of the IsMember property.</param>
        /// <param name="sex">Initial value of the Sex property.</param>
        public static Contact CreateContact(global::System.Int64 id, global::System.Boolean mark, global::System.Boolean @lock, global::System.Boolean isClient, global::System.Boolean isCompany, global::System.Boolean isMember, global::System.Int32 sex)
        {
            // The assignments follow the parameter order, and each one raises change
            // notifications; ExportID and every string property remain null.
            return new Contact
                       {
                           ID = id,
                           Mark = mark,
                           Lock = @lock,
                           IsClient = isClient,
                           IsCompany = isCompany,
                           IsMember = isMember,
                           Sex = sex
                       };
        }
        #endregion
        #region Primitive Properties

        /// <summary>
        /// Identifikator zaznamu.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this.ReportPropertyChanging("ID");
                // For value types such as long, SetValidValue returns its argument unchanged, so
                // this setter imposes no range on the key.
                this._ID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID");
            }
        }
        private global::System.Int64 _ID;

        /// <summary>
        /// Identifikator entity pro export.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> ExportID
        {
            get
            {
                return this._ExportID;
            }
            set
            {
                // ExportID is a nullable Guid; SetValidValue passes either null or a Guid through
                // unchanged.
                this.ReportPropertyChanging("ExportID");
                this._ExportID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ExportID");
            }
        }
        /// <summary>
        /// Assigning this field directly would bypass ReportPropertyChanging, and the tracker would
        /// not learn that ExportID changed.
        /// </summary>
        private global::System.Nullable<global::System.Guid> _ExportID;

        /// <summary>
        /// Priznak, ze polozka je vymazana.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable = false)]
        public global::System.Boolean Mark
        {
            get
            {
                return this._Mark;
            }
            set
            {
                this.ReportPropertyChanging("Mark");
                // Setting Mark changes only this column; nothing in this class removes the
                // contact.
                this._Mark = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Mark");
            }
        }
        private global::System.Boolean _Mark;

        /// <summary>
        /// Uzamceno v centrálním registru pro purgování
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable = false)]
        public global::System.Boolean Lock
        {
            get
            {
                return this._Lock;
            }
            set
            {
                this.ReportPropertyChanging("Lock");
                this._Lock = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Lock");
            }
        }
        private global::System.Boolean _Lock;

        /// <summary>
        /// Priznak, ze kontakt je klient
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsClient
        {
            get
            {
                return this._IsClient;
            }
            set
            {
                // IsClient, IsCompany and IsMember are independent flags, and nothing here stops a
                // contact from having several of them set, or none.
                this.ReportPropertyChanging("IsClient");
                this._IsClient = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsClient");
            }
        }
        private global::System.Boolean _IsClient;
    
        /// <summary>
        /// Priznak, ze kontakt je firma
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsCompany
        {
            get
            {
                return this._IsCompany;
            }
            set
            {
                this.ReportPropertyChanging("IsCompany");
                this._IsCompany = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsCompany");
            }
        }
        private global::System.Boolean _IsCompany;

        /// <summary>
        /// Priznak, ze kontakt je clen
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable = false)]
        public global::System.Boolean IsMember
        {
            get
            {
                return this._IsMember;
            }
            set
            {
                this.ReportPropertyChanging("IsMember");
                this._IsMember = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsMember");
            }
        }
        private global::System.Boolean _IsMember;

        /// <summary>
        /// Pohlavi
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable = false)]
        public global::System.Int32 Sex
        {
            get
            {
                return this._Sex;
            }
            set
            {
                // Sex is a plain int: the setter stores any value, including negatives, so the
                // meaning of each number is decided by the code that reads it.
                this.ReportPropertyChanging("Sex");
                this._Sex = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sex");
            }
        }
        private global::System.Int32 _Sex;
    
        /// <summary>
        /// Nazev kontaktu (pojmenovani a jmeno)
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String ContactName
        {
            get
            {
                return this._ContactName;
            }
            set
            {
                this.ReportPropertyChanging("ContactName");
                // ContactName is mapped as nullable, so null is accepted and stored as given.
                this._ContactName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactName");
            }
        }
        private global::System.String _ContactName;
    
        /// <summary>
        /// Titul
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                this.ReportPropertyChanging("Title");
                this._Title = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Title");
            }
        }
        private global::System.String _Title;
    
        /// <summary>
        /// Oslovení
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public global::System.String Salution
        {
            get
            {
                return this._Salution;
            }
            set
            {
                this.ReportPropertyChanging("Salution");
                // The property name Salution is used both as the EDM property name and as the
                // default data contract member name, so renaming it would change both the mapping
                // and the serialized member name.
                this._Salution = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Salution");
            }
        }
        private global::System.String _Salution;
    
        /// <summary>
        /// Ulice
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public global::System.String Street
        {
            get
            {
                return this._Street;
            }
            set
            {
                this.ReportPropertyChanging("Street");
                this._Street = StructuralObject.SetValidValue(value, true);
                // Street, Psc, City and Country are separate nullable columns, so any subset of
                // them may be null; code that builds an address line must cope with missing parts.
                this.ReportPropertyChanged("Street");
            }
        }
        private global::System.String _Street;

        /// <summary>
        /// PSC mesta
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Psc
        {
            get
            {
                return this._Psc;
            }
            set
            {
                this.ReportPropertyChanging("Psc");
                this._Psc = StructuralObject.SetValidValue(value, true);
                // This Psc is free text on the contact, independent of the Psc on City, so the two
                // values can differ.
                this.ReportPropertyChanged("Psc");
            }
        }
        private global::System.String _Psc;
    
        /// <summary>
        /// Mesto
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String City
        {
            get
            {
                return this._City;
            }
            set
            {
                this.ReportPropertyChanging("City");
                // City is a string, not a City entity, so changing a City row's CityName leaves
                // contacts that hold the old text unchanged.
                this._City = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("City");
            }
        }
        private global::System.String _City;
    
        /// <summary>
        /// ISO kod zeme
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public global::System.String Country
        {
            get
            {
                return this._Country;
            }
            set
            {
                this.ReportPropertyChanging("Country");
                // Country holds text only; this setter does not check it against
                // Country.CountryCode.
                this._Country = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Country");
            }
        }
        private global::System.String _Country;
    
        /// <summary>
        /// ICZ kod firmy
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Ico
        {
            get
            {
                return this._Ico;
            }
            set
            {
                this.ReportPropertyChanging("Ico");
                // Ico is stored as given, with no format or checksum check in this class.
                this._Ico = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Ico");
            }
        }
        private global::System.String _Ico;

        #endregion
        }
}
