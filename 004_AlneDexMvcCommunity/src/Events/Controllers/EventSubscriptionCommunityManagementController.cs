using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.TranslatorServices.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.AOP;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.AOP.InvocationImplementations;
using Fenlalio.CommonLibrary.MailManager.Files;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Proxy;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Operators.Binary;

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
