/*
 * Concrete model with no extra members; its generated base constructor creates the IP string node,
 * registers it as a child and attaches a GetAdminIpsQueryResultSetModelValidator.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

/// <summary>
///GenericModel class for <c>AlneDex.Mvc.Community.Users.Models.GetAdminIpsQueryResultSetModel</c>.
/// </summary>
namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class GetAdminIpsQueryResultSetModel : Generated.GetAdminIpsQueryResultSetModelGenerated
	{
    }
}
