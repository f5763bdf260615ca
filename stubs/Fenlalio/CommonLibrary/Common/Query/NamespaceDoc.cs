// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Common.Query, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.Common.Query
{
    internal static class NamespaceDoc
    {
    }
}
