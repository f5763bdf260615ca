// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Querybuilder, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.Querybuilder
{
    internal static class NamespaceDoc
    {
    }
}
