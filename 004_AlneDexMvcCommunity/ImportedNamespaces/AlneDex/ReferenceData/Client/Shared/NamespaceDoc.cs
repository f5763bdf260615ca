// The namespace AlneDex.ReferenceData.Client.Shared, which a piece of the SupportData area's support data management imports and no project declares; it hides no name the part reads.
namespace AlneDex.ReferenceData.Client.Shared
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
