/*
 * Holds one named counter per TableName for handing out IDs. MainDataContext.GenID finds the row
 * for a name, refreshes it from the store, adds Step to Value, saves and returns the sum. With no
 * row, it adds a new one whose Value is 1 + Step. For example, a stored Value of 10 with Step 1
 * yields 11, and a first call for a new name yields 2.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Brimezo.DataAccess.EntityModels.Main
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[Serializable()]
	[EdmEntityTypeAttribute(NamespaceName="mainModel", Name="Generator")]
	public partial class Generator : global::System.Data.Objects.DataClasses.EntityObject, IGenerator
	{
        #region Factory Method

        /// <summary>
        /// Create a new Generator object.
        /// </summary>
        /// <param name="tableName">Initial value of the TableName property.</param>
        /// <param name="value">Initial value of the Value property.</param>
        public static Generator CreateGenerator(global::System.String tableName, long value)
        {
            Generator generator = new Generator();
            generator.TableName = tableName;
            generator.Value = value;
            return generator;
        }

        #endregion

        #region Primitive Properties
    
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
				OnTableNameChanging(value);
				ReportPropertyChanging("TableName");
				// TableName is the key, so passing false makes SetValidValue throw on null instead
				// of storing it.
				_TableName = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("TableName");
				OnTableNameChanged();
			}
		}
		private global::System.String _TableName;
		partial void OnTableNameChanging(global::System.String value);
		partial void OnTableNameChanged();
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
		[DataMemberAttribute()]
		public long Value
		{
			get
			{
				return _Value;
			}
			set
			{
				OnValueChanging(value);
				ReportPropertyChanging("Value");
				// Value holds the last number GenID returned for this name, and IniWrite uses that
				// number for new Ini IDs.
				_Value = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Value");
				OnValueChanged();
			}
		}
		private long _Value;
		partial void OnValueChanging(long value);
		partial void OnValueChanged();
    
        #endregion
    }

    #endregion
}
