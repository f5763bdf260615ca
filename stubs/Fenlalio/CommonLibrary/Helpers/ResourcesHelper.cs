// Stand-in for the maker's framework: the translation of a resource key. No resource file is rebuilt, so a key reads as itself
// (as the product's own common resources do).
namespace Fenlalio.CommonLibrary.Helpers
{
    public static class ResourcesHelper
    {
        public static string Translate(string key) => key;
    }
}
