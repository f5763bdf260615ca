using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Class that represents the authorization needed for the Edit action of the ComparativeAnalysisEditController controller (on SaveAnalysis custom action)
    /// </summary>
    public class ComparativeAnalysisEditSaveAuthorizationAttribute : ComparativeAnalysisEditSaveAuthorizationAttributeGenerated
    {
        /// <summary>
        /// Validates the authorization rules.
        /// </summary>
        /// <param name="filterContext">The <see cref="AuthorizationContext" />.</param>
        /// <returns>
        /// The Boolean result of the validation process.
        /// </returns>
        public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            // The base check runs first, so a denial there wins even when the step enables
            // SaveAnalysis.
            if (!base.ValidateAuthorizationRulesInternal(filterContext))
            {
                return false;
            }
            var model = ((ComparativeAnalysisEditController)filterContext.Controller).Model;
            // Step actions are matched by exact, case-sensitive name, so a renamed action denies
            // access rather than failing the build.
            var actionModelList = model.CurrentStep.Value.Actions.Value.ChildNodes.Where(InList => InList.Value.Name.Value == "ComparativeAnalysis_SaveAnalysis");
            // Where is never null, so the null test has no effect; Count() runs the filter once
            // and FirstOrDefault runs it again.
            if (actionModelList != null && actionModelList.Count() > 0)
            {
                // Only the first matching action counts, so a duplicate name later in the list is
                // ignored; an unset Enabled value denies.
                return actionModelList.FirstOrDefault().Value.Enabled.Value.GetValueOrDefault(false);
            }
            // With no matching action in the current step, access is denied.
            return false;
        }
    }
}
