// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.DataAccess, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.DataAccess
{
    internal static class NamespaceDoc
    {
    }
}
