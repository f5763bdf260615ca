// Stand-in for the product: the namespace AlneDex.EvaluationManagement.Mvc.Common.Evaluation.Models.NodeContracts, which part 001's files import; it stands here and not in AlneDex/
// because there a new namespace of that name would hide names other projects write from within its parent namespace.
namespace AlneDex.EvaluationManagement.Mvc.Common.Evaluation.Models.NodeContracts
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
