// Stand-in for the maker's framework: the short form of a text's formatting that the other generator version's screens write (the TSA
// rules bulk action's element codes, "...{0}".S("txtName")): the format with its arguments put in.
namespace Fenlalio.CommonLibrary.Helpers
{
    using System.Globalization;

    public static class StringFormatExtensions
    {
        public static string S(this string format, params object[] args)
        {
            return string.Format(CultureInfo.InvariantCulture, format, args);
        }
    }
}
