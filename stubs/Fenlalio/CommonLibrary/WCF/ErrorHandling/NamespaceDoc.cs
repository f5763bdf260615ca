// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.WCF.ErrorHandling, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.WCF.ErrorHandling
{
    internal static class NamespaceDoc
    {
    }
}
