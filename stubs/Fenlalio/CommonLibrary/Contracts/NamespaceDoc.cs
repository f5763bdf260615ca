// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Contracts, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.Contracts
{
    internal static class NamespaceDoc
    {
    }
}
