using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;

using System;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    /// Generated validator 'TSARuleSearchQueryParametersModelValidator' - Base Class Definition.
    /// Copy this class to parent directory and enhance it with desired functionality
    /// </summary>
    [Serializable]
    public abstract class TSARuleSearchQueryParametersModelValidatorGenerated : NodeValidator<TSARuleSearchQueryParametersModel>
    {
        protected override bool OnValidate(TSARuleSearchQueryParametersModel node)
        {
            // This always returns true, so no search criteria are rejected here, including empty
            // text and reversed indexes.
            var isValid = true;
            return isValid;
        }
    }
}
