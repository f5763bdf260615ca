// Stand-in for the maker's framework: the namespace Fenlalio.Services.DataStore.Contracts.NamedFiles, which the parts import; its types are added as the parts use them.
namespace Fenlalio.Services.DataStore.Contracts.NamedFiles
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
