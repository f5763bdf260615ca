/*
 * The concrete bulk action model; its only constructor forwards both nullable arguments, so there
 * is no parameterless constructor and callers pass an action and a perspective, either possibly
 * null.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.TreeModel;

using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models {
	[Serializable()]
	public class UserManagementBulkActionModel : UserManagementBulkActionModelGenerated {
		public UserManagementBulkActionModel(UserManagementBulkActionInitActionEnum? initAction, UserManagementBulkActionPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }
	}
}
