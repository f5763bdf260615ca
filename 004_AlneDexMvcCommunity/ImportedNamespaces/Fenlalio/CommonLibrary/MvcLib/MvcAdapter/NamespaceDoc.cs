// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.MvcLib.MvcAdapter, which the parts import; its types are added as the parts use them.
namespace Fenlalio.CommonLibrary.MvcLib.MvcAdapter
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
