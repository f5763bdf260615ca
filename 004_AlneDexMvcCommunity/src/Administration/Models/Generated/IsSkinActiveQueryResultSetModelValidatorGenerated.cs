/*
 * Validator base for the Boolean result row; OnValidate ignores its argument and returns true, so
 * every row passes this check.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class IsSkinActiveQueryResultSetModelValidatorGenerated : NodeValidator<IsSkinActiveQueryResultSetModel>
    {
        protected override bool OnValidate(IsSkinActiveQueryResultSetModel node)
        {
            var valid = true;
            return valid;
        }

    }
}
