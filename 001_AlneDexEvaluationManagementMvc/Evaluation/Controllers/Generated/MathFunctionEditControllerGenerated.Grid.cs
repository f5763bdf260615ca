// Stand-in for the product's own code: the piece of the generated math function edit controller that holds its variables
// grid's ordering step, which the first commit's piece calls but does not hold; written as the part's other generated
// controllers have it (AssociateMarket's MarketsGridOrderByInternal).
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class MathFunctionEditControllerGenerated
    {
        protected virtual ActionResult VariablesGridOrderByInternal(string columnId, string sort, string grdVariablesGridSelection)
        {
            return new EmptyResult();
        }
    }
}
