// Stand-in for the maker's framework: the namespace Fenlalio.DocumentsManager.Contracts, which the parts import; its types are added as the parts use them.
namespace Fenlalio.DocumentsManager.Contracts
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
