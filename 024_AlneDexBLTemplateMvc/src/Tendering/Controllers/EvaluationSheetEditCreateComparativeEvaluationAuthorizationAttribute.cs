/*
 * Authorizes the comparative-evaluation action on the evaluation sheet edit controller in two
 * stages. The inherited rule check runs first, and only if it passes does this override search the
 * current step of the controller's model for an action named
 * EvaluationSheet_CreateComparativeEvaluation. Access is granted only when that action is present
 * and its Enabled flag is true.
 */
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.DataSheetManager.Mvc;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using System.Web.Mvc.Html;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.Models;
using System.Security.Cryptography;
using Newtonsoft.Json;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class EvaluationSheetEditCreateComparativeEvaluationAuthorizationAttribute : Generated.EvaluationSheetEditCreateComparativeEvaluationAuthorizationAttributeGenerated
    {
		public override bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
		{
            // A failed inherited check denies access at once, so the step lookup never widens
            // access beyond it.
            if (!base.ValidateAuthorizationRulesInternal(filterContext))
                return false;
                
            var viewModel = ((EvaluationSheetEditController)filterContext.Controller).Model;
			

            // The comparison uses exact, case-sensitive name equality against the step's action
            // nodes.
            var filteredActions = viewModel.CurrentStep.Value.Actions.Value.ChildNodes.Where(InList => InList.Value.Name.Value == "EvaluationSheet_CreateComparativeEvaluation");
				if (filteredActions != null && filteredActions.Count() > 0)
                    return filteredActions.FirstOrDefault().Value.Enabled.Value ?? false;

            // The action being absent from the current step's list denies access.
            return false;
		}
    }
}
