// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.MvcMetaStore.UIElementExtensions, which the parts import; its types are added as the parts use them.
namespace Fenlalio.CommonLibrary.MvcMetaStore.UIElementExtensions
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
