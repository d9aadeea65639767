using System;
using System.Globalization;
using System.Threading;
using Xunit;

namespace Grobplanung.Tests
{
    public class KalenderwocheTests
    {
        [Theory]
        [InlineData(2023, 6, 15, 2023, 24)]  // mid-year
        [InlineData(2024, 12, 30, 2025, 1)]  // a week 53 that is week 1 of the next year
        [InlineData(2020, 12, 31, 2020, 53)] // a real week 53
        [InlineData(2021, 1, 1, 2020, 53)]   // ... reaching into January
        [InlineData(2022, 1, 1, 2021, 52)]   // early January in the last week of the year before
        public void GetKalenderwoche_corrects_the_turn_of_the_year(int jahr, int monat, int tag, int year, int week)
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Kalenderwoche kw = Kalenderwoche.GetKalenderwoche(new DateTime(jahr, monat, tag));

                Assert.Equal(year, kw.Year);
                Assert.Equal(week, kw.Week);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
