/*
 * Gates an MVC action on the IsCreateExternalProposalActionAvailable flag of the
 * BuyerWorkAreaSpecificAreaGridsController model: ValidateAuthorizationRules forwards to a public
 * virtual check, and access is granted only when that flag equals true.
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
    public class BuyerWorkAreaSpecificAreaGridsCreateExternalProposalAuthorizationAttributeGenerated : Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute
    {
        protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }
        /// <summary>
        /// Public and virtual, so a derived attribute can override the rule while the framework
        /// entry point stays the same.
        /// </summary>
        public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
        {
            // Works only on BuyerWorkAreaSpecificAreaGridsController, since the cast throws
            // elsewhere, and it needs Model to be set before the filter runs.
            var model = ((BuyerWorkAreaSpecificAreaGridsController)filterContext.Controller).Model;
            // Comparing through object.Equals turns a null value into a denial rather than an
            // exception; only a value equal to true authorizes.
            return object.Equals(model.IsCreateExternalProposalActionAvailable.Value.Value, true);
        }
    }
    /// <summary>
    /// Declares no members, so it enforces the same check as its base.
    /// </summary>
    public class BuyerWorkAreaSpecificAreaGridsCreateExternalProposalAuthorizationAttribute : BuyerWorkAreaSpecificAreaGridsCreateExternalProposalAuthorizationAttributeGenerated
    {
    }

}
