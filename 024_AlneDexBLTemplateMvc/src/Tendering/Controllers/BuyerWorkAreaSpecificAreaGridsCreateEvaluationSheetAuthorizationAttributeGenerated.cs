/*
 * Allows an MVC action only when the BuyerWorkAreaSpecificAreaGridsController model reports
 * IsCreateEvaluationSheetActionAvailable as true; the framework calls ValidateAuthorizationRules,
 * which delegates to a public virtual method holding the actual rule.
 */
using System;
using System.Web.Mvc;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Extensions;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Serializers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts.Exceptions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class BuyerWorkAreaSpecificAreaGridsCreateEvaluationSheetAuthorizationAttributeGenerated : Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute
    {
        protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }
        /// <summary>
        /// Overriding this method in a subclass changes the rule without touching the framework
        /// hook above.
        /// </summary>
        public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
        {
            // Applying the attribute to another controller type makes this cast throw; the
            // controller's Model must be populated before authorization.
            var model = ((BuyerWorkAreaSpecificAreaGridsController)filterContext.Controller).Model;
            // A null value yields false through object.Equals, and any value not equal to boxed
            // true also denies access.
            return object.Equals(model.IsCreateEvaluationSheetActionAvailable.Value.Value, true);
        }
    }
    /// <summary>
    /// Empty subclass; it behaves exactly like its base.
    /// </summary>
    public class BuyerWorkAreaSpecificAreaGridsCreateEvaluationSheetAuthorizationAttribute : BuyerWorkAreaSpecificAreaGridsCreateEvaluationSheetAuthorizationAttributeGenerated
    {
    }

}
