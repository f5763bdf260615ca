// Stand-in for the maker's framework: the namespace Fenlalio.Doc.Library.FileAdapter, which the first commit imports; none of its types is called yet.
namespace Fenlalio.Doc.Library.FileAdapter
{
    internal static class NamespaceDoc
    {
    }
}
