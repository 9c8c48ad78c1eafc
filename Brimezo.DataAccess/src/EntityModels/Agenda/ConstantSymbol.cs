/*
 * Entity Framework entity for a constant symbol: a long key, the Mark and Lock flags and two
 * nullable strings, Code and Title. Each setter reports the change to the context before and after
 * storing its value, and CreateConstantSymbol sets only the three non-nullable properties.
 */
namespace Brimezo.DataAccess.EntityModels.Agenda
{
    #region Imports
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    #endregion
    /// <summary>
    /// Serializable allows binary serialization, while DataContract together with
    /// DataMemberAttribute on each property drives DataContractSerializer; the EdmEntityType name
    /// ties the class to the ConstantSymbol type in the conceptual model.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="ConstantSymbol")]
    public class ConstantSymbol : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new ConstantSymbol object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mark">Initial value of the Mark property.</param>
        /// <param name="@lock">Initial value of the Lock property.</param>
        public static ConstantSymbol CreateConstantSymbol(global::System.Int64 id, global::System.Boolean mark, global::System.Boolean @lock)
        {
            // Code and Title start as null, which their nullable mapping accepts.
            return new ConstantSymbol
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
                // The key goes through the same change notification as the other properties; the
                // context identifies tracked objects by this key, so two ConstantSymbol objects
                // with the same ID cannot both be attached.
                this.ReportPropertyChanging("ID");
                this._ID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID");
            }
        }
        private global::System.Int64 _ID;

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
                this._Mark = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Mark");
            }
        }
        private global::System.Boolean _Mark;

        /// <summary>
        /// Uzamceno v centrálním registru pro purgování
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable = false)]
        [DataMemberAttribute()]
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
        /// Kod konstantniho symbolu
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                this.ReportPropertyChanging("Code");
                // SetValidValue(value, true) neither trims nor checks length, so an empty string
                // and null are stored as different values.
                this._Code = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Code");
            }
        }
        /// <summary>
        /// The getter reads this backing field; writing it directly would skip
        /// ReportPropertyChanging and ReportPropertyChanged, so code in the class should assign
        /// through Code.
        /// </summary>
        private global::System.String _Code;

        /// <summary>
        /// Nazev konstantniho symbolu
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

        #endregion
        }
}
