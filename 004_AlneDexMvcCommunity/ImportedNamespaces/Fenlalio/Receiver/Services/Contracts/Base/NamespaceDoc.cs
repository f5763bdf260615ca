// The namespace Fenlalio.Receiver.Services.Contracts.Base, which a piece of the SupportData area's support data edit imports and no project declares; it hides no name the part reads.
namespace Fenlalio.Receiver.Services.Contracts.Base
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
