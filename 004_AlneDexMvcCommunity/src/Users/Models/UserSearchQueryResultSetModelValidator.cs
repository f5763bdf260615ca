/*
 * Concrete, serializable class that extends UserSearchQueryResultSetModelValidatorGenerated
 * without adding any members, so every rule it applies is defined in that base type.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ValidationExceptions;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Common.Utilities;

using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserSearchQueryResultSetModelValidator : UserSearchQueryResultSetModelValidatorGenerated
    {
        /// <summary>
        /// Public and parameterless, so the class can be created without arguments; its only work
        /// is the implicit base constructor call.
        /// </summary>
        public UserSearchQueryResultSetModelValidator()
        {
        }
    }
}
