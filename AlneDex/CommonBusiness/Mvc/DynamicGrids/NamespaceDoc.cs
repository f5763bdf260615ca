// Product stand-in: the namespace AlneDex.CommonBusiness.Mvc.DynamicGrids, which the parts import; its types are added as the parts use them.
namespace AlneDex.CommonBusiness.Mvc.DynamicGrids
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
