/*
 * Generated create-reply authorization: the base hook forwards to a virtual method. That method
 * grants access only when the model reports access to the contract notice, the create-reply action
 * is available, and the current dossier's interest state equals Confirmed.
 */
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using ProcedureProfileServiceClient = AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileServiceClient;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class OpportunityDossierWorkAreaCreateReplyAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }

        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            var model = ((OpportunityDossierWorkAreaController)filterContext.Controller).Model;

            // Value.Value throws InvalidOperationException when the flag holds no value, so an
            // unset flag throws instead of returning false.
            var hasAccessToContractNotice  = model.HasAccessToContractNotice.Value.Value;

            if (hasAccessToContractNotice)
            {
                if (model.IsCreateReplyActionAvailable.Value.Value)
                {
                    // Checked only once both flags are true; any other interest state returns
                    // false.
                    return model.CurrentDossier.Value.InterestState.Value == RelatedPPIStateDataContract.Confirmed;
                } 
            }

            return false;
        }
    }
}
