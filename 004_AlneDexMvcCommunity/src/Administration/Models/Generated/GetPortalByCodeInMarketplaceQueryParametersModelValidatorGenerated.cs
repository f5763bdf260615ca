/*
 * Provides the validation hook for GetPortalByCodeInMarketplaceQueryParametersModel; its
 * OnValidate override applies no rules to the Codes collection.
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
    /// Represents common validation logic for the GetPortalByCodeInMarketplaceQueryParametersModel model.
    /// </summary>
    [Serializable]
    public abstract partial class GetPortalByCodeInMarketplaceQueryParametersModelValidatorGenerated : NodeValidator<GetPortalByCodeInMarketplaceQueryParametersModel>
    {
        /// <summary>
        /// Never reads node and returns true unconditionally, so any parameters model, even null,
        /// passes this check.
        /// </summary>
        protected override bool OnValidate(GetPortalByCodeInMarketplaceQueryParametersModel node)
        {
            bool validationResult = true;
            return validationResult;
        }
    }
}
