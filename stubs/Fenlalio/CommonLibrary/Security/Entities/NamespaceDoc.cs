// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Security.Entities, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.Security.Entities
{
    internal static class NamespaceDoc
    {
    }
}
