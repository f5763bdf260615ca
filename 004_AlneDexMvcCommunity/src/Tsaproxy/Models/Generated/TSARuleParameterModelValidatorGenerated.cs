using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;

using System;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    /// Generated validator 'TSARuleParameterModelValidator' - Base Class Definition.
    /// Copy this class to parent directory and enhance it with desired functionality
    /// </summary>
    [Serializable]
    public abstract class TSARuleParameterModelValidatorGenerated : NodeValidator<TSARuleParameterModel>
    {
        protected override bool OnValidate(TSARuleParameterModel node)
        {
            // No checks run here, so every model passes until the derived validator adds rules.
            var isValid = true;
            return isValid;
        }
    }
}
