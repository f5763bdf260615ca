// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.CommonLog, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.CommonLog
{
    internal static class NamespaceDoc
    {
    }
}
