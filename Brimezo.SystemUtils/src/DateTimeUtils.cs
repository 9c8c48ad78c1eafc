using System;

namespace Brimezo.SystemUtils
{
    /// <summary>
    /// Calendar periods: quarters (1-4), half-years (1-2) and months. First dates are the first day,
    /// last dates the last day of the period, both at midnight.
    /// </summary>
    public static class DateTimeUtils
    {
        /// <summary>
        /// Number of days from one date to the other, counting both ends when inclusive is true.
        /// </summary>
        public static int CountDays(DateTime from, DateTime to, bool inclusive)
        {
            return (to.Date - from.Date).Days + (inclusive ? 1 : 0);
        }

        public static int ActualQuarter()
        {
            return (DateTime.Now.Month - 1) / 3 + 1;
        }

        public static int ActualHalfYear()
        {
            return DateTime.Now.Month <= 6 ? 1 : 2;
        }

        public static DateTime FirstDateOfQuarter(int quarter, int year)
        {
            return new DateTime(year, (quarter - 1) * 3 + 1, 1);
        }

        public static DateTime LastDateOfQuarter(int quarter, int year)
        {
            return FirstDateOfQuarter(quarter, year).AddMonths(3).AddDays(-1);
        }

        public static DateTime FirstDateOfHalfYear(int half, int year)
        {
            return new DateTime(year, (half - 1) * 6 + 1, 1);
        }

        public static DateTime LastDateOfHalfYear(int half, int year)
        {
            return FirstDateOfHalfYear(half, year).AddMonths(6).AddDays(-1);
        }

        /// <summary>
        /// The date the given number of months earlier.
        /// </summary>
        public static DateTime BackwardMonths(DateTime date, int months)
        {
            return date.AddMonths(-months);
        }

        public static DateTime LastDateOfMonth(int year, int month)
        {
            return new DateTime(year, month, DateTime.DaysInMonth(year, month));
        }
    }
}
