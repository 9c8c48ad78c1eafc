/*
 * Entity Framework entity for one budget entry, keyed by ID and tied to a budget through BudgetID,
 * with optional currency amounts, a description and an optional DailyEvidenceTypeID. Each mapped
 * setter brackets its assignment with ReportPropertyChanging and ReportPropertyChanged, so
 * EntityObject change tracking records the edit. StructuralObject.SetValidValue checks the value
 * before it is stored. CreateBudgetItem fills exactly the non-nullable members, and Marker is a
 * computed, unmapped view of IsIncome.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Brimezo.DataAccess.EntityModels.Agenda
{
[EdmEntityTypeAttribute(NamespaceName="Brimezo.DataAccess.EntityModels.Agenda", Name="BudgetItem")]
[Serializable()]
[DataContractAttribute(IsReference=true)]
public class BudgetItem : EntityObject 
{
public static BudgetItem CreateBudgetItem(long id, bool mark, bool @lock, long budgetID, bool isIncome, int source)
{
BudgetItem budgetItem = new BudgetItem();
budgetItem.ID = id;
budgetItem.Mark = mark;
budgetItem.Lock = @lock;
budgetItem.BudgetID = budgetID;
budgetItem.IsIncome = isIncome;
budgetItem.Source = source;
return budgetItem;
}

#region Primitive Properties

/// <summary>
/// EntityKeyProperty makes ID the entity key that identifies the row to the object context.
/// </summary>
[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
[DataMemberAttribute()]
public long ID
{
get
{
return _ID;
}
set
{
// The string must match the property name exactly. Changing is reported before the assignment and
// Changed after it, so the tracker sees the old value first and then the new one.
this.ReportPropertyChanging("ID");
this._ID = StructuralObject.SetValidValue( value );;
this.ReportPropertyChanged("ID");
}
}
private long _ID;

[EdmScalarPropertyAttribute(IsNullable=false)]
[DataMemberAttribute()]
public bool Mark
{
get
{
return _Mark;
}
set
{
this.ReportPropertyChanging("Mark");
this._Mark = StructuralObject.SetValidValue( value );;
this.ReportPropertyChanged("Mark");
}
}
private bool _Mark;

[EdmScalarPropertyAttribute(IsNullable=false)]
[DataMemberAttribute()]
public bool Lock
{
get
{
return _Lock;
}
set
{
this.ReportPropertyChanging("Lock");
this._Lock = StructuralObject.SetValidValue( value );;
this.ReportPropertyChanged("Lock");
}
}
private bool _Lock;

[EdmScalarPropertyAttribute(IsNullable=false)]
[DataMemberAttribute()]
public long BudgetID
{
get
{
return _BudgetID;
}
set
{
this.ReportPropertyChanging("BudgetID");
this._BudgetID = StructuralObject.SetValidValue( value );;
this.ReportPropertyChanged("BudgetID");
}
}
private long _BudgetID;

/// <summary>
/// Without IsNullable=false this reference may be absent, and it is stored as null.
/// </summary>
[EdmScalarPropertyAttribute()]
[DataMemberAttribute()]
public Nullable<long> DailyEvidenceTypeID
{
get
{
return _DailyEvidenceTypeID;
}
set
{
this.ReportPropertyChanging("DailyEvidenceTypeID");
this._DailyEvidenceTypeID = StructuralObject.SetValidValue( value );;
this.ReportPropertyChanged("DailyEvidenceTypeID");
}
}
private Nullable<long> _DailyEvidenceTypeID;

[EdmScalarPropertyAttribute(IsNullable=false)]
[DataMemberAttribute()]
public bool IsIncome
{
get
{
return _IsIncome;
}
set
{
this.ReportPropertyChanging("IsIncome");
this._IsIncome = StructuralObject.SetValidValue( value );;
this.ReportPropertyChanged("IsIncome");
}
}
private bool _IsIncome;

[EdmScalarPropertyAttribute(IsNullable=false)]
[DataMemberAttribute()]
public int Source
{
get
{
return _Source;
}
set
{
this.ReportPropertyChanging("Source");
this._Source = StructuralObject.SetValidValue( value );;
this.ReportPropertyChanged("Source");
}
}
private int _Source;

[EdmScalarPropertyAttribute()]
[DataMemberAttribute()]
public string Description
{
get
{
return _Description;
}
set
{
this.ReportPropertyChanging("Description");
// The true argument allows a null Description; with false, SetValidValue would reject a null
// string.
this._Description = StructuralObject.SetValidValue( value, true );;
this.ReportPropertyChanged("Description");
}
}
private string _Description;

/// <summary>
/// The four decimal amounts and CurrencyIsoCode are independent nullable columns; nothing in this
/// class derives one from another.
/// </summary>
[EdmScalarPropertyAttribute()]
[DataMemberAttribute()]
public Nullable<decimal> CurrencyTotalDomestic
{
get
{
return _CurrencyTotalDomestic;
}
set
{
this.ReportPropertyChanging("CurrencyTotalDomestic");
this._CurrencyTotalDomestic = StructuralObject.SetValidValue( value );;
this.ReportPropertyChanged("CurrencyTotalDomestic");
}
}
private Nullable<decimal> _CurrencyTotalDomestic;

[EdmScalarPropertyAttribute()]
[DataMemberAttribute()]
public Nullable<decimal> CurrencyTotalForeign
{
get
{
return _CurrencyTotalForeign;
}
set
{
this.ReportPropertyChanging("CurrencyTotalForeign");
this._CurrencyTotalForeign = StructuralObject.SetValidValue( value );;
this.ReportPropertyChanged("CurrencyTotalForeign");
}
}
private Nullable<decimal> _CurrencyTotalForeign;

[EdmScalarPropertyAttribute()]
[DataMemberAttribute()]
public Nullable<decimal> ExchangeRate
{
get
{
return _ExchangeRate;
}
set
{
this.ReportPropertyChanging("ExchangeRate");
this._ExchangeRate = StructuralObject.SetValidValue( value );;
this.ReportPropertyChanged("ExchangeRate");
}
}
private Nullable<decimal> _ExchangeRate;

[EdmScalarPropertyAttribute()]
[DataMemberAttribute()]
public string CurrencyIsoCode
{
get
{
return _CurrencyIsoCode;
}
set
{
this.ReportPropertyChanging("CurrencyIsoCode");
// Same nullable-string rule as Description.
this._CurrencyIsoCode = StructuralObject.SetValidValue( value, true );;
this.ReportPropertyChanged("CurrencyIsoCode");
}
}
private string _CurrencyIsoCode;

[EdmScalarPropertyAttribute()]
[DataMemberAttribute()]
public Nullable<decimal> CurrencyAmount
{
get
{
return _CurrencyAmount;
}
set
{
this.ReportPropertyChanging("CurrencyAmount");
this._CurrencyAmount = StructuralObject.SetValidValue( value );;
this.ReportPropertyChanged("CurrencyAmount");
}
}
private Nullable<decimal> _CurrencyAmount;

#endregion

#region Property Extender

//properties that are not stored in database...

public string Marker
{
// Computed from IsIncome on each read: "+" for income and "-" otherwise. It has no setter and no
// EdmScalarProperty attribute, so it is not mapped to a column.
get
{
return IsIncome ? "+" : "-";
}
}

#endregion
}
}
