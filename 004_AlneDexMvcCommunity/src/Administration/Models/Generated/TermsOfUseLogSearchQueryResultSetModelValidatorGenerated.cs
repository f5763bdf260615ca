using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Constraints;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    /// <summary>
    /// Implements validation for the <see cref="T:AlneDex.Mvc.Community.Administration.Models.Generated.TermsOfUseLogSearchQueryResultSetModelGenerated"/> model type.
    /// </summary>
    [Serializable]
    public abstract class TermsOfUseLogSearchQueryResultSetModelValidatorGenerated : NodeValidator<TermsOfUseLogSearchQueryResultSetModel>
    {
        /// <summary>
        /// Implements the validator method that performs the validation
        /// </summary>
        protected override bool OnValidate(TermsOfUseLogSearchQueryResultSetModel node)
        {
            // There are no rules, so any result row is accepted, including one whose fields are
            // all empty.
            bool isValid = true;

            return isValid;
        }
    }
}
