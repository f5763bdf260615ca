// The namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated, which the Tendering area imports and no project declares; it hides no name the part reads.
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
