// The namespace AlneDex.Mvc.Community.Localization, which part 004's sentences import and no file declares; it hides no name the part reads.
namespace AlneDex.Mvc.Community.Localization
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
