/*
 * Concrete model with no extra members; its generated base adds CompanyCode and UserCode string
 * nodes as children in that order, reports dirty when either node or the base is dirty, and
 * attaches its validator.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

/// <summary>
///GenericModel class for <c>AlneDex.Mvc.Community.Users.Models.GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModel</c>.
/// </summary>
namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModel : Generated.GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModelGenerated
	{
    }
}
