/*
 * Allows saving only when the base rule passes and the current step has an enabled save action.
 * The base rule shown returns true. The check takes the step's actions whose Name contains
 * "_SaveProcedure" and grants access only if the first match is enabled. No match means the
 * request is denied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
   /// <summary>
    /// Authorization attribute: ProcedureEditSaveAuthorizationAttribute
    /// </summary>
    public class ProcedureEditSaveAuthorizationAttribute : ProcedureEditSaveAuthorizationAttributeGenerated
    {
        #region Methods

        public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            if (!base.ValidateAuthorizationRulesInternal(filterContext))
            {
                return false;
            }

            var model = ((ProcedureEditController)filterContext.Controller).Model;

            // Contains is case-sensitive, and the name can match anywhere, so
            // "X_SaveProcedureDraft" also counts.
            var @lst = ((ProcedureEditController)filterContext.Controller).CurrentStep.Actions.Value.ChildNodes.Where(InList => InList.Value.Name.Value.Contains("_SaveProcedure"));

            if (@lst != null && @lst.Count() > 0)
            {
                // Only the first match is checked: with a disabled match followed by an enabled
                // one, access is denied. A null Enabled counts as false.
                return @lst.FirstOrDefault().Value.Enabled.Value.GetValueOrDefault(false);
            }

            return false;
        }

        #endregion
    }
       
}
