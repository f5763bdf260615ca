// Stand-in for the maker's framework: the type definition of a field of a meta user object (type name -> its values).
// The release's metadata store is not rebuilt, so no field has a definition: the answer is empty.
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using System.Collections.Generic;

    public static class ObjectTypeDefinitionResolver
    {
        public static Dictionary<string, string> GetObjectTypeDefinition(string metaUserObject, string fieldName)
        {
            return new Dictionary<string, string>();
        }
    }
}
