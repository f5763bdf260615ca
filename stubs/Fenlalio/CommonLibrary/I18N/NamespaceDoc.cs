// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.I18N, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.I18N
{
    internal static class NamespaceDoc
    {
    }
}
