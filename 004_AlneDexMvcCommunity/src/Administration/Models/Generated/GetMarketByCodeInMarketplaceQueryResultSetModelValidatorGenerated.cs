/*
 * Provides the validation hook for GetMarketByCodeInMarketplaceQueryResultSetModel; its OnValidate
 * override checks neither Code nor Name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.TypeUtility;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Validation;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
/// <summary>
    /// Represents common validation logic for the GetMarketByCodeInMarketplaceQueryResultSetModel model.
    /// </summary>
    [Serializable]
    public abstract partial class GetMarketByCodeInMarketplaceQueryResultSetModelValidatorGenerated : NodeValidator<GetMarketByCodeInMarketplaceQueryResultSetModel>
    {
        /// <summary>
        /// Returns true for every node, including null, because node is never read, so no result
        /// row fails validation here.
        /// </summary>
        protected override bool OnValidate(GetMarketByCodeInMarketplaceQueryResultSetModel node)
        {
            bool validationResult = true;
            return validationResult;
        }
    }
}
