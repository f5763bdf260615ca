/*
 * Parameters validator that the blocking-policy query parameters model installs in its
 * constructor; it places no rule on the codes collection.
 */
using System;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Instance validator component for the GetBlockingPolicyByCodeInMarketplaceQueryParametersModel type.
    /// </summary>
    [Serializable]
    public abstract partial class GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryParametersModel>
    {
        #region Validation
        /// <summary>
        /// The node argument is never read, so every parameters model, and even a null node, is
        /// accepted.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryParametersModel node)
        {
            bool retVal = true;
            
            return retVal;
        }
        #endregion Validation
    }
}
