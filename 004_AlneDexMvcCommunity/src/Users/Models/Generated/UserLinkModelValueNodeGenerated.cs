/*
 * Abstract value node base typed on UserLinkModel; both constructors only forward to
 * MVCEntityModelValueNodeBase, one with no arguments and one passing the given model on.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.TreeModel;

using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated {
	[Serializable()]
	public abstract class UserLinkModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<Models.UserLinkModel> {
		public UserLinkModelValueNodeGenerated() : base() { }
		public UserLinkModelValueNodeGenerated(Models.UserLinkModel value) : base(value) { }
	}
}
