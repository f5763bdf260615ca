using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Constraints;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    /// <summary>
    /// Implements validation for the <see cref="T:AlneDex.Mvc.Community.Administration.Models.Generated.TermsOfUseManagementModelGenerated"/> model type.
    /// </summary>
    [Serializable]
    public abstract class TermsOfUseManagementModelValidatorGenerated : NodeValidator<TermsOfUseManagementModel>
    {
        /// <summary>
        /// Implements the validator method that performs the validation
        /// </summary>
        protected override bool OnValidate(TermsOfUseManagementModel node)
        {
            // No rules are checked, so the management model always validates as true.
            bool isValid = true;

            return isValid;
        }
    }
}
