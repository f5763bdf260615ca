/*
 * The concrete collection value node for link models, adding no members to
 * UserLinkModelValueNodeCollectionValueNodeGenerated.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.TreeModel;

using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models {
	[Serializable()]
	public class UserLinkModelValueNodeCollectionValueNode : UserLinkModelValueNodeCollectionValueNodeGenerated {
	}
}
