// The namespace AlneDex.Services.Community.Contracts.Common.Advertising, which a piece of the Advertising area's screens imports and no project declares; it hides no name the part reads.
namespace AlneDex.Services.Community.Contracts.Common.Advertising
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
