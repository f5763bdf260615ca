/*
 * Base authorization attribute for creating a comparative evaluation. The framework hook forwards
 * to a virtual method that grants access by default, so a subclass can add rules by overriding
 * ValidateAuthorizationRulesInternal.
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
    public class EvaluationSheetEditCreateComparativeEvaluationAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {
        
        /// <summary>
        /// Bridges the protected hook to the public virtual method, so that overrides replace the
        /// default answer.
        /// </summary>
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }

        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            // The cast throws InvalidCastException if the filter runs on a controller other than
            // EvaluationSheetEditController.
            EvaluationSheetEditModel model = ((EvaluationSheetEditController)filterContext.Controller).Model;

            return true;
        }
    }
}
