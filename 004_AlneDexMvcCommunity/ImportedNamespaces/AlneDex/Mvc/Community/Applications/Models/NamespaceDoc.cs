// Stand-in for the product's own code: the namespace AlneDex.Mvc.Community.Applications.Models, which the Applications area's Ping page (the area's models are not in the build) imports; it hides no name the part reads.
namespace AlneDex.Mvc.Community.Applications.Models
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
