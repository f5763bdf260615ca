/*
 * Concrete model with no extra members; its generated base creates a UserId Int64 node and a
 * FullName string node, registers both as children, and attaches its validator.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

/// <summary>
///GenericModel class for <c>AlneDex.Mvc.Community.Users.Models.GetAllMarketResponsiblesQueryResultSetModel</c>.
/// </summary>
namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class GetAllMarketResponsiblesQueryResultSetModel : Generated.GetAllMarketResponsiblesQueryResultSetModelGenerated
	{
    }
}
