// Stand-in for the product's own name AlneDex.EvaluationManagement.Mvc.Evaluation.Extenders.Enums.OfflineMode, which a piece of part 001's
// variable edit dialog names in a using alias and never uses; it is added as a namespace until a caller needs more.
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Extenders.Enums.OfflineMode
{
    /// <summary>Makes the imported name exist while nothing of it is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
