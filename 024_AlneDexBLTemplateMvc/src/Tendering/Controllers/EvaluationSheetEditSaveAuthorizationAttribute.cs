/*
 * Decides whether the evaluation sheet may be saved. The generated base rules are checked first,
 * and a failure there denies access. It then allows the save only if the current step lists an
 * action named "EvaluationSheet_SaveEvaluation" whose Enabled value is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class EvaluationSheetEditSaveAuthorizationAttribute : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.EvaluationSheetEditSaveAuthorizationAttributeGenerated
    {
        
        /// <summary>
        /// A missing action or an Enabled value of null both yield false.
        /// </summary>
        public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            if (!base.ValidateAuthorizationRulesInternal(filterContext))
            {
                return false;
            }

            // Throws InvalidCastException if the controller is not an
            // EvaluationSheetEditController.
            EvaluationSheetEditModel model = ((EvaluationSheetEditController)filterContext.Controller).Model;

            // The query is lazy and runs once for Count and again for FirstOrDefault; with
            // duplicate names, the first match decides.
            var evaluationSheetAction = model.CurrentStep.Value.Actions.Value.ChildNodes.Where(
                                                                                               InList =>
                                                                                               InList.Value.Name.Value == "EvaluationSheet_SaveEvaluation");

            if (evaluationSheetAction != null && evaluationSheetAction.Count() > 0)
            {
                return evaluationSheetAction.FirstOrDefault().Value.Enabled.Value.GetValueOrDefault();
            }

            return false;
        }
    }
}
