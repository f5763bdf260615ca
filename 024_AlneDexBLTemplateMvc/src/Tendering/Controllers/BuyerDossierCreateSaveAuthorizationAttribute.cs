/*
 * Authorization filter for the buyer dossier create save action. The protected base-class hook
 * forwards to a public virtual check, which returns true. The empty subclass inherits that
 * behaviour and is the place to override the check.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ErrorHandling;
using Fenlalio.CommonLibrary.Services.Contracts.BL;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class BuyerDossierCreateSaveAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {


        /// <summary>
        /// Delegates to the virtual method so a subclass can change the rule without touching this
        /// protected hook.
        /// </summary>
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }

        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
		{
            // The cast requires the filter to sit on a BuyerDossierCreateController; on any other
            // controller it throws InvalidCastException.
            BuyerDossierCreateModel model = ((BuyerDossierCreateController)filterContext.Controller).Model;

            return true;
		}
    }
    
    public class BuyerDossierCreateSaveAuthorizationAttribute : BuyerDossierCreateSaveAuthorizationAttributeGenerated
    {
    }
}
