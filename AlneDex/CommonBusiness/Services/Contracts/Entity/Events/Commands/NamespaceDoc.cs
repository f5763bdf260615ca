// Stand-in for the product's own namespaces: the namespace AlneDex.CommonBusiness.Services.Contracts.Entity.Events.Commands, which part 027's screens import; none of its types is used yet.
namespace AlneDex.CommonBusiness.Services.Contracts.Entity.Events.Commands
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
