/*
 * Authorizes the widget's create-message action. The framework hook delegates to a public virtual
 * method, which reads the controller's model and grants access to every request. A derived
 * attribute can override that method to add real rules.
 */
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
	public class WidgetObjectionsCreateMessageAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
	{
		protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
		{
			return ValidateAuthorizationRulesInternal(filterContext);
		}

		public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
			// The cast throws InvalidCastException if the attribute is applied to any controller
			// other than WidgetObjectionsController.
			WidgetObjectionsModel model = ((WidgetObjectionsController)filterContext.Controller).Model;

			return true;
		}
	}
}
