// The namespace AlneDex.Mvc.Community.SupportData.ViewModels.Validation, which a piece of the SupportData area's support data management imports and no project declares; it hides no name the part reads.
namespace AlneDex.Mvc.Community.SupportData.ViewModels.Validation
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
