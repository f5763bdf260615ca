using System;
using System.Linq;

using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Validator derived from <see cref="NodeValidator&lt;UserManagementModel&gt;"/> class declared in UserManagementModelValidator.cs
    /// </summary>
    [Serializable]
    public class UserManagementModelValidator :  UserManagementModelValidatorGenerated
    {
    }
}
