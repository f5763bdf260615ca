// The namespace Fenlalio.CommonLibrary.Search.Contracts, which a piece of the Credits area imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.Search.Contracts
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
