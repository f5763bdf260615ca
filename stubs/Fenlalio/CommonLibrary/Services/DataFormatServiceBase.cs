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

        // The UTC date in the named time zone, in the culture's short date and time, with how long ago it was (in days, hours or
        // minutes) as of now.
        public virtual string FormatToHowLongAgoDateTimePattern(DateTime date, string cultureName, string timeZoneCode)
        {
            TimeSpan ago = DateTime.UtcNow - DateTime.SpecifyKind(date, DateTimeKind.Utc);
            string howLong = ago.TotalDays >= 1 ? (int)ago.TotalDays + " d" : ago.TotalHours >= 1 ? (int)ago.TotalHours + " h" : Math.Max(0, (int)ago.TotalMinutes) + " min";
            return ConvertToTimeZone(date, cultureName, timeZoneCode).ToString("g", System.Globalization.CultureInfo.GetCultureInfo(cultureName ?? string.Empty)) + " (" + howLong + ")";
        }

        // The UTC date in the named time zone, in the culture's long date and time, as plain text (part 024's supplier replies
        // widget: an amendment's date as a reply's tool tip).
        public virtual string FormatToLongUTCDateTimePatternNoStyle(DateTime date, string cultureName, string timeZoneCode)
        {
            return ConvertToTimeZone(date, cultureName, timeZoneCode).ToString("F", System.Globalization.CultureInfo.GetCultureInfo(cultureName ?? string.Empty));
        }

        // The UTC date in the named time zone, in the culture's short date and time (part 024's contract notice view: a request's
        // cancellation date).
        public virtual string FormatToShortTimePattern(DateTime date, string cultureName, string timeZoneCode)
        {
            return ConvertToTimeZone(date, cultureName, timeZoneCode).ToString("g", System.Globalization.CultureInfo.GetCultureInfo(cultureName ?? string.Empty));
        }

        // A number in the culture: with group separators under the full mask, with exactly the decimals asked (trailing zeroes
        // shown) under SpecificNumberOfDecimalsDisplayTrailingZeroes, else up to them.
        public virtual string FormatNumber(object value, string cultureName, int? numberOfDecimals, Fenlalio.CommonLibrary.Common.NumberDataMask mask, Fenlalio.CommonLibrary.Common.NumberFormatOptions options)
        {
            return Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.FormatNumber(value, System.Globalization.CultureInfo.GetCultureInfo(cultureName ?? string.Empty),
                mask == Fenlalio.CommonLibrary.Common.NumberDataMask.Full,
                options == Fenlalio.CommonLibrary.Common.NumberFormatOptions.SpecificNumberOfDecimalsDisplayTrailingZeroes, numberOfDecimals);
        }

        // The same with no mask nor options (part 004's opportunity detail's planned value): up to the decimals asked.
        public virtual string FormatNumber(object value, string cultureName, int? numberOfDecimals)
        {
            return FormatNumber(value, cultureName, numberOfDecimals, Fenlalio.CommonLibrary.Common.NumberDataMask.NoMask, default(Fenlalio.CommonLibrary.Common.NumberFormatOptions));
        }
    }
}
