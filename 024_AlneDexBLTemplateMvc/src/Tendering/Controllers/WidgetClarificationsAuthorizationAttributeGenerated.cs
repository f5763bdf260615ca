/*
 * Authorization filters for the clarification-creation actions of WidgetClarificationsController.
 * Each generated base class routes the framework's ValidateAuthorizationRules hook to a public
 * virtual Internal method, which reads the controller's Model and returns whether access is
 * allowed. The empty subclasses inherit that behaviour and give a place to override it.
 */
using System.Web.Mvc;
using ControllerContext = System.Web.Mvc.ControllerContext;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.BI.MvcLib.Attributes;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Controller = System.Web.Mvc.Controller;
using Fenlalio.CommonLibrary.Common.Logger;
using System.Dynamic;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.ActionFilters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public class WidgetClarificationsCreateSupplierClarificationAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
	{
		protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
		{
			return ValidateAuthorizationRulesInternal(filterContext);
		}

		public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
			// The cast needs the filter to sit on a WidgetClarificationsController; on any other
			// controller it throws an InvalidCastException.
			var _formModel = ((WidgetClarificationsController)filterContext.Controller).Model;
			// Access is granted for every request that reaches this check.
			return true;
		}
	}	

	public class WidgetClarificationsCreateSupplierClarificationAuthorizationAttribute : WidgetClarificationsCreateSupplierClarificationAuthorizationAttributeGenerated
	{
	}

	public class WidgetClarificationsCreateBuyerClarificationAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
	{
		protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
		{
			return ValidateAuthorizationRulesInternal(filterContext);
		}

		/// <summary>
		/// Overriding this method in the subclass changes the rule, because the base hook always
		/// delegates here.
		/// </summary>
		public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
			var _formModel = ((WidgetClarificationsController)filterContext.Controller).Model;
			// Access is granted only when the model's nested IsCreateClarificationAvailable value
			// equals true; any other value denies it.
			return _formModel.IsCreateClarificationAvailable.Value.Value == true;
		}
	}	

	public class WidgetClarificationsCreateBuyerClarificationAuthorizationAttribute : WidgetClarificationsCreateBuyerClarificationAuthorizationAttributeGenerated
	{
	}
}
