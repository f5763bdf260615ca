namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Generated validator for Model node AmortizationPlanEditModel.
    /// </summary>
    [Serializable]
    public abstract class AmortizationPlanEditModelValidatorGenerated : NodeValidator<AmortizationPlanEditModel>
    {        /// <summary>
        /// Performs custom validation of node AmortizationPlanEditModel
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns><c>true</c> if valid; otherwise, <c>false</c></returns>
        protected override bool OnValidate(AmortizationPlanEditModel node)
        {
            // No custom rule applies yet, so this always reports valid; any checks belong before
            // the return and should clear the flag instead of returning early.
            bool isValid = true;
            
            return isValid;
        }
    }
}
