/*
 * Row validator that the blocking-policy result model installs in its constructor; it places no
 * rule on code, name or the unblock email.
 */
using System;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Instance validator component for the GetBlockingPolicyByCodeInMarketplaceQueryResultSetModel type.
    /// </summary>
    [Serializable]
    public abstract partial class GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryResultSetModel>
    {
        #region Validation
        /// <summary>
        /// The node argument is never read, so every row, and even a null node, is accepted and
        /// true is returned.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryResultSetModel node)
        {
            bool retVal = true;
            
            return retVal;
        }
        #endregion Validation
    }
}
