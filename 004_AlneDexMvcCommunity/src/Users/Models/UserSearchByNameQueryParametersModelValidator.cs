/*
 * Concrete validator that the parameters model constructor installs; it keeps the inherited
 * OnValidate, which accepts every node, and adds an empty constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models {
    [Serializable]
        public class UserSearchByNameQueryParametersModelValidator : AlneDex.Mvc.Community.Users.Models.Generated.UserSearchByNameQueryParametersModelValidatorGenerated
    {
        public UserSearchByNameQueryParametersModelValidator()
        {
        }
    }
}
