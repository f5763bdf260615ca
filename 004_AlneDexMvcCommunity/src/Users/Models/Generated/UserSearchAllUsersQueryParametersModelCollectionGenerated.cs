/*
 * Empty serializable abstract base over NodeBase, typed to UserSearchAllUsersQueryParametersModel;
 * it adds no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class UserSearchAllUsersQueryParametersModelCollectionGenerated : NodeBase<UserSearchAllUsersQueryParametersModel>
    {
    }
}
