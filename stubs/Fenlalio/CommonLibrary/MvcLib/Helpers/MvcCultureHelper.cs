// Stand-in for the maker's framework: the culture of the request (the language the screens are shown in): the signed-in
// user's language, else the thread's.
namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    using System.Globalization;

    public static class MvcCultureHelper
    {
        public static CultureInfo CurrentLanguage
        {
            get
            {
                string code = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage;
                return string.IsNullOrEmpty(code) ? CultureInfo.CurrentUICulture : CultureInfo.GetCultureInfo(code);
            }
        }

        // The culture of the request under the name other screens read.
        public static CultureInfo Current => CurrentLanguage;

        // The pattern a date and time is written in in the culture (its short date and time).
        public static string GetDateTimePattern(CultureInfo culture)
        {
            return culture.DateTimeFormat.ShortDatePattern + " " + culture.DateTimeFormat.ShortTimePattern;
        }

        // The mask of a number in the culture (its group and decimal separators), with the decimals given (the culture's when none).
        public static string GetDoubleMask(CultureInfo culture, int? decimals)
        {
            NumberFormatInfo format = culture.NumberFormat;
            return "#" + format.NumberGroupSeparator + "##0" + format.NumberDecimalSeparator + new string('0', decimals ?? format.NumberDecimalDigits);
        }
    }
}
