using System;
using System.Data.Objects.DataClasses;

namespace Brimezo.DataAccess.EntityModels.Agenda
{
  /// <summary>
  /// Helpers that work out payment dates from evidence types.
  /// </summary>
  public static class AgendaExtensions
  {
    /// <summary>
    /// Vrátí datum splatnosti v aktuálním měsíci. Pokud den splatnosti v aktuálním měsíci neexistuje, vrátí aktuální datum a čas.
    /// </summary>
    public static DateTime PayDate(this DailyEvidenceType dettype)
    {
      // PayDay is the day of the month; values below 1 or past the month's end fall back to the
      // current time.
      int day = dettype.PayDay;
      int month, year;

      month = DateTime.Now.Month;
      year = DateTime.Now.Year;

      // For example, a PayDay of 31 in a 30-day month returns DateTime.Now, including its time of
      // day, instead of a midnight date.
      if ((day < 1) || (DateTime.DaysInMonth(year, month) < day))
        return DateTime.Now;
      else
        return new DateTime(year, month, day);
    }
  }
}
