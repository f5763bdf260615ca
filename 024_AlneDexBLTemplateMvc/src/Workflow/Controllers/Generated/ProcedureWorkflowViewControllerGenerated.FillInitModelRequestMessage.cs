using Utility = Fenlalio.CommonLibrary.Common.Utility;
using LoggerClass = Fenlalio.CommonLibrary.Common.Utility;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.BLTemplate.Services.Contracts.Workflow;
using AlneDex.BLTemplate.Mvc.Workflow.Models;

 
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{ 
    // Base view controller class for admin business object data entity
    public abstract partial class ProcedureWorkflowViewControllerGenerated : BusinessLineControllerBase<ProcedureWorkflowViewModel>
    {
        /// <summary>
        /// Copies stored edit context into the init request according to Model.InitAction. Only
        /// EditRequest and Edit set ControllerInitActionName; for any other action the request
        /// keeps its incoming values.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitProcedureWorkflowViewModelRequestMessage req)
        {
            if (Model.InitAction == ProcedureWorkflowViewInitActionEnum.EditRequest)
            {
                // Profile name and version are passed only for EditRequest. The buyer-side flag is
                // not set on this path.
                req.ProcedureProfileName = _editRequestProcedureProfileName;
                req.ProfileVersion = _editRequestProfileVersion;
                req.ControllerInitActionName = ProcedureWorkflowViewInitActionEnum.EditRequest.ToString();
            }

            if (Model.InitAction == ProcedureWorkflowViewInitActionEnum.Edit)
            {
                // The buyer-side flag is passed only for Edit. Profile name and version are left
                // untouched on this path.
                req.IsBuyerSide = _editIsBuyerSide;
                req.ControllerInitActionName = ProcedureWorkflowViewInitActionEnum.Edit.ToString();
            }
        }

        /// <summary>
		/// Checks whether the current dossier has a team and a unique identifier
		/// </summary>
		/// <returns>True if the team is selected and the unique identifier is set</returns>
		private bool? SectionHasSuccessSteps_507887680()
		{
			// Reads CurrentDossier.Value directly, so it expects a dossier value to be present.
			// The result is never null despite the nullable return type.
			return Model.CurrentDossier.Value.Team.HasValue && Model.CurrentDossier.Value.UniqueIdentifier.HasValue;
		}

        /// <summary>
        /// Fallback result for the section check, fixed at false.
        /// </summary>
        private static bool SectionHasSuccessStepsDefault_507887680()
        {
            return false;
        }

        /// <summary>
		/// Checks whether the current dossier has a team but no unique identifier
		/// </summary>
		/// <returns>True if the team is selected and the unique identifier is not set</returns>
		private bool? SectionHasNoSuccessSteps_507887680()
		{
			// Mutually exclusive with SectionHasSuccessSteps_507887680. With no team, both checks
			// return false.
			return Model.CurrentDossier.Value.Team.HasValue && !Model.CurrentDossier.Value.UniqueIdentifier.HasValue;
		}

        private static bool SectionHasNoSuccessStepsDefault_507887680()
        {
            return false;
        }
    } 
} 
