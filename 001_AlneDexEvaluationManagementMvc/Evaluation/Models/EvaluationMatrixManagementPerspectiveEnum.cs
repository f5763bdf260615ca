// Stand-in for the product's own code: the folders the evaluation matrix management screen shows (no file declares them).
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models
{
    public enum EvaluationMatrixManagementPerspectiveEnum
    {
        Default,
        LastModified
    }
}
