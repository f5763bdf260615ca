// The namespace Fenlalio.CommonLibrary.Receiver.Services.Contracts.Domain, which a piece of the SupportData area's support data management imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.Receiver.Services.Contracts.Domain
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
