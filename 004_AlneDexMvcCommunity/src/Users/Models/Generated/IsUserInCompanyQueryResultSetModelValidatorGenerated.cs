/*
 * Validator for IsUserInCompanyQueryResultSetModel whose OnValidate checks nothing and always
 * returns true, so every such model passes this layer.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class IsUserInCompanyQueryResultSetModelValidatorGenerated : NodeValidator<IsUserInCompanyQueryResultSetModel>
    {
        protected override bool OnValidate(IsUserInCompanyQueryResultSetModel node)
        {
            bool overallValidationResult = true;
            return overallValidationResult;
        }
    }
}
