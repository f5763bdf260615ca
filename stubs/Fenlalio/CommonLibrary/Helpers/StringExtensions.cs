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

        // The text as a value wrapper showing it as it is (part 024's procedure edit's budget origin labels).
        public static Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper ToWrapper(this string value)
        {
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(value);
        }

        // Whether the text matches a pattern as SQL's LIKE does: % any run of characters, _ any one character, the rest as it is,
        // letter case ignored (part 024's procedure edit asks whether an interest's message is other than empty).
        public static bool Like(this string value, string pattern)
        {
            if (value == null || pattern == null)
                return false;
            var regex = "^" + System.Text.RegularExpressions.Regex.Escape(pattern).Replace("%", ".*").Replace("_", ".") + "$";
            return System.Text.RegularExpressions.Regex.IsMatch(value, regex, System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
        }

        // The text with the characters a file name may not hold taken out (part 024's procedure edit names its documents' zip after
        // the request's reference so).
        public static string RemoveInvalidCharsFromStringToUseAsFileName(this string value)
        {
            if (value == null)
                return null;
            var invalid = System.IO.Path.GetInvalidFileNameChars();
            var kept = new System.Text.StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (System.Array.IndexOf(invalid, c) < 0)
                    kept.Append(c);
            }
            return kept.ToString();
        }
    }
}
