// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Entities.Documents, which the parts import; its types are added as the parts use them.
namespace Fenlalio.CommonLibrary.Entities.Documents
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
