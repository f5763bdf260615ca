// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.BusinessRules, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.BusinessRules
{
    internal static class NamespaceDoc
    {
    }
}
