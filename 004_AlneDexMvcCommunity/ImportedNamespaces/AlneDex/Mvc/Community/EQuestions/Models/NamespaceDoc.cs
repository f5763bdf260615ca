// The namespace AlneDex.Mvc.Community.EQuestions.Models, which a piece of the SupportData area's support data edit imports and no project declares; it hides no name the part reads.
namespace AlneDex.Mvc.Community.EQuestions.Models
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
