// Stand-in for the product's own code: the namespace AlneDex.Entities.EldeDex.EldeDex.BusinessTransactions.Helpers (a folder of its own: its path differs from Eldedex's only in case), which the first commit imports; none of its types is called yet.
namespace AlneDex.Entities.EldeDex.EldeDex.BusinessTransactions.Helpers
{
    internal static class NamespaceDoc
    {
    }
}
