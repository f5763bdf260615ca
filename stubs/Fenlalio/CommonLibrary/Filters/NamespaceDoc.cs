// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Filters, which the parts import; its types are added as the parts use them.
namespace Fenlalio.CommonLibrary.Filters
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
