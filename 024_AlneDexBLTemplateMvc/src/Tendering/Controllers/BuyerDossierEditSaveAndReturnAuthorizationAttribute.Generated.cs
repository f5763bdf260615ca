/*
 * Authorizes the dossier save-and-return action: unlike the approve rule, it puts no condition on
 * the dossier and always grants access. It still casts the controller and reads its model, so it
 * throws on any other controller type.
 */
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Authorization;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerDossierEditSaveAndReturnAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }
        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            var controller = ((BuyerDossierEditController)filterContext.Controller);
            BuyerDossierEditModel model = controller.Model;
            bool bResult = true;

            return bResult;
        }
    }
}
