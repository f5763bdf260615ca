// Stand-in for the product's own code: the namespace AlneDex.CommonBusiness.BusinessObjects.MetaModel, which part 004's Companies models imports; it hides no name the part reads.
namespace AlneDex.CommonBusiness.BusinessObjects.MetaModel
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
