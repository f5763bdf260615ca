// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Reflection, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.Reflection
{
    internal static class NamespaceDoc
    {
    }
}
