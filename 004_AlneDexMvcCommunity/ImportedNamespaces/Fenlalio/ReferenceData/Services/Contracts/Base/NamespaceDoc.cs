// The namespace Fenlalio.ReferenceData.Services.Contracts.Base, which a piece of the SupportData area imports and no project declares; it hides no name the part reads.
namespace Fenlalio.ReferenceData.Services.Contracts.Base
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
