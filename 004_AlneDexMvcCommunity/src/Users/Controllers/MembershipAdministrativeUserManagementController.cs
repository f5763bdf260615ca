/*
 * Concrete controller with no members of its own, so its actions, view elements and model handling
 * all come from the generated base class.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Users.Controllers.Generated;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Users.Controllers
{
	/// <summary>
	/// Unlike its abstract base, this class can be instantiated as an MVC controller.
	/// </summary>
	public class MembershipAdministrativeUserManagementController :MembershipAdministrativeUserManagementControllerGenerated
	{		
	}
}
