// Product stand-in: the web application's cache of the holidays of each country, those that the Community Tendering service's holiday
// calendar search gives for the country, asked on the country's first use. A holiday's save (the holiday edit) empties it through
// CacheInvalidationManager. A working day is a day from Monday to Friday that is none of its country's holidays.
namespace AlneDex.CommonBusiness.Mvc.Caching
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Caching;

    public class HolidayCache : Cache<string, HashSet<DateTime>>
    {
        private static readonly HolidayCache instance = new HolidayCache();

        /// <summary>Whether the day is a working day in the country: a weekday that is not one of its holidays.</summary>
        public static bool IsWorkingDay(string countryCode, DateTime day)
        {
            if (day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday)
            {
                return false;
            }

            return countryCode == null || !instance.Get(countryCode).Contains(day.Date);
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

        /// <summary>The days of the country's holidays, as the holiday search gives them.</summary>
        protected override HashSet<DateTime> AddInternal(string countryCode)
        {
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                HolidayCalendarSearchResponseMessage response = client.HolidayCalendarSearch(new HolidayCalendarSearchRequestMessage { QueryParameters = new HolidayCalendarSearchQueryParametersDataContract { Code = countryCode } });
                return new HashSet<DateTime>((response.QueryResult ?? Enumerable.Empty<HolidayCalendarSearchQueryResultSetDataContract>()).Where(h => h.Date.HasValue).Select(h => h.Date.Value.Date));
            }
        }

        public override void WarmUp()
        {
        }
    }
}
