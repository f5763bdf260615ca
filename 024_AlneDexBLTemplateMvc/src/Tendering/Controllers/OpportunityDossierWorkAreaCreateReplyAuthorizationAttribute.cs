/*
 * Adds a step-action rule on top of the generated create-reply checks. Reply creation is allowed
 * only if the base allows it and the current step lists an OpportunityDossier_CreateReply action
 * that is enabled.
 */
using System;
using System.Linq;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class OpportunityDossierWorkAreaCreateReplyAuthorizationAttribute : OpportunityDossierWorkAreaCreateReplyAuthorizationAttributeGenerated
    {
        public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            if (false == base.ValidateAuthorizationRulesInternal(filterContext))
            {
                return false;
            }

            var model = ((OpportunityDossierWorkAreaController)filterContext.Controller).Model;
           
            var actions = model.CurrentStep.Value.Actions.Value.ChildNodes.Where(InList => InList.Value.Name.Value == "OpportunityDossier_CreateReply");
            if (actions != null && actions.Count() > 0)
            {
                 // Only the first matching node counts, and a null Enabled value means denied. For
                 // example, a first match with null and a second match with true gives false.
                 return actions.FirstOrDefault().Value.Enabled.Value ?? false;
            }

            return false;
        }
    }
}
