// The namespace AlneDex.Services.Community.Contracts.Tracking.Helpers, which a piece of the SupportData area's documents type class edit imports and no project declares; it hides no name the part reads.
namespace AlneDex.Services.Community.Contracts.Tracking.Helpers
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
