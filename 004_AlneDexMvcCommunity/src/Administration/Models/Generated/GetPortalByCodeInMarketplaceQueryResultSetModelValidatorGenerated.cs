/*
 * Provides the validation hook for GetPortalByCodeInMarketplaceQueryResultSetModel; its OnValidate
 * override checks neither Code nor Name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Validation;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
/// <summary>
    /// Represents common validation logic for the GetPortalByCodeInMarketplaceQueryResultSetModel model.
    /// </summary>
    [Serializable]
    public abstract partial class GetPortalByCodeInMarketplaceQueryResultSetModelValidatorGenerated : NodeValidator<GetPortalByCodeInMarketplaceQueryResultSetModel>
    {
        /// <summary>
        /// Returns true for every node, including null, because node is never read, so no portal
        /// row fails validation here.
        /// </summary>
        protected override bool OnValidate(GetPortalByCodeInMarketplaceQueryResultSetModel node)
        {
            bool validationResult = true;
            return validationResult;
        }
    }
}
