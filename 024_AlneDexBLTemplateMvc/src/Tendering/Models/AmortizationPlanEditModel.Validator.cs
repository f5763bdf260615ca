namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Validator for Model node AmortizationPlanEditModel.
    /// </summary>
    [Serializable]
    public class AmortizationPlanEditModelValidator : AmortizationPlanEditModelValidatorGenerated
    {
    }
}
