/*
 * Concrete workflow view model and its value-node wrapper, each adding only constructors over its
 * generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Workflow.Models
{
    [Serializable()]
    public class AnnualPurchasingPlanWorkflowViewModel : Generated.AnnualPurchasingPlanWorkflowViewModelGenerated
    {
        /// <summary>
        /// Both nullable arguments go unchanged to the base, whose getters supply defaults when
        /// they are null.
        /// </summary>
        public AnnualPurchasingPlanWorkflowViewModel(AnnualPurchasingPlanWorkflowViewInitActionEnum? initAction, AnnualPurchasingPlanWorkflowViewPerspectiveEnum? initPerspective) : base(initAction, initPerspective) {}
    }

    [Serializable()]
    public class AnnualPurchasingPlanWorkflowViewModelValueNode : Generated.AnnualPurchasingPlanWorkflowViewModelValueNodeGenerated
    {
        public AnnualPurchasingPlanWorkflowViewModelValueNode() { }
        /// <summary>
        /// Wraps an existing view model; the parameterless constructor above leaves the wrapped
        /// value to the base.
        /// </summary>
        public AnnualPurchasingPlanWorkflowViewModelValueNode(AnnualPurchasingPlanWorkflowViewModel value) : base(value) { }
    }
}
