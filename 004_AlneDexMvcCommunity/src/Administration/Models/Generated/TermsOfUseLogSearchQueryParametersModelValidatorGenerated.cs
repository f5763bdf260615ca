using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Constraints;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    /// <summary>
    /// Implements validation for the <see cref="T:AlneDex.Mvc.Community.Administration.Models.Generated.TermsOfUseLogSearchQueryParametersModelGenerated"/> model type.
    /// </summary>
    [Serializable]
    public abstract class TermsOfUseLogSearchQueryParametersModelValidatorGenerated : NodeValidator<TermsOfUseLogSearchQueryParametersModel>
    {
        /// <summary>
        /// Implements the validator method that performs the validation
        /// </summary>
        protected override bool OnValidate(TermsOfUseLogSearchQueryParametersModel node)
        {
            // No rule is checked here, so every query-parameter model passes validation, including
            // one with empty values or EndIdx below StartIdx.
            bool isValid = true;

            return isValid;
        }
    }
}
