// The namespace AlneDex.Services.Community.Contracts.Fakes, which a piece of the SupportData area's documents type class management imports and no project declares; it hides no name the part reads.
namespace AlneDex.Services.Community.Contracts.Fakes
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
