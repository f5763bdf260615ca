// Stand-in for the maker's framework: helpers for the HTML a screen writes; the key of an element's data attribute.
namespace Fenlalio.CommonLibrary.Helpers
{
    public static class MvcHtmlStringUtility
    {
        // "data-" and the name, as a data attribute's key is written (the element's attributes then hold it).
        public static string CreateDataAttributeKey(string name)
        {
            return "data-" + name;
        }
    }
}
