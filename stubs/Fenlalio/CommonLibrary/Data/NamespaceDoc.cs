// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Data, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.Data
{
    internal static class NamespaceDoc
    {
    }
}
