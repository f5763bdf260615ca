/*
 * Abstract base of the result-row validator, plugging into NodeValidator<T> by overriding
 * OnValidate.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Services;

namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    [Serializable]
    public abstract class CompanySearchWithInterestsAfterPublishQueryResultSetModelValidatorGenerated : NodeValidator<CompanySearchWithInterestsAfterPublishQueryResultSetModel>
    {
        /// <summary>
        /// Returns true for any input, null included, since node is never read; the result variable
        /// is returned unchanged.
        /// </summary>
        protected override bool OnValidate(CompanySearchWithInterestsAfterPublishQueryResultSetModel node)
        {
            bool result = true;
            return result;
        }
    }
}
