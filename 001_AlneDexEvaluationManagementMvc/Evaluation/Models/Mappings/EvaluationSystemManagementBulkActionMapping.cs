// Stand-in for the product's own code: the mapping of the evaluation system management bulk action screen; one of its generated
// pieces names it in a using alias and calls none of it yet.
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Mappings
{
    public static class EvaluationSystemManagementBulkActionMapping
    {
    }
}
