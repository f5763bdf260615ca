/*
 * Abstract base of the parameter-model validator, plugging into NodeValidator<T> by overriding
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
    public abstract class CompanySearchWithInterestsAfterPublishQueryParametersModelValidatorGenerated : NodeValidator<CompanySearchWithInterestsAfterPublishQueryParametersModel>
    {
        /// <summary>
        /// Returns true for any input, null included, since node is never read; the result variable
        /// is returned unchanged.
        /// </summary>
        protected override bool OnValidate(CompanySearchWithInterestsAfterPublishQueryParametersModel node)
        {
            bool result = true;
            return result;
        }
    }
}
