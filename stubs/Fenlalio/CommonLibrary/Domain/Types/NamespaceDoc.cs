// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Domain.Types, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.Domain.Types
{
    internal static class NamespaceDoc
    {
    }
}
