// The namespace AlneDex.Service.Community.Models, which a piece of the Advertising area's screens imports and no project declares; it hides no name the part reads.
namespace AlneDex.Service.Community.Models
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
