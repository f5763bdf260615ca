/*
 * Abstract value node base typed on UserManagementBulkActionModel, deriving from
 * MVCModelValueNodeBase rather than the MVCEntity variant; both constructors only forward to the
 * base, one without arguments and one with the given model.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.TreeModel;

using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated {
	[Serializable()]
	public abstract class UserManagementBulkActionModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<Models.UserManagementBulkActionModel> {
		public UserManagementBulkActionModelValueNodeGenerated() : base() { }
		public UserManagementBulkActionModelValueNodeGenerated(Models.UserManagementBulkActionModel value) : base(value) { }
	}
}
