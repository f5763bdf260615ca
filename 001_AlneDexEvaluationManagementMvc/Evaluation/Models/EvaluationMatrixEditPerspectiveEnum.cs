// Stand-in for the product's own code: the perspectives the evaluation matrix edit screen shows (no file declares them).
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models
{
    public enum EvaluationMatrixEditPerspectiveEnum
    {
        Default,
        CreateEvaluationMatrix,
        UpdateEvaluationMatrix
    }
}
