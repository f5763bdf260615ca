// Stand-in for the maker's framework: the framework's fixed texts of the screens' common elements.
namespace Fenlalio.CommonLibrary.MvcLib
{
    public static class MessageResource
    {
        // The text of the link that opens a search widget's advanced part.
        public static string AdvancedSearchMessage => "(Advanced search)";
    }
}
