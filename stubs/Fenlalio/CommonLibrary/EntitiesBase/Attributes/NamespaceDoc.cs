// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.EntitiesBase.Attributes, which the first commit imports; none of its types is called yet.
namespace Fenlalio.CommonLibrary.EntitiesBase.Attributes
{
    internal static class NamespaceDoc
    {
    }
}
