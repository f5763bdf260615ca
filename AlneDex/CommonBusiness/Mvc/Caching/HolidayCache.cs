// Product stand-in: the web application's cache of the holidays of each country (the reference data's). The reference data service
// that fills it is not rebuilt, so it holds no holiday: a working day is then any day from Monday to Friday.
namespace AlneDex.CommonBusiness.Mvc.Caching
{
    using System;
    using System.Collections.Generic;

    public static class HolidayCache
    {
        private static readonly Dictionary<string, HashSet<DateTime>> holidays = new Dictionary<string, HashSet<DateTime>>();

        /// <summary>Whether the day is a working day in the country: a weekday that is not one of its holidays.</summary>
        public static bool IsWorkingDay(string countryCode, DateTime day)
        {
            if (day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday)
            {
                return false;
            }

            HashSet<DateTime> countryHolidays;
            return countryCode == null || !holidays.TryGetValue(countryCode, out countryHolidays) || !countryHolidays.Contains(day.Date);
        }

        /// <summary>
        /// The working days between two dates, whichever comes first: each whole day after the earlier one, up to the later one,
        /// keeping the time of day (a day that would end past the later date is not counted).
        /// </summary>
        public static int GetNumberOfWorkingDaysBetweenDates(string countryCode, DateTime first, DateTime second)
        {
            DateTime from = first <= second ? first : second;
            DateTime to = first <= second ? second : first;
            int count = 0;
            for (DateTime day = from.AddDays(1); day <= to; day = day.AddDays(1))
            {
                if (IsWorkingDay(countryCode, day))
                {
                    count++;
                }
            }
            return count;
        }
    }
}
