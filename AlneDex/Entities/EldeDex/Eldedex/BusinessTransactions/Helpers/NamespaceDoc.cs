// Stand-in for the product's own code: the namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions.Helpers, which the first commit imports; none of its types is called yet.
namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions.Helpers
{
    internal static class NamespaceDoc
    {
    }
}
