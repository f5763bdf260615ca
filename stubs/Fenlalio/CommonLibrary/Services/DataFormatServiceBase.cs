// Stand-in for the maker's framework: the data format service of the screens: a UTC date in a user's time zone.
namespace Fenlalio.CommonLibrary.Services
{
    using System;

    public class DataFormatServiceBase
    {
        public static DataFormatServiceBase Instance { get; } = new DataFormatServiceBase();

        // The UTC date in the named time zone (unchanged when none is named); the culture does not change the instant.
        public virtual DateTime ConvertToTimeZone(DateTime date, string cultureName, string timeZoneCode)
        {
            DateTime utc = DateTime.SpecifyKind(date, DateTimeKind.Utc);
            return string.IsNullOrEmpty(timeZoneCode) ? utc : TimeZoneInfo.ConvertTimeFromUtc(utc, TimeZoneInfo.FindSystemTimeZoneById(timeZoneCode));
        }
    }
}
