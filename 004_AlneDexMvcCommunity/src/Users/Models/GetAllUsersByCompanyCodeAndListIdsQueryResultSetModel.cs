/*
 * Concrete model with no extra members; its generated base registers six child nodes, from UserId
 * through EmailAddress, and reports dirty as soon as any one of them or the base is dirty.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

/// <summary>
///GenericModel class for <c>AlneDex.Mvc.Community.Users.Models.GetAllUsersByCompanyCodeAndListIdsQueryResultSetModel</c>.
/// </summary>
namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class GetAllUsersByCompanyCodeAndListIdsQueryResultSetModel : Generated.GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelGenerated
	{
    }
}
