// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.ServicesBase.UI, which the parts import; its types are added as the parts use them.
namespace Fenlalio.CommonLibrary.ServicesBase.UI
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
