/*
 * Entity Framework entity for one item of contact information: the key ID, an optional ContactID,
 * the Mark and Lock flags, an optional int TypeInfo, and nullable strings for Title, CountryCode,
 * AreaCode, PhoneNumber and Net. A phone number is held in three separate parts, CountryCode,
 * AreaCode and PhoneNumber. Every setter reports the change to the context before and after
 * storing its value, and CreateContactInfo sets only the three non-nullable properties.
 */
namespace Brimezo.DataAccess.EntityModels.Agenda
{
    #region Imports
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    #endregion
    /// <summary>
    /// This class uses the short attribute name EdmEntityType and the keyword long; they compile to
    /// EdmEntityTypeAttribute and Int64, so the mapping is the same as in the other entity classes.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "Brimezo.DataAccess.EntityModels.Agenda", Name = "ContactInfo")]
    public class ContactInfo : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new ContactInfo object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mark">Initial value of the Mark property.</param>
        /// <param name="@lock">Initial value of the Lock property.</param>
        public static ContactInfo CreateContactInfo(long id, global::System.Boolean mark, global::System.Boolean @lock)
        {
            // TypeInfo is nullable, so a new record has no type until one is set, and all the
            // strings start as null.
            return new ContactInfo
                       {
                           ID = id,
                           Mark = mark,
                           Lock = @lock
                       };
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// Identifikator zaznamu.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        public long ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this.ReportPropertyChanging("ID");
                // SetValidValue returns a long unchanged; because ID is the entity key, a context
                // that already tracks the object may reject a change to it.
                this._ID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID");
            }
        }
        private long _ID;

        /// <summary>
        /// Identifikace kontaktu
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public global::System.Nullable<long> ContactID
        {
            get
            {
                return this._ContactID;
            }
            set
            {
                // ContactID has the same long type as Contact.ID but is nullable, so a record with
                // no contact value is accepted here.
                this.ReportPropertyChanging("ContactID");
                this._ContactID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ContactID");
            }
        }
        private global::System.Nullable<long> _ContactID;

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
                // Setting Mark only flips the column value; nothing in this class removes the
                // record.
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
        /// Typ kontaktni informace
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public global::System.Nullable<global::System.Int32> TypeInfo
        {
            get
            {
                return this._TypeInfo;
            }
            set
            {
                // Any int or null is stored: this setter does not check which codes TypeInfo may
                // take, and nothing in this class ties the type to which of the string fields is
                // filled.
                this.ReportPropertyChanging("TypeInfo");
                this._TypeInfo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TypeInfo");
            }
        }
        private global::System.Nullable<global::System.Int32> _TypeInfo;
    
        /// <summary>
        /// Nazev informace
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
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
        /// Mezinarodni kod zeme
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public global::System.String CountryCode
        {
            get
            {
                return this._CountryCode;
            }
            set
            {
                this.ReportPropertyChanging("CountryCode");
                // CountryCode, AreaCode and PhoneNumber are stored independently, so code that
                // builds a complete number must handle any part being null or empty.
                this._CountryCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CountryCode");
            }
        }
        private global::System.String _CountryCode;

        /// <summary>
        /// Volaci kod telefonu
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public global::System.String AreaCode
        {
            get
            {
                return this._AreaCode;
            }
            set
            {
                this.ReportPropertyChanging("AreaCode");
                // Because the area code is stored as text, leading zeros are kept, and no
                // digits-only check is applied.
                this._AreaCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AreaCode");
            }
        }
        private global::System.String _AreaCode;

        /// <summary>
        /// Cislo telefonu
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public global::System.String PhoneNumber
        {
            get
            {
                return this._PhoneNumber;
            }
            set
            {
                this.ReportPropertyChanging("PhoneNumber");
                // Kept as a string, so spaces, dashes or a leading plus sign stay exactly as
                // entered.
                this._PhoneNumber = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PhoneNumber");
            }
        }
        private global::System.String _PhoneNumber;

        /// <summary>
        /// Internetova adresa
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public global::System.String Net
        {
            get
            {
                return this._Net;
            }
            set
            {
                this.ReportPropertyChanging("Net");
                // Net is stored without a format check, because SetValidValue with true accepts
                // null or any string.
                this._Net = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Net");
            }
        }
        /// <summary>
        /// This is the backing field for Net; assign through the property so the change reaches the
        /// tracker.
        /// </summary>
        private global::System.String _Net;

        #endregion
        }
}
