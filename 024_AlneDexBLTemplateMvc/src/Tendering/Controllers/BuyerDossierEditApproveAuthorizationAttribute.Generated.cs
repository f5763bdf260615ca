/*
 * Authorizes the dossier approve action: it reads the BuyerDossierEditController's model from the
 * filter context and grants access only when the current dossier is not new, so an unsaved dossier
 * cannot be approved.
 */
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Authorization;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerDossierEditApproveAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }
        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            // The cast throws if this filter runs on any other controller type.
            var controller = ((BuyerDossierEditController)filterContext.Controller);
            BuyerDossierEditModel model = controller.Model;
            bool bResult = false;

            bResult = !model.CurrentDossier.Value.IsNew;

            return bResult;
        }
    }
}
