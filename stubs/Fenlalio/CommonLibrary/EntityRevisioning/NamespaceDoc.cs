// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.EntityRevisioning, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.EntityRevisioning
{
    internal static class NamespaceDoc
    {
    }
}
