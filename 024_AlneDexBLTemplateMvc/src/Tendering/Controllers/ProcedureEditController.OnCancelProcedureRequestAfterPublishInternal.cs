/*
 * Cancels a procedure request through the tendering service in two variants. The after-publish
 * variant takes comments from a popup model found by key, and the before-publish variant takes no
 * comments. Each action checks the page model's permission, records the executed action, and
 * builds a request from the current request and step. It then fills in business transaction info,
 * calls the service through a client that is disposed after the call, and passes the response to
 * an overload of ProcedureRequestCancelCompletedRedirect. That overload treats an empty error
 * message as success, which leads to a step change or a DorviFen hand-off; any other message is
 * shown as a panel message, or after publish with an ongoing workflow, as a rendered modal. Both
 * actions return an empty result, so the outcome reaches the page only through messages, refreshed
 * elements and written output.
 */
#region Using Directives

using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController :
        ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        #region Cancel Procedure Request After Publish

        /// <summary>
        /// Returns an empty result in every case; a blank popup key and a missing popup model or
        /// refused permission both end in the same error sentence.
        /// </summary>
        protected override ActionResult OnCancelProcedureRequestAfterPublishInternal()
        {
            TenderingServiceClient serviceClient;
            CancelProcedureRequestAfterPublishRequestMessage request;
            CancelProcedureRequestAfterPublishResponseMessage response = null;

            CancelProcedureRequestAfterPublishModel model = null;
            if (!string.IsNullOrWhiteSpace(OnCancelProcedureRequestAfterPublishpopupModelKey))
            {
                // Lower-case model is the popup's comment model looked up by key, separate from
                // the page's Model, which supplies the step, state, identifier and PPI.
                model =
                    GetModelInstance
                        <CancelProcedureRequestAfterPublishModel>(OnCancelProcedureRequestAfterPublishpopupModelKey);

                if ((model != null) && Model.CanExecuteCancelProcedureRequestAfterPublish())
                {

                    // Runs before the service call, so it is reached whatever the service later
                    // returns.
                    OnDocumentExecutedAction(Model.CurrentRequestStep.Value, ActionTypeName.CancelReqBeforePublish);

                    // The client lives only for the call; response is declared outside the block
                    // so its values can be used after the client is disposed.
                    using (serviceClient = new TenderingServiceClient()
                    {
                    })
                    {
                        // RequestNextState is filled with the current request's own state value,
                        // and the comments come from the popup model rather than the page model.
                        request = new CancelProcedureRequestAfterPublishRequestMessage(CurrentUserContext)
                        {
                            CurrentStep = ProcedureProfileModelsAdapter.Transform(Model.CurrentRequestStep.Value),
                            RequestNextState = Model.CurrentRequest.Value.State.Value,
                            RequestUniqueIdentifier = Model.CurrentRequest.Value.UniqueIdentifier.Value,
                            ExternalComments = model.ExternalComments.Value,
                            InternalComments = model.InternalComments.Value,
                            ProcedurePPI = Model.CurrentRequest.Value.PPI.Value,
                        };
                        // Adds business transaction process data from CurrentDocument to the
                        // request before it is sent, with a default origin side and null for the
                        // last argument.
                        ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(request,
                            default(ProcedureOriginSideDataContract), CurrentDocument, null);

                        response = serviceClient.CancelProcedureRequestAfterPublish(request);
                    }

                    // Uses the five-argument overload, the only one that can show the
                    // ongoing-workflow modal built from ErrorMessageParams.
                    ProcedureRequestCancelCompletedRedirect(response.ErrorMessage, response.ErrorMessageParams,
                         response.OnGoingWorkflow, response.NeedsRedirectToDorviFen, response.DorviFen);
                }
                else
                {
                    AddMessageToPanel(MessageType.Error,
                        BusinessLineSentences.TenderingMessages.RequestViewBuyerSideCouldNotCancelRequest.Value);
                }
            }
            else
            {
                AddMessageToPanel(MessageType.Error,
                    BusinessLineSentences.TenderingMessages.RequestViewBuyerSideCouldNotCancelRequest.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// A null or empty error message means success; any other message is an error, shown as a
        /// modal when a workflow is ongoing and as an error message otherwise.
        /// </summary>
        private void ProcedureRequestCancelCompletedRedirect(string p_errorMessage, CustomListDataContract<string> p_errorMessageParams, bool onGoingWorkflow,
            bool p_needsRedirectToDorviFen, StepMetaDataDataContract p_dorviFen)
        {
            if (string.IsNullOrEmpty(p_errorMessage))
            {
                AddMessageToPanel(MessageType.Success,
                    BusinessLineSentences.TenderingMessages.ProcedureRequestEditCancelRequestSuccess.Value);

                if (p_needsRedirectToDorviFen)
                {
                    // The extra true argument separates this call from the before-publish variant,
                    // which calls HandleDorviFen without it.
                    HandleDorviFen(ProcedureProfileModelsAdapter.Transform(null, p_dorviFen), true);
                }
                else
                {
                    // Without a redirect the page stays put: only the step on the page model is
                    // replaced, and the page elements are then redrawn to match it.
                    Model.CurrentRequestStep.Value = ProcedureProfileModelsAdapter.Transform(null, p_dorviFen);
                    RefresPageElements();
                }
            }
            else
            {
                if (onGoingWorkflow)
                {
                    #region Parametros

                    // The modal element is created on first use and reused by later calls.
                    if (_mdboxCancelRequestOnGoingWorkFlowErrorModal == null)
                    {
                        InitializeCancelRequestOnGoingWorkFlowErrorModalElement();
                    }

                    // The last parameter is passed as both arguments to GetGlobalSentenceValue,
                    // and the result overwrites the second-to-last slot while the last slot stays
                    // as is. For params [x, y, k], Count is 3, so Items[1] becomes the sentence
                    // for k, giving [x, sentence(k), k]. The list needs at least two items for
                    // these indexes.
                    var targetBusinessElement = p_errorMessageParams.Items[p_errorMessageParams.Count - 1];
                    p_errorMessageParams.Items[p_errorMessageParams.Count - 2] = GetGlobalSentenceValue(targetBusinessElement, targetBusinessElement);

                    // The parameters fill the placeholders of the after-publish error sentence,
                    // and the formatted text becomes the modal's content.
                    var htmlContent = string.Format(BusinessLineSentences.TenderingMessages.CancelProcedureRequestAfterPublishError.Value, p_errorMessageParams.Items.ToArray());

                    _spnCancelRequestOnGoingWorkFlowErrorModalContent.Text = new StringValueWrapper(htmlContent);

                    MVCViewElementOpenModalDialogBoxTrigger trigger = new MVCViewElementOpenModalDialogBoxTrigger()
                    {
                        ModalDialogId = _mdboxCancelRequestOnGoingWorkFlowErrorModal.ClientId,
                        WrapWithScriptTags = true,
                    };

                    // The modal markup and the script that opens it go to the same writer, modal
                    // first, so the trigger targets an element already written out under its
                    // ClientId.
                    using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                    {
                        _mdboxCancelRequestOnGoingWorkFlowErrorModal.Render(htmlTextWriter);
                        trigger.Render(_mdboxCancelRequestOnGoingWorkFlowErrorModal, htmlTextWriter, "openCancelRequestOnGoingWorkFlowErrorModal");
                    }
                    #endregion
                }
                else
                {
                    // Without an ongoing workflow, the service's message text is shown unchanged
                    // as an error.
                    Messages.Add(new MVCViewMessage()
                    {
                        Text = p_errorMessage,
                        MessageType = MessageType.Error
                    });
                }
            }
        }

        #endregion

        #region Cancel Procedure Request Before Publish

        /// <summary>
        /// Called when [cancel procedure request before publish internal].
        /// </summary>
        /// <returns></returns>
        protected override ActionResult OnCancelProcedureRequestBeforePublishInternal()
        {
            TenderingServiceClient serviceClient;
            CancelProcedureRequestBeforePublishRequestMessage request;
            CancelProcedureRequestBeforePublishResponseMessage response = null;

            // Unlike the after-publish variant, this needs no popup model and sends no comments or
            // PPI; a refused permission adds a validation error instead of a panel message.
            if (Model.CanExecuteCancelProcedureRequestBeforePublish())
            {
                OnDocumentExecutedAction(Model.CurrentRequestStep.Value,
                    ActionTypeName.CancelReqBeforePublish);

                using (serviceClient = new TenderingServiceClient())
                {
                    // The user context here comes from UserContext.CurrentUserContext, not from
                    // the controller's CurrentUserContext property used after publish.
                    request =
                        new CancelProcedureRequestBeforePublishRequestMessage(UserContext.CurrentUserContext)
                        {
                            CurrentStep = ProcedureProfileModelsAdapter.Transform(Model.CurrentRequestStep.Value),
                            RequestNextState = Model.CurrentRequest.Value.State.Value,
                            RequestUniqueIdentifier = Model.CurrentRequest.Value.UniqueIdentifier.Value,
                        };
                    ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(request,
                        default(ProcedureOriginSideDataContract), CurrentDocument, null);

                    response = serviceClient.CancelProcedureRequestBeforePublish(request);
                }

                // Uses the three-argument overload, which has no ongoing-workflow handling.
                ProcedureRequestCancelCompletedRedirect(response.ErrorMessage, response.NeedsRedirectToDorviFen,
                    response.DorviFen);
            }
            else
            {
                AddValidationErrorMessage(
                    BusinessLineSentences.TenderingMessages.ProcedureRequestEditCouldNotCancelRequest.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Follows the same success path as the after-publish overload, except that the new step is
        /// written to CurrentStep rather than Model.CurrentRequestStep.Value, and a service error
        /// is shown as a warning rather than an error.
        /// </summary>
        private void ProcedureRequestCancelCompletedRedirect(string p_errorMessage, bool p_needsRedirectToDorviFen,
            StepMetaDataDataContract p_dorviFen)
        {
            if (string.IsNullOrEmpty(p_errorMessage))
            {
                AddMessageToPanel(MessageType.Success,
                    BusinessLineSentences.TenderingMessages.ProcedureRequestEditCancelRequestSuccess.Value);

                if (p_needsRedirectToDorviFen)
                {
                    // Called without the extra argument that the after-publish overload passes.
                    HandleDorviFen(ProcedureProfileModelsAdapter.Transform(null, p_dorviFen));
                }
                else
                {
                    CurrentStep = ProcedureProfileModelsAdapter.Transform(null, p_dorviFen);
                    RefresPageElements();
                }
            }
            else
            {
                Messages.Add(new MVCViewMessage()
                {
                    Text = p_errorMessage,
                    MessageType = MessageType.Warning
                });
            }
        }

        #endregion
    }
}
