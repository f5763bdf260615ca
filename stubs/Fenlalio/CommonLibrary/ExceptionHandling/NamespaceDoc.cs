// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.ExceptionHandling, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.ExceptionHandling
{
    internal static class NamespaceDoc
    {
    }
}
