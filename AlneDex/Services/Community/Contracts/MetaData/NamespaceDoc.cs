// Stand-in for the product's own namespace AlneDex.Services.Community.Contracts.MetaData, which the first commit imports; its types are added as the parts use them.
namespace AlneDex.Services.Community.Contracts.MetaData
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
