using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Brimezo.DataAccess.EntityModels.Info;

namespace Brimezo.DataAccess.EntityModels.Info
{
[EdmEntityTypeAttribute(NamespaceName="infoModel", Name="Generator")]
[Serializable()]
[DataContractAttribute(IsReference=true)]
public class Generator : EntityObject, IGenerator
{
#region Factory Method

/// <summary>
/// Create a new Generator object.
/// </summary>
/// <param name="tableName">Initial value of the TableName property.</param>
/// <param name="value">Initial value of the Value property.</param>
public static Generator CreateGenerator(string tableName, long value)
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
public string TableName
{
get
{
return _TableName;
}
set
{
this.ReportPropertyChanging("TableName");
this._TableName = StructuralObject.SetValidValue(value, false);
this.ReportPropertyChanged("TableName");
}
}
private string _TableName;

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
this.ReportPropertyChanging("Value");
this._Value = StructuralObject.SetValidValue(value);
this.ReportPropertyChanged("Value");
}
}
private long _Value;

#endregion
}
}
