// Stand-in for the maker's framework: a text cut with an ellipsis, a number's mask of decimal places, and the check and removal of the characters that the CCE portal does not take in a text (the
// buyer dossier's reference and name, an amendment's notes). Which characters those are is not in the code: taken here as the
// characters that an XML 1.0 document cannot hold (control characters other than tab, line feed and carriage return, and
// unpaired surrogates), since the texts travel to the portal as XML.
namespace Fenlalio.CommonLibrary.Helpers
{
    using System.Text;

    public static class StringHelper
    {
        // The text HTML-encoded (part 024's procedure edit encodes its elements' ids so).
        public static string HtmlEncode(string text)
        {
            return System.Web.HttpUtility.HtmlEncode(text);
        }

        // The text cut to maxLength characters ending in "..." when it was longer (a null text stays null).
        public static string TruncateWithEllipsis(string text, int maxLength)
        {
            if (text == null || text.Length <= maxLength)
            {
                return text;
            }

            return text.Substring(0, System.Math.Max(0, maxLength - 3)) + "...";
        }

        // The format of a number with the given decimal places and group separators, for string.Format ("{0:N2}" for 2).
        public static string GetMaskWithDecimalPlaces(int decimalPlaces)
        {
            return "{0:N" + decimalPlaces + "}";
        }

        // True when the text holds at least one such character (a null or empty text holds none).
        public static bool CheckSpecialCharactersCCE(string text)
        {
            if (string.IsNullOrEmpty(text))
                return false;
            for (int i = 0; i < text.Length; i++)
                if (IsSpecial(text, i))
                    return true;
            return false;
        }

        // The text without those characters (a null text stays null).
        public static string RemoveSpecialCharactersCCE(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            var result = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                if (char.IsHighSurrogate(text[i]) && i + 1 < text.Length && char.IsLowSurrogate(text[i + 1]))
                {
                    result.Append(text[i]).Append(text[i + 1]);
                    i++;
                }
                else if (!IsSpecial(text, i))
                    result.Append(text[i]);
            }
            return result.ToString();
        }

        private static bool IsSpecial(string text, int i)
        {
            char c = text[i];
            if (char.IsHighSurrogate(c))
                return !(i + 1 < text.Length && char.IsLowSurrogate(text[i + 1]));
            if (char.IsLowSurrogate(c))
                return !(i > 0 && char.IsHighSurrogate(text[i - 1]));
            return (c < 0x20 && c != '\t' && c != '\n' && c != '\r') || c == '\uFFFE' || c == '\uFFFF';
        }
    }
}
