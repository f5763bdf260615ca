// Stand-in for the product's own code: the namespace AlneDex.CommonBusiness.Mvc.Controls.StorageArchive.Generated, which part 004's screens import; it hides no name the part reads.
namespace AlneDex.CommonBusiness.Mvc.Controls.StorageArchive.Generated
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
