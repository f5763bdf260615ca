/*
 * Concrete form of the generated parameters value node collection base; it adds no members of its
 * own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserSearchAllUsersQueryParametersModelValueNodeCollectionValueNode : UserSearchAllUsersQueryParametersModelValueNodeCollectionValueNodeGenerated
    {

    }
}
