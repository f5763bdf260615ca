// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Entities.Search, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.Entities.Search
{
    internal static class NamespaceDoc
    {
    }
}
