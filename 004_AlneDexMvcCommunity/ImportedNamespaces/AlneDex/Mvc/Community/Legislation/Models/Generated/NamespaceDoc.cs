// The namespace AlneDex.Mvc.Community.Legislation.Models.Generated, which part 004's SupportData models import and no project declares; it hides no name the part reads.
namespace AlneDex.Mvc.Community.Legislation.Models.Generated
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
