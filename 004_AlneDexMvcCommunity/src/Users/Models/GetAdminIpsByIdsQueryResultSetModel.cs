/*
 * GetAdminIpsByIdsQueryResultSetModel declares no members of its own, so every field, property and
 * behaviour it has comes from the generated base class it derives from.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

/// <summary>
///GenericModel class for <c>AlneDex.Mvc.Community.Users.Models.GetAdminIpsByIdsQueryResultSetModel</c>.
/// </summary>
namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class GetAdminIpsByIdsQueryResultSetModel : Generated.GetAdminIpsByIdsQueryResultSetModelGenerated
	{
    }
}
