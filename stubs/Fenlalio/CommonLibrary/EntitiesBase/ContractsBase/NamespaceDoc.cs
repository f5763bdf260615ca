// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.EntitiesBase.ContractsBase, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.EntitiesBase.ContractsBase
{
    internal static class NamespaceDoc
    {
    }
}
