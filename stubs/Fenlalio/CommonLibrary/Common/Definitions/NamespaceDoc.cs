// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Common.Definitions, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.Common.Definitions
{
    internal static class NamespaceDoc
    {
    }
}
