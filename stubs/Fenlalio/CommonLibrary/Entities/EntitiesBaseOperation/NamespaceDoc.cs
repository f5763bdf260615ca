// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Entities.EntitiesBaseOperation, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.Entities.EntitiesBaseOperation
{
    internal static class NamespaceDoc
    {
    }
}
