// The namespace AlneDex.Mvc.Community.Auction.Models, which a piece of the SupportData area imports and no project declares; it hides no name the part reads.
namespace AlneDex.Mvc.Community.Auction.Models
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
