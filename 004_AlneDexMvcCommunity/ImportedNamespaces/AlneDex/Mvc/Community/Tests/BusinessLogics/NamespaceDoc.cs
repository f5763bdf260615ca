// The namespace AlneDex.Mvc.Community.Tests.BusinessLogics, which part 004's Ping page imports and no file declares; it hides no name the part reads.
namespace AlneDex.Mvc.Community.Tests.BusinessLogics
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
