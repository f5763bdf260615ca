// Stand-in for the maker's framework: a format string filled with its arguments in the current culture or in the invariant one (part
// 024's procedure reply edit's messages).
namespace Fenlalio.CommonLibrary.MvcLib
{
    using System.Globalization;

    public static class StringFormatExtensions
    {
        public static string FormatWithCurrentCulture(this string format, params object[] args)
        {
            return string.Format(CultureInfo.CurrentCulture, format, args);
        }

        public static string FormatWithInvariantCulture(this string format, params object[] args)
        {
            return string.Format(CultureInfo.InvariantCulture, format, args);
        }
    }
}
