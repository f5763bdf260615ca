/*
 * Concrete validator for the all-users result set rows; it adds only a parameterless constructor
 * to UserSearchAllUsersQueryResultSetModelValidatorGenerated.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models {
    [Serializable]
        public class UserSearchAllUsersQueryResultSetModelValidator : AlneDex.Mvc.Community.Users.Models.Generated.UserSearchAllUsersQueryResultSetModelValidatorGenerated
    {
        public UserSearchAllUsersQueryResultSetModelValidator()
        {
        }
    }
}
