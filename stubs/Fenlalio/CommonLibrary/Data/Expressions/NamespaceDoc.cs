// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Data.Expressions, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.Data.Expressions
{
    internal static class NamespaceDoc
    {
    }
}
