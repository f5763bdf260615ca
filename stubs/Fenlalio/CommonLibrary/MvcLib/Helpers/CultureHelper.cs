// Stand-in for the maker's framework: the number format of the current culture, as the platform's amounts are written in it (part
// 024's number to text helper splits an amount into its whole and decimal parts with it).
using System.Globalization;

namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    public static class CultureHelper
    {
        // The current culture's number format (its currency separators and decimal digits).
        public static NumberFormatInfo DecimalPlacesConfig
        {
            get { return CultureInfo.CurrentCulture.NumberFormat; }
        }
    }
}
