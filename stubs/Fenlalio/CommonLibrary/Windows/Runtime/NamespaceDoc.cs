// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Windows.Runtime, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.Windows.Runtime
{
    internal static class NamespaceDoc
    {
    }
}
