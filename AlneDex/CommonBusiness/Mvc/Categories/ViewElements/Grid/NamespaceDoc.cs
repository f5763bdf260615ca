// Product stand-in: the namespace AlneDex.CommonBusiness.Mvc.Categories.ViewElements.Grid, which the parts import; its types are added as the parts use them.
namespace AlneDex.CommonBusiness.Mvc.Categories.ViewElements.Grid
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
