// Stand-in for the product's own code: the actions the evaluation matrix edit screen opens with (no file declares them).
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models
{
    public enum EvaluationMatrixEditInitActionEnum
    {
        Create,
        Update
    }
}
