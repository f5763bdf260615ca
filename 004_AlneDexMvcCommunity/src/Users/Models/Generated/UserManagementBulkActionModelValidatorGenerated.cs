/*
 * Provides the abstract validator base for UserManagementBulkActionModel; OnValidate never reads
 * its argument and returns true, so every model passes, whatever its search, paging or selection
 * values.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.TreeModel;

using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated {
	[Serializable()]
	public abstract class UserManagementBulkActionModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<Models.UserManagementBulkActionModel> {
		protected override bool OnValidate(Models.UserManagementBulkActionModel node) {

			bool result = true;

			return result;
		}
	}
}
