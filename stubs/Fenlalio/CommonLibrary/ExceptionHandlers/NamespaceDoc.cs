// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.ExceptionHandlers, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.ExceptionHandlers
{
    internal static class NamespaceDoc
    {
    }
}
