// Stand-in for the maker's framework: the field names of a meta user object.
// The release's metadata store is not rebuilt, so an object has no field: the answer is empty.
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using System.Collections.Generic;

    public static class ObjectContextFieldsResolver
    {
        public static List<string> GetObjectContextFields(string metaUserObject)
        {
            return new List<string>();
        }
    }
}
