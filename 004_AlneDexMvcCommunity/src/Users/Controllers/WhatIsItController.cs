/*
 * Defines the concrete WhatIsIt controller that MVC can instantiate, since its generated base is
 * abstract. It declares no members, so the Index action, service-backed model loading and
 * breadcrumb all come from WhatIsItControllerGenerated. The virtual hooks there, such as FillModel
 * and FillInitModelRequestMessage, are where to override.
 */
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using System.ServiceModel;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enumeration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;

using AlneDex.Mvc.Community.Users.Models;

using AlneDex.Mvc.Community.Users.Controllers.Generated;

using AlneDex.CommonBusiness.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.ReferenceData.Mvc.Client;



namespace AlneDex.Mvc.Community.Users.Controllers
{
	public class WhatIsItController : WhatIsItControllerGenerated
	{
	}

}
