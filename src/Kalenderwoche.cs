/*
 * Computes a year and week number for a date using the current culture's week rule and first
 * weekday, pulling late-December weeks into week 1 of the next year.
 */
using System.Globalization;
using System;

namespace Grobplanung
{
    public class Kalenderwoche
    {
        public Int32 Year;
        public Int32 Week;

        public Kalenderwoche(Int32 year, Int32 week)
        {
            Year = year;
            Week = week;
        }

        public static Kalenderwoche GetKalenderwoche(DateTime date)
        {
            CultureInfo ci = CultureInfo.CurrentCulture;
            Calendar cal = ci.Calendar;

            Int32 week = cal.GetWeekOfYear(date, ci.DateTimeFormat.CalendarWeekRule, ci.DateTimeFormat.FirstDayOfWeek);
            // Example: a late-December day reported as week 53 whose following week is week 2
            // becomes week 1; date now lies in January, so the next year is used.
            if (week > 52)
            {
                date = date.AddDays(7);
                Int32 nextWeek = cal.GetWeekOfYear(date, ci.DateTimeFormat.CalendarWeekRule, ci.DateTimeFormat.FirstDayOfWeek);
                if (nextWeek == 2)
                    week = 1;
            }

            Int32 year = date.Year;
            if (week == 1 && date.Month == 12)
                year++;
            if (week >= 52 && date.Month == 1)
                year--;

            return new Kalenderwoche(year, week);
        }



    }
}
