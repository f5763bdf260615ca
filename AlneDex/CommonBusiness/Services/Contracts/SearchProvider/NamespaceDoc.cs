// Stand-in for the product's own namespaces: the namespace AlneDex.CommonBusiness.Services.Contracts.SearchProvider, which part 027's screens import; none of its types is used yet.
namespace AlneDex.CommonBusiness.Services.Contracts.SearchProvider
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
