// Stand-in for the product's own namespace AlneDex.CommonBusiness.Mvc.Common.Maps, which part 027's object context management bulk action imports; it hides no name the part reads. Its types are added as the parts use them.
namespace AlneDex.CommonBusiness.Mvc.Common.Maps
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
