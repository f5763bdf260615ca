/*
 * Concrete collection for GetAdminIpsQueryResultSetModel items; it adds nothing, so all its
 * behaviour comes from NodeBase<GetAdminIpsQueryResultSetModel> through the empty generated base
 * class.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

/// <summary>
///Collection Model class for <c>AlneDex.Mvc.Community.Users.Models.GetAdminIpsQueryResultSetModel</c>.
/// </summary>
namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class GetAdminIpsQueryResultSetModelCollection : Generated.GetAdminIpsQueryResultSetModelCollectionGenerated
	{
    }
}
