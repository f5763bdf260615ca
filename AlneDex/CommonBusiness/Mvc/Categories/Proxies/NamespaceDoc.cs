// Product stand-in: the namespace AlneDex.CommonBusiness.Mvc.Categories.Proxies, which the parts import; its types are added as the parts use them.
namespace AlneDex.CommonBusiness.Mvc.Categories.Proxies
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
