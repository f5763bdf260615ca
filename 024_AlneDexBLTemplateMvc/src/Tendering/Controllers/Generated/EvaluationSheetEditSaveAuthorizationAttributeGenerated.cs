/*
 * Base authorization attribute for saving the evaluation sheet. The framework hook forwards to a
 * virtual method that grants access by default. EvaluationSheetEditSaveAuthorizationAttribute
 * calls it first and then adds the step action check.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Classes;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.BaseClasses;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class EvaluationSheetEditSaveAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {
        
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            // Forwards the hook, so the subclass's override decides the result.
            return ValidateAuthorizationRulesInternal(filterContext);
        }

        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            // The cast throws InvalidCastException when used on a controller other than
            // EvaluationSheetEditController, even though the result is then true.
            EvaluationSheetEditModel model = ((EvaluationSheetEditController)filterContext.Controller).Model;

            return true;
        }
    }
}
