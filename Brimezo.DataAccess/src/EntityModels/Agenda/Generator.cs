/*
 * Represents one generator row: a table name that serves as its key, and a 64-bit counter held in
 * Value. RecoverGenerators in ContextExtensions reads these rows through IGenerator, overwrites
 * Value with the highest ID found in the mapped table, and saves. Each setter reports the change
 * before and after writing, so the object context tracks it.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Brimezo.DataAccess.EntityModels.Agenda
{ 
    [EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="Generator")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Generator  : EntityObject, IGenerator
    {
        
        #region Factory Method
    
        /// <summary>
        /// Create a new Generator object.
        /// </summary>
        /// <param name="tableName">Initial value of the TableName property.</param>
        /// <param name="value">Initial value of the Value property.</param>
        public static Generator CreateGenerator(global::System.String tableName, global::System.Int64 value)
        {
            // Both values are assigned through the property setters, so the null check on
            // TableName also applies to objects built here.
            Generator generator = new Generator();
            generator.TableName = tableName;
            generator.Value = value;
            return generator;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TableName
        {
            get
            {
                return _TableName;
            }
            set
            {
                this.ReportPropertyChanging("TableName");
                // Passing false makes SetValidValue reject null because TableName is the entity
                // key, so a null name throws instead of being stored.
                _TableName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TableName");
            }
        }
        private global::System.String _TableName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Value
        {
            get
            {
                return _Value;
            }
            set
            {
                this.ReportPropertyChanging("Value");
                // Value has no range check here; RecoverGenerators sets it to the current MAX(ID)
                // of the table.
                _Value = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Value");
            }
        }
        private global::System.Int64 _Value;

        #endregion

    }
}
