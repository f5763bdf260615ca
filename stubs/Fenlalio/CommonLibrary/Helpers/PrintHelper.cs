// Stand-in for the maker's framework: the pieces a screen's print page needs.
namespace Fenlalio.CommonLibrary.Helpers
{
    public static class PrintHelper
    {
        // The translated sentences of a screen's resource files (by the screen's translation resource path), as a script object of
        // sentence code and text that the print page's script reads. No translator resources are rebuilt, so the object is empty.
        public static string GetSentencesFromFiles(string translationResourcePath)
        {
            return "{}";
        }
    }
}
