/*
 * Empty serializable abstract base over MVCModelValueNodeCollectionBase, typed to the result set
 * value node and its model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	[Serializable]
    public abstract class UserSearchAllUsersQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<UserSearchAllUsersQueryResultSetModelValueNode, UserSearchAllUsersQueryResultSetModel>
	{
	}
}
