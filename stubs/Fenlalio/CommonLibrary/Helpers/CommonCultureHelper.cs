// Stand-in for the maker's framework: the cultures the platform formats values with.
using System.Globalization;

namespace Fenlalio.CommonLibrary.Helpers
{
    public static class CommonCultureHelper
    {
        // A number in the culture, with or without group separators, with exactly the decimals given (trailing zeroes shown) or
        // up to them (none given: as many as it has); null stays null.
        public static string FormatNumber(object value, CultureInfo culture, bool useGroupSeparators, bool showTrailingZeroes, int? numberOfDecimals)
        {
            if (value == null)
                return null;
            decimal number = System.Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            if (numberOfDecimals.HasValue)
                number = System.Math.Round(number, numberOfDecimals.Value, System.MidpointRounding.AwayFromZero);
            string integral = useGroupSeparators ? "#,0" : "0";
            string decimals = numberOfDecimals.HasValue ? new string(showTrailingZeroes ? '0' : '#', numberOfDecimals.Value) : "############################";
            return number.ToString(decimals.Length > 0 ? integral + "." + decimals : integral, culture);
        }

        public static CultureInfo Invariant
        {
            get { return CultureInfo.InvariantCulture; }
        }

        // The languages the texts of the application are kept in: the setting "AllowedLanguageCodes" (comma separated), or
        // the signed-in user's language alone.
        public static string[] AllowedLanguageCodes
        {
            get
            {
                string codes = System.Configuration.ConfigurationManager.AppSettings["AllowedLanguageCodes"]
                    ?? System.Configuration.ConfigurationManager.AppSettings["SignedInLanguageCode"];
                return string.IsNullOrWhiteSpace(codes) ? new string[0] : codes.Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
            }
        }

        // The language the platform's texts are first written in: the setting "MasterLanguageCode" (which the screens also read
        // directly).
        public static string MasterLanguageCode
        {
            get { return System.Configuration.ConfigurationManager.AppSettings["MasterLanguageCode"]; }
        }
    }
}
