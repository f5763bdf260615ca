// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.EntitiesBase.Generic, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.EntitiesBase.Generic
{
    internal static class NamespaceDoc
    {
    }
}
