/*
 * Concrete controller that takes all of its behavior unchanged from the generated base class.
 */
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
{
    public class MathFunctionManagementController : MathFunctionManagementControllerGenerated
    {
    }
}
