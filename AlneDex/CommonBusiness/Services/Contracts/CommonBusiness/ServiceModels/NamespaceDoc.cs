// Stand-in for the product's own namespaces: the namespace AlneDex.CommonBusiness.Services.Contracts.CommonBusiness.ServiceModels, which part 027's files import; none of its types is used yet.
namespace AlneDex.CommonBusiness.Services.Contracts.CommonBusiness.ServiceModels
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
