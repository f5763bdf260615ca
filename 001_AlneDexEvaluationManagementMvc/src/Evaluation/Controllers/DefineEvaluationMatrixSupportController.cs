namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
{
	using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;

	/// <summary>
	/// Controller class for view: "DefineEvaluationMatrixSupport". 
	/// Controller based on model type: EvaluationMatrixModel; extends DefineEvaluationMatrixSupportControllerGenerated.
	/// </summary>
	public class DefineEvaluationMatrixSupportController : DefineEvaluationMatrixSupportControllerGenerated
	{
	}
}
