/*
 * Sends the current procedure request, and optionally one evaluation configuration with one of its
 * items, to the tendering service for validation. Any returned error texts become error messages
 * on the request model, which is also marked invalid, and the validation summary is set up to read
 * from the model. The rest of the code renders the integration panel elements for a partial
 * refresh, narrows the team's approval workflow hooks to those with a redefined workflow, and
 * builds HTML for a list of acquisition categories.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Engagement.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.ViewElements;
using AlneDex.Mvc.Marketplace.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Web.UI;

using AlneDex.BLTemplate.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.Messages;

using AlneDex.Mvc.Marketplace.Tendering.ViewElements.Components;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.UI.HtmlControls;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Community.Models;
using AlneDex.DataSheetManager;


using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
   public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
   {
        /// <summary>
        /// Returns false only when the service returns a response that is unsuccessful and carries
        /// a non-null error list; a null response leaves the result true.
        /// </summary>
        private bool ValidateProcedureRequestEvaluation()
        {
            bool isValid = true;

            ValidateProcedureRequestEvaluationResponseMessage response = null;
            // The client is disposed when the using block ends, so the response is inspected after
            // the call completes; the request dereferences the current request id and step profile
            // name without checks, so both must be present.
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                ValidateProcedureRequestEvaluationRequestMessage request = new ValidateProcedureRequestEvaluationRequestMessage(UserContext.CurrentUserContext)
                {
                    RequestId = Model.CurrentRequest.Value.Id.Value.Value,
                    ProfileUniqueName = Model.CurrentRequestStep.Value.ProfileName,
                    CompanyCode = this.CurrentUserContext.CurrentCompanyCode,

                };
                response = client.ValidateProcedureRequestEvaluation(request);

            }
            // A failed response whose error list or items are null adds no messages and still
            // counts as valid.
            if (response != null && !response.Success && response.ErrorMessages != null && response.ErrorMessages.Items != null)
            {
                InitializeValidationSummary();

                // The summary's value source is assigned only when unset, so an existing binding
                // is kept.
                if (ValidationSummary.ValueNode == null)
                    ValidationSummary.ValueNode = delegate() { return Model; };

                Model.CurrentRequest.IsValid = false;
                foreach (var item in response.ErrorMessages.Items)
                {
                    // An error containing the marker has it removed and the remainder passed into
                    // the localized message. For example, the marker followed by "ProfileX" is
                    // formatted with "ProfileX". Other texts are shown unchanged.
                    if (item.Contains(INVALID_PROCEDURE_ON_PUBLISH))
                    {
                        string ProfileName = item.Replace(INVALID_PROCEDURE_ON_PUBLISH, "");

                        Model.CurrentRequest.AddValidationMessage(new MVCViewMessage() { Text = string.Format(BusinessLineSentences.TenderingMessages.ChooseProcedureProfileProcedureNoLongerAvailable.Value, ProfileName), MessageType = MessageType.Error });
                    }
                    else
                        Model.CurrentRequest.AddValidationMessage(new MVCViewMessage() { Text = item, MessageType = MessageType.Error });

                }

                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Follows the same flow as the request validation, but sends the adapted request,
        /// evaluation and item models; AmendmentId is 0 when there is no current amendment or its
        /// value is null.
        /// </summary>
        private bool ValidateEvaluationConfig(AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigModel VarEvaluationModel, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModel VarEvaluationModelItem)
        {
            bool isValid = true;

            ValidateProcedureEditEvaluationResponseMessage response = null;
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                ValidateProcedureEditEvaluationRequestMessage request = new ValidateProcedureEditEvaluationRequestMessage(UserContext.CurrentUserContext)
                {
                    CurrentRequest = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentRequest.Value),
                    CurrenEval = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(VarEvaluationModel),
                    CurrenEvalItem = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(VarEvaluationModelItem),
                    ProfileUniqueName = Model.CurrentRequestStep.Value.ProfileName,
                    CompanyCode = this.CurrentUserContext.CurrentCompanyCode,
                    AmendmentId = (Model.CurrentAmendment != null && Model.CurrentAmendment.Value != null) ? Model.CurrentAmendment.Value.Id.Value.Value : 0,
                };
                response = client.ValidateProcedureEditEvaluation(request);

            }
            if (response != null && !response.Success && response.ErrorMessages != null && response.ErrorMessages.Items != null)
            {
                InitializeValidationSummary();

                if (ValidationSummary.ValueNode == null)
                    ValidationSummary.ValueNode = delegate () { return Model; };

                Model.CurrentRequest.IsValid = false;
                foreach (var item in response.ErrorMessages.Items)
                {
                    // A null item fails this check and falls to the else branch, which adds a
                    // message whose text is null.
                    if (item != null && item.Contains(INVALID_PROCEDURE_ON_PUBLISH))
                    {
                        string ProfileName = item.Replace(INVALID_PROCEDURE_ON_PUBLISH, "");

                        Model.CurrentRequest.AddValidationMessage(new MVCViewMessage() { Text = string.Format(BusinessLineSentences.TenderingMessages.ChooseProcedureProfileProcedureNoLongerAvailable.Value, ProfileName), MessageType = MessageType.Error });
                    }
                    else
                        Model.CurrentRequest.AddValidationMessage(new MVCViewMessage() { Text = item, MessageType = MessageType.Error });

                }

                isValid = false;
            }

            return isValid;
        }



        /// <summary>
        /// Both elements are initialized before rendering, and they are rendered in this order into
        /// one writer; the HTML goes through that writer, so the action itself returns an empty
        /// result.
        /// </summary>
        protected override ActionResult OnIntegrateChangedInternal()
        {
            InitializeDismissIntegrationPanelElement();
            InitializeExternalIntegrationRegionIntegrationsTableElement();

            using (HtmlTextWriter Writer = CreateHtmlTextWriter())
            {
                _divDismissIntegrationPanel.Render(Writer);
                _fdsExternalIntegrationRegionTblIntegrationsTable.Render(Writer);

            }
            return new EmptyResult();
        }

        /// <summary>
        /// Does nothing unless the dossier, its team and the team's hook collection all have
        /// values.
        /// </summary>
        private void HandleTeamApprovalWorkflows()
        {


    if(Model.CurrentDossier.HasValue)
     {
       if (Model.CurrentDossier.Value.Team.HasValue && Model.CurrentDossier.Value.Team.Value.ApprovalWorkflowHooks.HasValue)
           {
            // A new node replaces the collection instead of removing items in place. For example,
            // three hooks of which one has a redefined workflow leave a collection of one.
            var RedefinedArApprovalworkflowHooks = new NodeBase<AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode>();
              RedefinedArApprovalworkflowHooks.AddRange(Model.CurrentDossier.Value.Team.Value.ApprovalWorkflowHooks.Value.Where(hook => hook.Value.RedefinedWorkflow.HasValue));
            Model.CurrentDossier.Value.Team.Value.ApprovalWorkflowHooks.Value = RedefinedArApprovalworkflowHooks;
          }
      }

        }
        protected override string GetAcquisitionsCategories(Object parameter0)
        { 
            string categories = string.Empty;
            // The parameter must be a PlanedAcquisitionsQueryResultSetModelValueNode, or the cast
            // throws; with no categories the result is an empty string.
            PlanedAcquisitionsQueryResultSetModelValueNode current = (PlanedAcquisitionsQueryResultSetModelValueNode)parameter0;
            if (current.Value.Categories.HasValue)
            {
                // All spaces are removed, then each semicolon closes one non-wrapping span and
                // opens the next. "A; B" becomes "A;B" and then a span holding A, a line break,
                // and a span holding B. Spaces inside a category name are removed too.
                categories = "<span style='white-space:nowrap'>"+current.Value.Categories.Value.Replace(" ", "").Replace(";", "</span></br><span style='white-space:nowrap'>")+ "</span>";
            }

            return categories;
            
        }
   }
}
