/*
 * Narrows create-message authorization for the work area. Once the generated checks pass, a
 * request that names the Clarifications message box is allowed only while the model reports that
 * clarification creation is available. Every other box name is allowed.
 */
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class OpportunityDossierWorkAreaCreateMessageAuthorizationAttribute : OpportunityDossierWorkAreaCreateMessageAuthorizationAttributeGenerated
    {
        public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            if (false == base.ValidateAuthorizationRulesInternal(filterContext))
            {
                return false;
            }

            var model = ((OpportunityDossierWorkAreaController)filterContext.Controller).Model;

            // Request.Params merges query string, form, cookie and server values. A missing key
            // gives null, which falls through to the final allow.
            var messageBoxName = filterContext.Controller.ControllerContext.RequestContext.HttpContext.Request.Params.Get("messageBoxName");

            if (messageBoxName == "Clarifications")
            {
                if (model.IsCreateClarificationAvailable.Value.Value)
                {
                    return true;
                }
                
                return false;
            }

            return true; 
        }
    }
}
