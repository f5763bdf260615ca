// Stand-in for the product's own namespaces: the namespace AlneDex.CommonBusiness.Services.Contracts.WebClient.RawData, which part 027's screens import; none of its types is used yet.
namespace AlneDex.CommonBusiness.Services.Contracts.WebClient.RawData
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
