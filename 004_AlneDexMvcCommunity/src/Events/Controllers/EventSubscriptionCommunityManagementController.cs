using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using AlneDex.Mvc.Community.Events.Controllers.Generated;

namespace AlneDex.Mvc.Community.Events.Controllers
{
	/// <summary>
	/// Page that contains the list of all available Event subscriptions.
	/// </summary>
	public class EventSubscriptionCommunityManagementController : EventSubscriptionCommunityManagementControllerGenerated
	{
	}
}
