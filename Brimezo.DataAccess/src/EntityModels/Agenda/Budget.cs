/*
 * Budget stores a planned budget period as a type code plus Era and Year, and turns those into
 * localized labels and a date range. BudgetTypeName and EraName both switch on BudgetType, and
 * EraName calls GetMonthName for monthly periods. GetStartingDate and GetEndingDate use the same
 * switch to produce the first and last day of the period. Every persisted property setter wraps
 * its assignment in ReportPropertyChanging and ReportPropertyChanged so the Entity Framework
 * change tracker sees each write.
 */
using System;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Resources;
using Brimezo.SystemUtils;
using Brimezo.Resources;
using Brimezo.Shared;

namespace Brimezo.DataAccess.EntityModels.Agenda
{
  /// <summary>
  /// Evidence plánovaných rozpočtů
  /// </summary>
  [EdmEntityTypeAttribute(NamespaceName = "Brimezo.DataAccess.EntityModels.Agenda", Name = "Budget")]
  [Serializable()]
  [DataContractAttribute(IsReference = true)]
  public class Budget : EntityObject
  {
    /// <summary>
    /// Casts the stored integer to EraTypes and maps each known period kind to a resource string.
    /// Any other code yields an empty string rather than an exception.
    /// </summary>
    public string BudgetTypeName
    {
      get
      {
        switch ((EraTypes) BudgetType)
        {
          case EraTypes.monthly:
            return ResHelper.GetString("app.monthly");
          case EraTypes.quarterly:
            return ResHelper.GetString("app.quarterly");
          case EraTypes.halfyearly:
            return ResHelper.GetString("app.halfyearly");
          case EraTypes.yearly:
            return ResHelper.GetString("app.yearly");
          default:
            return string.Empty;
        }
      }

    }

    public string EraName
    {
      get
      {
        // Compares BudgetType with the enum values cast to int, so it follows the same mapping as
        // BudgetTypeName. An unknown code gives an empty label.
        switch (BudgetType)
        {
          case (int)EraTypes.monthly: //měsíční
            // Example: Era 3 with Year Y gives the localized name of the third month, a space,
            // then Y.
            return string.Format("{0} {1}", GetMonthName(), Year);
          case (int) EraTypes.quarterly:
            // Era is handed to ResHelper.GetString as a second argument together with the quarter
            // key, and Year is then appended after a space.
            return string.Format("{0} {1}", ResHelper.GetString("app.quarter", Era.ToString()), Year);
          case (int) EraTypes.halfyearly: // půlroční
            // Example: Era 2 with Year Y yields "2. " followed by the half-year resource text, a
            // space and Y.
            return string.Format("{0}. {1} {2}", Era, ResHelper.GetString("app.halfyearly"), Year);
          case (int) EraTypes.yearly:
            return Year.ToString();
          default:
            return string.Empty;
        }
      }
    }

