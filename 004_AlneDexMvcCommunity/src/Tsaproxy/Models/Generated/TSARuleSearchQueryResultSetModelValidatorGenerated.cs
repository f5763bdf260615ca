using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;

using System;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    /// Generated validator 'TSARuleSearchQueryResultSetModelValidator' - Base Class Definition.
    /// Copy this class to parent directory and enhance it with desired functionality
    /// </summary>
    [Serializable]
    public abstract class TSARuleSearchQueryResultSetModelValidatorGenerated : NodeValidator<TSARuleSearchQueryResultSetModel>
    {
        protected override bool OnValidate(TSARuleSearchQueryResultSetModel node)
        {
            // Always valid; result rows are not checked.
            var isValid = true;
            return isValid;
        }
    }
}
