/*
 * Row validator that the all-users-with-old-id result model installs in its constructor; its only
 * check passes every row.
 */
using System;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Instance validator component for the GetAllUsersWithOldIdQueryResultSetModel type.
    /// </summary>
    [Serializable]
    public abstract partial class GetAllUsersWithOldIdQueryResultSetModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Users.Models.GetAllUsersWithOldIdQueryResultSetModel>
    {
        #region Validation
        /// <summary>
        /// The node argument is never read, so any row, and even a null node, yields true.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Users.Models.GetAllUsersWithOldIdQueryResultSetModel node)
        {
            bool retVal = true;
            
            return retVal;
        }
        #endregion Validation
    }
}
