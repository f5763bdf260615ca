/*
 * Makes the relative evaluation scale management controller concrete by deriving from the abstract
 * partial base. All element lookups and visibility and read-only rules come from that base, and
 * this class adds only a constructor.
 */
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Interfaces;
    using AlneDex.EvaluationManagement.Services.Contracts.Models;
    using Fenlalio.CommonLibrary.Common.OperationResult;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewDataInitializer;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.EvaluationManagement.Services.Contracts.QueryByExamples;
    using Resources = App_GlobalResources.EvaluationManagement.Mvc.EvaluationScale.Scope_RelativeEvaluationScaleManagement;
    using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
    using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated;


    public class RelativeEvaluationScaleManagementController : RelativeEvaluationScaleManagementControllerGenerated
    {
        /// <summary>
        /// The public parameterless constructor does no setup of its own, so every field and rule
        /// comes from base-class construction.
        /// </summary>
        public RelativeEvaluationScaleManagementController()
        {
        }
    }
}
