// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.DataOperations, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.DataOperations
{
    internal static class NamespaceDoc
    {
    }
}
