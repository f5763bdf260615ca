// Stand-in for the product's own code: the evaluation scale include (the scale form that the scale definition dialog and the
// scale edit screen include), named by its generated controller's model creators; it adds nothing to its generated base.
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers
{
    using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated;

    public class EvaluationScaleIncludeController : EvaluationScaleIncludeControllerGenerated
    {
    }
}
