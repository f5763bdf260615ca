// Stand-in for the product's own code: the namespace AlneDex.CommonBusiness.Mvc.Controllers.Generated, which the App area's files imports; it hides no name the part reads.
namespace AlneDex.CommonBusiness.Mvc.Controllers.Generated
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
