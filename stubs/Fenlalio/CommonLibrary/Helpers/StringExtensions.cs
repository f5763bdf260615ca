// Stand-in for the maker's framework: the string helpers the generated code calls (part 024's non-compliance dialog's row ids).
namespace Fenlalio.CommonLibrary.Helpers
{
    using System.Globalization;

    public static class StringExtensions
    {
        // The format filled with the arguments ("row_{0}".FormatWith(3) is "row_3").
        public static string FormatWith(this string format, params object[] args)
        {
            return string.Format(CultureInfo.InvariantCulture, format, args);
        }

        // The text as a size ("20%".ConvertToUnit() is 20 percent; part 024's contract notice view's column widths).
        public static System.Web.UI.WebControls.Unit ConvertToUnit(this string value)
        {
            return System.Web.UI.WebControls.Unit.Parse(value, CultureInfo.InvariantCulture);
        }
    }
}
