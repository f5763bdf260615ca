/*
 * Gives the query parameters model a validator base whose OnValidate adds no rule of its own and
 * reports success.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class UserSearchAllUsersQueryParametersModelValidatorGenerated : NodeValidator<UserSearchAllUsersQueryParametersModel>
    {
        /// <summary>
        /// Ignores node and returns true, so this method never reports failure; a subclass may
        /// override it to add checks.
        /// </summary>
        protected override bool OnValidate(UserSearchAllUsersQueryParametersModel node)
        {
            bool toRet = true;
            
            return toRet;
            
        }
    }
}
