// Stand-in for the maker's framework: string.Format as a call on the format, in the current culture or in the invariant one.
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
