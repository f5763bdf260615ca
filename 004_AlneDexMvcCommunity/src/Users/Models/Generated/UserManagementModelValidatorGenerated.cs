using System;
using System.Linq;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Validator derived from <see cref="NodeValidator{UserManagementModel}"/> class declared in UserManagementModelValidator.cs
    /// </summary>
    [Serializable]
    public abstract class UserManagementModelValidatorGenerated : NodeValidator<UserManagementModel>
    {
        
        /// <returns>True if validation of the node has been successful</returns>
        protected override bool OnValidate(UserManagementModel node)
        {
            // Nothing is checked here, so validating this model always succeeds.
            bool result = true;
            return result;
        }
    }
}
