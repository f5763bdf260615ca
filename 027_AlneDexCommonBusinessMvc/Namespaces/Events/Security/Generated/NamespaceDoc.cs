// Stand-in for the product's own namespace AlneDex.CommonBusiness.Mvc.Events.Security.Generated, which the parts import; its types are added as the parts use them.
namespace AlneDex.CommonBusiness.Mvc.Events.Security.Generated
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