    /// <summary>
    /// Maps Era values 1 to 12 onto month resource keys. Outside that range it returns an empty
    /// string, so EraName then produces just a leading space followed by Year.
    /// </summary>
    private string GetMonthName()
    {
      switch (Era)
      {
        case 1:
          return ResHelper.GetString("app.january"); 
        case 2:
          return ResHelper.GetString("app.february");
        case 3:
          return ResHelper.GetString("app.march");
        case 4:
          return ResHelper.GetString("app.april");
        case 5:
          return ResHelper.GetString("app.may");
        case 6:
          return ResHelper.GetString("app.june");
        case 7:
          return ResHelper.GetString("app.jule");
        case 8:
          return ResHelper.GetString("app.august");
        case 9:
          return ResHelper.GetString("app.september");
        case 10:
          return ResHelper.GetString("app.october");
        case 11:
          return ResHelper.GetString("app.november");
        case 12:
          return ResHelper.GetString("app.december");
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Monthly and yearly dates are built directly, while quarterly and half-yearly periods are
    /// passed to DateTimeUtils with Era and Year. DateTime.MinValue marks an unknown BudgetType, so
    /// a caller can tell that case apart only by comparing against it.
    /// </summary>
    public DateTime GetStartingDate()
    {
      switch ((EraTypes)BudgetType)
      {
        case EraTypes.monthly:
          // The DateTime constructor throws ArgumentOutOfRangeException when Era is not a month
          // from 1 to 12, or when Year is outside 1 to 9999.
          return new DateTime(Year, Era, 1);
        case EraTypes.quarterly:
          return DateTimeUtils.FirstDateOfQuarter(Era, Year);
        case EraTypes.halfyearly:
          return DateTimeUtils.FirstDateOfHalfYear(Era, Year);
        case EraTypes.yearly:
          return new DateTime(Year, 1, 1);
        default:
          return DateTime.MinValue;
      }
    }

    public DateTime GetEndingDate()
    {
      switch ((EraTypes)BudgetType)
      {
        case EraTypes.monthly:
          // DaysInMonth accounts for leap years: Era 2 gives 29 in a leap year and 28 otherwise,
          // so the result is the month's last day. It throws on the same out-of-range month as the
          // constructor.
          int days = DateTime.DaysInMonth(Year, Era);
          return new DateTime(Year, Era, days);
        case EraTypes.quarterly:
          return DateTimeUtils.LastDateOfQuarter(Era, Year);
        case EraTypes.halfyearly:
          return DateTimeUtils.LastDateOfHalfYear(Era, Year);
        case EraTypes.yearly:
          // The ending date has no time part, so it is midnight at the start of the 31st of the
          // 12th month. Timestamps later that day compare as after it.
          return new DateTime(Year, 12, 31);
        default:
          return DateTime.MinValue;
      }
    }


    #region Factory Method
    /// <summary>
    /// Vytvoření nového objektu Rozpočet.
    /// </summary>
    /// <param name="id">Počáteční hodnota vlastnosti ID.</param>
    /// <param name="mark">Počáteční hodnota vlastnosti Mark.</param>
    /// <param name="lock">Počáteční hodnota vlastnosti Lock.</param>
    /// <param name="budgetType">Počáteční hodnota vlastnosti BudgetType.</param>
    /// <param name="era">Počáteční hodnota vlastnosti Era.</param>
    /// <param name="year">Počáteční hodnota vlastnosti Year.</param>
    public static Budget CreateBudget(long id, bool mark, bool @lock, int budgetType, int era, int year)
    {
      // The object initializer runs each property setter, so the new entity raises change
      // notifications for these six required values. Title stays null.
      return new Budget
      {
        ID = id,
        Mark = mark,
        Lock = @lock,
        BudgetType = budgetType,
        Era = era,
        Year = year,
      };
    }
    #endregion

    #region Primitive Properties

    /// <summary>
    /// ID is the entity key. Its setter reports the change before and after assigning, so the state
    /// manager can track the edit.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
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
    /// Markér pro separaci exportních/importních dat. Tato hodnota je nastavena na true pro všechny jedinečné klíče záznamů dat v databázi při importu z centrální databáze.
    /// </summary>
    [EdmScalarPropertyAttribute(IsNullable = false)]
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

    [EdmScalarPropertyAttribute(IsNullable = false)]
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
    /// (0 | Měsíční, 1 | Kvartální, 2 | Půlroční, 3 | Roční)
    /// </summary>
    [EdmScalarPropertyAttribute(IsNullable = false)]
    [DataMemberAttribute()]
    public global::System.Int32 BudgetType
    {
      get
      {
        return _BudgetType;
      }
      set
      {
        this.ReportPropertyChanging("BudgetType");
        _BudgetType = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("BudgetType");
      }
    }
    private global::System.Int32 _BudgetType;

    [EdmScalarPropertyAttribute(IsNullable = false)]
    [DataMemberAttribute()]
    public global::System.Int32 Era
    {
      get
      {
        return _Era;
      }
      set
      {
        this.ReportPropertyChanging("Era");
        _Era = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("Era");
      }
    }
    private global::System.Int32 _Era;

    [EdmScalarPropertyAttribute(IsNullable = false)]
    [DataMemberAttribute()]
    public global::System.Int32 Year
    {
      get
      {
        return _Year;
      }
      set
      {
        this.ReportPropertyChanging("Year");
        _Year = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("Year");
      }
    }
    private global::System.Int32 _Year;

    [EdmScalarPropertyAttribute()]
    [DataMemberAttribute()]
    public global::System.String Title
    {
      get
      {
        return _Title;
      }
      set
      {
        this.ReportPropertyChanging("Title");
        // Passing true to SetValidValue allows a null title, matching the nullable mapping. The
        // other properties here are non-nullable value types.
        _Title = StructuralObject.SetValidValue(value, true);
        this.ReportPropertyChanged("Title");
      }
    }
    private global::System.String _Title;

    #endregion
  }
}
