// The namespace Fenlalio.CommonLibrary.Workflows.Services.Contracts, which a piece of the SupportData area's support data management imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.Workflows.Services.Contracts
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
