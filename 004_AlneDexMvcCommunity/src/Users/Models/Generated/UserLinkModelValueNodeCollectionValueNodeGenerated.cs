/*
 * An abstract, serializable type adding no members to MVCEntityModelValueNodeCollectionBase, typed
 * on UserLinkModelValueNode and UserLinkModel; UserLinkModelValueNodeCollectionValueNode derives
 * from it.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.TreeModel;

using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated {
	[Serializable()]
	public abstract class UserLinkModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<UserLinkModelValueNode, UserLinkModel> {
	}
}
