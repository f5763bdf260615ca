// Stand-in for the product's own code: the namespace AlneDex.CommonBusiness.Services.Contracts.Events.Enum, which the parts import; its types are added as the parts use them.
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Enum
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
