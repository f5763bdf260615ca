/*
 * Concrete validator for the parameters model. It inherits OnValidate unchanged, so that method
 * still returns true for any node.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserSearchAllUsersQueryParametersModelValidator : UserSearchAllUsersQueryParametersModelValidatorGenerated
    {

    }
}
