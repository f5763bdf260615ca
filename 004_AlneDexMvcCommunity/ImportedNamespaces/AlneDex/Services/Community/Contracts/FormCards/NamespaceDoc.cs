// Stand-in for the product's own code: the namespace AlneDex.Services.Community.Contracts.FormCards, which the App area's files imports; it hides no name the part reads.
namespace AlneDex.Services.Community.Contracts.FormCards
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
