/*
 * Concrete link model collection, adding no members to UserLinkModelCollectionGenerated and so
 * behaving exactly as NodeBase<UserLinkModel>.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.TreeModel;

using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models {
	[Serializable()]
	public class UserLinkModelCollection : UserLinkModelCollectionGenerated {
	}
}
