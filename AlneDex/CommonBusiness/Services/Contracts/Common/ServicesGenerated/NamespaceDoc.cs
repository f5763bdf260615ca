// Stand-in for the product's own namespaces: the namespace AlneDex.CommonBusiness.Services.Contracts.Common.ServicesGenerated, which part 027's files import; none of its types is used yet.
namespace AlneDex.CommonBusiness.Services.Contracts.Common.ServicesGenerated
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
