// Stand-in for the product's own namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Properties, which part 001's files import; its types are added as they are used.
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Properties
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
