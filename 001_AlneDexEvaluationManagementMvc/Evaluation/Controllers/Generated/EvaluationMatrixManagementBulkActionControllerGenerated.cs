// Stand-in for the product's own code: the screen code of the evaluation matrix bulk action screen (no file of the part holds that
// screen), which the evaluation matrix management screen includes; its sentences' codes share this prefix.
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationMatrixManagementBulkActionControllerGenerated
    {
        public const string SCREEN_CODE = "EvaluationManagement.Evaluation.EvaluationMatrixManagementBulkAction";
    }
}
