// The namespace AlneDex.Common.Notizia, which a piece of the SupportData area's support data edit imports and no project declares; it hides no name the part reads.
namespace AlneDex.Common.Notizia
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
