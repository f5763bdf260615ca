// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.SOA.PagedData, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.SOA.PagedData
{
    internal static class NamespaceDoc
    {
    }
}
