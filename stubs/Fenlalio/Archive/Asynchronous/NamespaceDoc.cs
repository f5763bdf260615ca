// Stand-in for the maker's framework: the namespace Fenlalio.Archive.Asynchronous, which the first commit imports; none of its types is called yet.
namespace Fenlalio.Archive.Asynchronous
{
    internal static class NamespaceDoc
    {
    }
}
