// Stand-in for the maker's framework: finds the meta user objects of a release (object class name -> its definition).
// The release's metadata store is not rebuilt, so no release holds an object: the answer is empty.
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using System.Collections.Generic;

    public static class ObjectContextResolver
    {
        public static Dictionary<string, string> GetMetaUserObject(string releaseName)
        {
            return new Dictionary<string, string>();
        }
    }
}
