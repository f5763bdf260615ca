// The namespace Fenlalio.CommonLibrary.Common.Messages.Statuses.Processing, which the Tendering area's public message display imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.Common.Messages.Statuses.Processing
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
