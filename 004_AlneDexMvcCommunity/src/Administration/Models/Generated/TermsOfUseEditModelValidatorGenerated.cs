using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    ///<summary>
    ///Base generated validator <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<TermsOfUseEditModel>"/> for view <c>TermsOfUseEdit</c>.
    ///</summary>
    ///<remarks>
    ///Do not update this class under any circumstances, as it's overwritten on each nHand gen operation.
    ///</remarks>
    [Serializable]
    public abstract class TermsOfUseEditModelValidatorGenerated : NodeValidator<TermsOfUseEditModel>
    {
        /// <summary>
        /// The OnValidate method ignores other calls, in order for us to not overwrite generated code. This method however can be overridden to contain custom validation.
        /// </summary>
        /// <param name="node">The current model to invoke validation on.</param>
        protected override bool OnValidate(TermsOfUseEditModel node)
        {
            // Nothing is validated here; the edit model passes unless a subclass adds rules.
            bool isValid = true;
            return isValid;
        }
    }
}
