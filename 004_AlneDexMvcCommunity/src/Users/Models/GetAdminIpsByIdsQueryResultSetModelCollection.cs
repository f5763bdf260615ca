/*
 * Concrete collection for GetAdminIpsByIdsQueryResultSetModel items; it adds nothing, so all its
 * behaviour comes from NodeBase<GetAdminIpsByIdsQueryResultSetModel> through the empty generated
 * base class.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

/// <summary>
///Collection Model class for <c>AlneDex.Mvc.Community.Users.Models.GetAdminIpsByIdsQueryResultSetModel</c>.
/// </summary>
namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class GetAdminIpsByIdsQueryResultSetModelCollection : Generated.GetAdminIpsByIdsQueryResultSetModelCollectionGenerated
	{
    }
}
