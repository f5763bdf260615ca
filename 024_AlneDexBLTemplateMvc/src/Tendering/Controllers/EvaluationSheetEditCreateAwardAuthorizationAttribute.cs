/*
 * Decides whether the create-award action on the evaluation sheet edit page may run, reading both
 * conditions from the controller's current view model. The generated class routes the library's
 * authorization hook into a virtual method that requires the model's create-award availability
 * flag to be true. The derived class keeps that requirement and also requires that the current
 * step lists an enabled action named EvaluationSheet_CreateAward.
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
    public class EvaluationSheetEditCreateAwardAuthorizationAttributeGenerated : Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute
    {
        /// <summary>
        /// Delegates to the virtual method below so that a subclass can add its own rules on top of
        /// the generated one.
        /// </summary>
        protected override Boolean ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }
        public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
        {
            var viewModel = ((EvaluationSheetEditController)filterContext.Controller).Model;
            // object.Equals compares the boxed flag with true, so a null availability value gives
            // false and only an explicit true passes.
            return object.Equals(viewModel.IsCreateAwardActionAvailable.Value.Value, true);
        }
    }
    public class EvaluationSheetEditCreateAwardAuthorizationAttribute : EvaluationSheetEditCreateAwardAuthorizationAttributeGenerated
    {
		public override bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
		{
            // The generated availability check must succeed first, and the step-level check below
            // can only narrow access further.
            if (!base.ValidateAuthorizationRulesInternal(filterContext))
                return false;
                
            var viewModel = ((EvaluationSheetEditController)filterContext.Controller).Model;
			

            // Actions are matched by exact, case-sensitive name among the current workflow step's
            // action nodes.
            var filteredActions = viewModel.CurrentStep.Value.Actions.Value.ChildNodes.Where(InList => InList.Value.Name.Value == "EvaluationSheet_CreateAward");
				if (filteredActions != null && filteredActions.Count() > 0)
                    return filteredActions.FirstOrDefault().Value.Enabled.Value ?? false;

            // The action not being listed in the current step means access is denied.
            return false;
		}
    }
}
