// Stand-in for the maker's framework: the rich text editor's script helpers. encodeArquiveLinks turns the links of an HTML
// text to the archive's documents (ArchiveHelper's addresses) into the application-relative form it is stored in; decodeArquiveLinks
// turns the stored form back into the addresses the browser opens (of a text, or of each language's text of a multi-language value).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web;
    using Fenlalio.CommonLibrary.SOA;

    public static class MVCViewTinyMCEScript
    {
        private const string ArchivePath = "~/Archive/Home/RetrieveFile/";

        public static string encodeArquiveLinks(string html)
        {
            if (string.IsNullOrEmpty(html))
                return html;
            return html.Replace(VirtualPathUtility.ToAbsolute(ArchivePath), ArchivePath);
        }

        public static string decodeArquiveLinks(string html)
        {
            if (string.IsNullOrEmpty(html))
                return html;
            return html.Replace(ArchivePath, VirtualPathUtility.ToAbsolute(ArchivePath));
        }

        public static MultiLanguageDataContractValueCollection<string> decodeArquiveLinks(MultiLanguageDataContractValueCollection<string> values)
        {
            if (values != null)
                foreach (MultiLanguageDataContractValue<string> value in values)
                    value.Value = decodeArquiveLinks(value.Value);
            return values;
        }
    }
}
