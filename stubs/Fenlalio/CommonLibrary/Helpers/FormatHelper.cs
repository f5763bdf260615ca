// Stand-in for the maker's framework: formats a text to be shown in a page (part 024's buyer dossier management's grid of the users
// chosen: a user's name).
namespace Fenlalio.CommonLibrary.Helpers
{
    using System.Web;

    public static class FormatHelper
    {
        // The text as plain text in markup (encoded; none gives an empty text).
        public static string FormatPlainText(string text)
        {
            return HttpUtility.HtmlEncode(text ?? string.Empty);
        }
    }
}
