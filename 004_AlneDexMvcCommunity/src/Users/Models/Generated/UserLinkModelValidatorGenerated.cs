/*
 * Provides the abstract validator base for UserLinkModel; its OnValidate override makes no checks
 * and returns true for every node, null included, since the argument is never read.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.TreeModel;

using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated {
	[Serializable()]
	public abstract class UserLinkModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<Models.UserLinkModel> {
		protected override bool OnValidate(Models.UserLinkModel node) {

			bool result = true;

			return result;
		}
	}
}
