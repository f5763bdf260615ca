// Stand-in for the product's own code: the piece of the generated controller of the plan workflow view that declares the label of
// a task's number, which the first commit's PublicMethods piece calls and the screen's controller overrides.
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public abstract partial class AnnualPurchasingPlanWorkflowViewControllerGenerated
    {
        protected abstract StringValueWrapper GetTaskNumberLabel(object arg0);
    }
}
