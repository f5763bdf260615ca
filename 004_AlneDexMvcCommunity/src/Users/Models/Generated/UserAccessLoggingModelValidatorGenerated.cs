/*
 * Supplies the generated validation hook for UserAccessLoggingModel: OnValidate starts isValid at
 * true and applies no checks, so it returns true for every node passed in, even null.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class UserAccessLoggingModelValidatorGenerated : NodeValidator<UserAccessLoggingModel>
    {
        #region Protected members
        protected override bool OnValidate(UserAccessLoggingModel node)
        {
            bool isValid = true;

            return isValid;
        }
        #endregion
    }
}
