// Stand-in for the maker's framework: the rich text editor's script helpers. encodeArquiveLinks turns the links of an HTML
// text to the archive's documents (ArchiveHelper's addresses) into the application-relative form it is stored in.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web;

    public static class MVCViewTinyMCEScript
    {
        private const string ArchivePath = "~/Archive/Home/RetrieveFile/";

        public static string encodeArquiveLinks(string html)
        {
            if (string.IsNullOrEmpty(html))
                return html;
            return html.Replace(VirtualPathUtility.ToAbsolute(ArchivePath), ArchivePath);
        }
    }
}
