using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Companies.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.BLTemplate.Mvc.Workflow.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Workflow.Models
{
    /// <summary>
    /// Collection of AnnualPurchasingPlanWorkflowViewModel.
    /// </summary>
    [Serializable]
    public class AnnualPurchasingPlanWorkflowViewModelCollection : AnnualPurchasingPlanWorkflowViewModelCollectionGenerated
    {

    }

    /// <summary>
    /// Value node collection for AnnualPurchasingPlanWorkflowViewModel
    /// </summary>
    [Serializable]
    public class AnnualPurchasingPlanWorkflowViewModelValueNodeCollectionValueNode : AnnualPurchasingPlanWorkflowViewModelValueNodeCollectionValueNodeGenerated
    {

    }

    /// <summary>
    /// Validator for AnnualPurchasingPlanWorkflowViewModel
    /// </summary>
    [Serializable]
    public class AnnualPurchasingPlanWorkflowViewModelValidator : AnnualPurchasingPlanWorkflowViewModelValidatorGenerated
    {

    }
}
