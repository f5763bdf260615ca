// Stand-in for the maker's framework: the date helper of the screens: a UTC date shown in the signed-in user's time zone.
namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    using System;
    using System.Globalization;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;

    public static class DateHelper
    {
        // The UTC date in the time zone of the signed-in user (UTC when none is named), as the current culture writes a date
        // and time; no date gives no text.
        public static string ConvertToTimeZoneToString(DateTime? date)
        {
            if (!date.HasValue)
                return null;
            return ConvertToTimeZone(date.Value).ToString("g", CultureInfo.CurrentCulture);
        }

        // The UTC date in the time zone of the signed-in user (UTC when none is named).
        public static DateTime ConvertToTimeZone(DateTime date)
        {
            return ConvertToTimeZone(date, UserContext.CurrentUserContext?.UserTimeZoneCode);
        }

        // The UTC date in the time zone named (UTC when none is named).
        public static DateTime ConvertToTimeZone(DateTime date, string zone)
        {
            DateTime utc = DateTime.SpecifyKind(date, DateTimeKind.Utc);
            return string.IsNullOrEmpty(zone) ? utc : TimeZoneInfo.ConvertTimeFromUtc(utc, TimeZoneInfo.FindSystemTimeZoneById(zone));
        }

        public static StringValueWrapper ConvertToTimeZoneToStringValueWrapper(this DateTime? date)
        {
            return new StringValueWrapper(ConvertToTimeZoneToString(date));
        }
    }
}
