// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.EntitiesBase.Criteria, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.EntitiesBase.Criteria
{
    internal static class NamespaceDoc
    {
    }
}
