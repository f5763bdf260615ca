// The namespace AlneDex.Common.Main.MvcServices.Security, which a piece of the Advertising area's screens imports and no project declares; it hides no name the part reads.
namespace AlneDex.Common.Main.MvcServices.Security
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
