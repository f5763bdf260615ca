/*
 * The concrete collection value node for bulk action models, adding no members to
 * UserManagementBulkActionModelValueNodeCollectionValueNodeGenerated.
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
	public class UserManagementBulkActionModelValueNodeCollectionValueNode : UserManagementBulkActionModelValueNodeCollectionValueNodeGenerated {
	}
}
