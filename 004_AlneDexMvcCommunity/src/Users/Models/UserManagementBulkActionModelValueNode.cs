/*
 * Concrete value node for UserManagementBulkActionModel; both constructors only forward to the
 * generated base, without arguments or with the given model.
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
	public class UserManagementBulkActionModelValueNode : UserManagementBulkActionModelValueNodeGenerated {
		public UserManagementBulkActionModelValueNode() : base() { }
		public UserManagementBulkActionModelValueNode(UserManagementBulkActionModel value) : base(value) { }
	}
}
