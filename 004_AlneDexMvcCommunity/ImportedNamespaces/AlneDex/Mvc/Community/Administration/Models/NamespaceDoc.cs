// The namespace AlneDex.Mvc.Community.Administration.Models, which the Administration area's Ping page imports while none of the area's models is in the build; it hides no name the part reads.
namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
