using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Files;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Abstractions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	///<summary>
	/// Authorization attribute object for WidgetObjections controler
	///</summary>
	public class WidgetObjectionsCreateMessageAuthorizationAttribute : WidgetObjectionsCreateMessageAuthorizationAttributeGenerated
	{
	}
}
