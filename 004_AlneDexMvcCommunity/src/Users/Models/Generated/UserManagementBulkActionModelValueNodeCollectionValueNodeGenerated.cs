/*
 * An abstract type adding no members to MVCModelValueNodeCollectionBase over
 * UserManagementBulkActionModelValueNode and UserManagementBulkActionModel, not the MVCEntity
 * variant used for the link model.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.TreeModel;

using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated {
	[Serializable()]
	public abstract class UserManagementBulkActionModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<UserManagementBulkActionModelValueNode, UserManagementBulkActionModel> {
	}
}
