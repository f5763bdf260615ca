// Stand-in for the product's own namespaces: the namespace AlneDex.Services.Community.Contracts.Communities.DataFlow.ServiceModels.DataFlowContext, which part 027's files import; none of its types is used yet.
namespace AlneDex.Services.Community.Contracts.Communities.DataFlow.ServiceModels.DataFlowContext
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
