/*
 * Decides whether an MVC action may run from a flag on the controller's model: the overridden
 * ValidateAuthorizationRules hands off to a public virtual check, which allows the action only
 * when IsCreateAmendmentActionAvailable equals true.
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
    public class BuyerWorkAreaSpecificAreaGridsCreateAmendmentAuthorizationAttributeGenerated : Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute
    {
        protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }
        /// <summary>
        /// Virtual so a subclass can replace the rule, since the override above routes every check
        /// here.
        /// </summary>
        public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
        {
            // The cast throws on any controller other than
            // BuyerWorkAreaSpecificAreaGridsController, and Model must already be set when
            // authorization runs.
            var model = ((BuyerWorkAreaSpecificAreaGridsController)filterContext.Controller).Model;
            // object.Equals gives false for a null value instead of throwing, so only a value
            // equal to boxed true passes.
            return object.Equals(model.IsCreateAmendmentActionAvailable.Value.Value, true);
        }
    }
    /// <summary>
    /// Adds nothing, so applying it runs the base check unchanged.
    /// </summary>
    public class BuyerWorkAreaSpecificAreaGridsCreateAmendmentAuthorizationAttribute : BuyerWorkAreaSpecificAreaGridsCreateAmendmentAuthorizationAttributeGenerated
    {
    }

}
