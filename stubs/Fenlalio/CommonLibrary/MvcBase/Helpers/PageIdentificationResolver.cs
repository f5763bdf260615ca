// Stand-in for the maker's framework: the pages of a meta user object (page id -> name and description).
// The release's metadata store is not rebuilt, so an object has no page: the answer is empty.
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using System.Collections.Generic;

    public static class PageIdentificationResolver
    {
        public static Dictionary<string, KeyValuePair<string, string>> GetPageIdentification(string metaUserObject)
        {
            return new Dictionary<string, KeyValuePair<string, string>>();
        }
    }
}
