using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    ///<summary>
    ///Base generated validator <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<TermsOfUseExistsQueryParametersModel>"/> for view <c>TermsOfUseExistsQueryParameters</c>.
    ///</summary>
    ///<remarks>
    ///Do not update this class under any circumstances, as it's overwritten on each nHand gen operation.
    ///</remarks>
    [Serializable]
    public abstract class TermsOfUseExistsQueryParametersModelValidatorGenerated : NodeValidator<TermsOfUseExistsQueryParametersModel>
    {
        /// <summary>
        /// The OnValidate method ignores other calls, in order for us to not overwrite generated code. This method however can be overridden to contain custom validation.
        /// </summary>
        /// <param name="node">The current model to invoke validation on.</param>
        protected override bool OnValidate(TermsOfUseExistsQueryParametersModel node)
        {
            // Always valid here; existence rules belong in an override.
            bool isValid = true;
            return isValid;
        }
    }
}
