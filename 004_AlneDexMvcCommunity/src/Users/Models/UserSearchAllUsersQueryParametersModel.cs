/*
 * Concrete query parameters model. It adds nothing, so all its value nodes, its dirtiness logic
 * and its validator come from the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserSearchAllUsersQueryParametersModel : UserSearchAllUsersQueryParametersModelGenerated
    {

    }
}
