// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Entities.Queries, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.Entities.Queries
{
    internal static class NamespaceDoc
    {
    }
}
