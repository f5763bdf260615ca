/*
 * Provides the validation hook for GetPortalByMarketplaceConfigurationCodeQueryResultSetModel; its
 * OnValidate override performs no checks on PortalCode.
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
    /// Represents common validation logic for the GetPortalByMarketplaceConfigurationCodeQueryResultSetModel model.
    /// </summary>
    [Serializable]
    public abstract partial class GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetPortalByMarketplaceConfigurationCodeQueryResultSetModel>
    {
        /// <summary>
        /// Returns true for any node, including null, since node is never read, so validation
        /// through this override cannot fail.
        /// </summary>
        protected override bool OnValidate(GetPortalByMarketplaceConfigurationCodeQueryResultSetModel node)
        {
            bool validationResult = true;
            return validationResult;
        }
    }
}
