/*
 * Concrete validator installed by the result row constructor; it inherits an OnValidate that
 * passes every row.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models {
    [Serializable]
        public class UserSearchByNameQueryResultSetModelValidator : AlneDex.Mvc.Community.Users.Models.Generated.UserSearchByNameQueryResultSetModelValidatorGenerated
    {
        public UserSearchByNameQueryResultSetModelValidator()
        {
        }
    }
}
