// Stand-in for the product's own code: the piece of the generated evaluation system edit controller that holds the ordering steps of
// its variables, scales and weighting models grids, which the first commit's pieces call but do not hold; written as those pieces
// have the rules grid's (RulesOrderByInternal).
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class EvaluationSystemEditControllerGenerated
    {
        // The base implementation returns an empty result; ordering the grid is done in an override.
        protected virtual ActionResult MathFunctionVariablesOrderByInternal(string columnId, string sort, string grdMathFunctionVariablesSelection)
        {
            return new EmptyResult();
        }

        protected virtual ActionResult ScalesGridOrderByInternal(string columnId, string sort, string grdScalesGridSelection)
        {
            return new EmptyResult();
        }

        protected virtual ActionResult WeightingModelsGridOrderByInternal(string columnId, string sort, string grdWeightingModelsGridSelection)
        {
            return new EmptyResult();
        }
    }
}
