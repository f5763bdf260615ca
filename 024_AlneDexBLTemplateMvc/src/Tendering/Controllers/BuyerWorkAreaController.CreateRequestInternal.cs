/*
 * Handles the buyer work area's request actions. Create-request and create-external-proposal build
 * a service request message, stamp it with buyer-side process info from the current document, and
 * hand it to a shared helper. Dossier copy and finish-request call tendering services and report
 * through the Messages collection. Finish-request validation either renders a confirmation dialog
 * or finishes at once. Every action reads the shared Model and CurrentUserContext and returns an
 * EmptyResult, so any output is written directly through HTML writers or queued as messages rather
 * than returned as a view.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Common.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.DataSheetManager.Models;
using AlneDex.DataSheetManager.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.Common.Configuration;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.ProcurementProcedureProfile.Engine.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerWorkAreaController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.BuyerWorkAreaControllerGenerated
    {
        protected override ActionResult CreateRequestInternal()
        {
            // Runs before anything else, ahead of the point where CurrentContextUrl.Value is
            // passed on as the return context for the created request.
            SetCurrentUrl();

            CreateProcedureRequestRequestMessage request = new CreateProcedureRequestRequestMessage(this.CurrentUserContext);
            // Marks the message as originating from the buyer side and ties it to CurrentDocument
            // before it reaches the creation helper.
            ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(request, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract.Buyer, CurrentDocument);
            // Reads the current dossier, PPI and step straight through their Value chains, so all
            // three must already be set on the model when this action runs.
            return CreateRequestForBuyer(request, Model.CurrentDossier.Value.UniqueIdentifier.Value, Model.CurrentPPI.Value.UniqueIdentifier.Value, Model.CurrentStep.Value,
                CurrentContextUrl.Value, Model.CurrentPageName.Value);
        }

        protected override ActionResult CreateExternalProposalInternal()
        {
            SetCurrentUrl();

            // Same pattern as request creation, but it uses a document-instance commit message and
            // passes only the PPI, context URL and page name, with no dossier identifier.
            CommitDocumentInstanceChangeRequestMessage request = new CommitDocumentInstanceChangeRequestMessage(CurrentUserContext);
            ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(request, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract.Buyer, CurrentDocument);
            return CreateExternalProposalForBuyer(request, Model.CurrentPPI.Value.UniqueIdentifier.Value, CurrentContextUrl.Value, Model.CurrentPageName.Value);

        }

        protected override ActionResult CopyBuyerDossierInternal()
        {
            // The client sits in a using block, so it is disposed once the copy call and the
            // message handling are done.
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tenderingServiceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                /* Copy Buyer Dossier*/
                BuyerDossierCopyRequestMessage buyerDossierCopyRequest = new BuyerDossierCopyRequestMessage(CurrentUserContext);
                // Unwraps two Value levels, so BuyerDossierId and its inner value must both be
                // present or the copy fails before the service is called.
                buyerDossierCopyRequest.Id = this.Model.BuyerDossierId.Value.Value;
                BuyerDossierCopyResponseMessage buyerDossierCopyResponse = tenderingServiceClient.BuyerDossierCopy(buyerDossierCopyRequest);
                /* Copy Buyer Dossier Response */
                if (buyerDossierCopyResponse.Success)
                {
                    // A successful copy that goes to approval gets an Information message with no
                    // dossier reference in it.
                    if (buyerDossierCopyResponse.HasApproval)
                    {
                        string message = BusinessLineSentences.TenderingMessages.CopyBuyerDossierSuccessWithWorkFlowMessage.Value;
                        this.Messages.Add(new MVCViewMessage() { MessageType = MessageType.Information, Text = message });
                    }
                    else if (!buyerDossierCopyResponse.HasApproval)
                    {
                        string message = BusinessLineSentences.TenderingMessages.CopyBuyerDossierSuccessWithoutWorkFlowMessage.Value;
                        // The success sentence is treated as a format string; if it contains {0},
                        // the original dossier reference from the response is substituted there.
                        message = string.Format(message, buyerDossierCopyResponse.OriginalBDReference);
                        this.Messages.Add(new MVCViewMessage() { MessageType = MessageType.Success, Text = message });
                    }
                }
                else
                {
                    // The generic error sentence is used only when the service returns no error
                    // text of its own.
                    string messageError = BusinessLineSentences.TenderingMessages.CopyBuyerDossierErrorMessage.Value; ;
                    MessageType messageType = MessageType.Error;
                    if (!string.IsNullOrEmpty(buyerDossierCopyResponse.ErrorMessage))
                    {
                        // A service-supplied error message replaces the generic text and
                        // downgrades the severity from Error to Information.
                        messageError = buyerDossierCopyResponse.ErrorMessage;
                        messageType = MessageType.Information;
                    }
                    this.Messages.Add(new MVCViewMessage() { MessageType = messageType, Text = messageError });
                }
            }
            // The outcome reaches the user only through the Messages collection filled above.
            return new EmptyResult();
        }

        protected override ActionResult CreateTaskInternal()
        {
            SetCurrentUrl();

            // The arguments carry the dossier identifier and side plus the current page label and
            // URL, so the task-creation page receives a way back to this page.
            MVCViewArgumentCollection args = new MVCViewArgumentCollection(new MVCViewArgument[]
            {
                            new MVCViewArgument{Name = "DossierUniqueIdentifier",Value = new MVCViewLiteralArgumentValue{Value = CreateTaskDossierUniqueIdentifier}},
                            new MVCViewArgument{Name= "DossierSide",Value =  new MVCViewLiteralArgumentValue{Value = CreateTaskDossierSide}},
                            new MVCViewArgument{Name= "PrevCtxLbl",Value = new MVCViewLiteralArgumentValue{Value = Model.CurrentPageName.Value}},
                            new MVCViewArgument{Name= "PrevCtxUrl",Value = new MVCViewLiteralArgumentValue{Value = CurrentContextUrl.Value}}
            });
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // Writes the redirect into the response through the writer, which is why an
                // EmptyResult is returned afterwards.
                WriteRedirectToAction(writer, "Marketplace", "Tendering", "UserTaskEdit", "CreateForDossier", args, false);
            }
            return new EmptyResult();
        }

        public ActionResult OpenFinishRequestConfirmationDialog()
        {
            // The dialog element must be initialized before it can be rendered into the response.
            InitializeFinishRequestDialogElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _mdboxFinishRequestDialog.Render(writer);
            }
            // The button only hosts the trigger rendering and gives it access to this controller;
            // it is never rendered itself.
            MVCViewButton btn = new MVCViewButton
            {
                Controller = this
            };
            MVCViewElementOpenModalDialogBoxTrigger trigger = new MVCViewElementOpenModalDialogBoxTrigger()
            {
                ModalDialogId = "mdboxFinishRequestDialog"
            };
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                // Wraps the trigger's output in a script block so the dialog opens as soon as the
                // response is processed.
                writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                trigger.Render(btn, writer, "");
                writer.Write("</script>");

            }
            return new EmptyResult(); 
        }

        protected override ActionResult FinishRequestValidationInternal()
        {
            // Only HasValue is tested, so any stored value, false included, opens the confirmation
            // dialog; finishing directly happens only when OnlyPublicity is empty.
            if (Model.CurrentDossier.Value.OnlyPublicity.HasValue)
            {
                // The results of the dialog and finish calls are discarded; both write their
                // output directly, and this action returns its own EmptyResult.
                OpenFinishRequestConfirmationDialog();
            }
            else
            {
                FinishRequestInternal();
            }
            return new EmptyResult();
        }

        protected override ActionResult FinishRequestInternal()
        {
            // The contract version check below runs only when finish is explicitly flagged as
            // available. A null or false flag skips the check and falls through to the finish call
            // without it.
            if (Model.IsFinishRequestAvailable != null && Model.IsFinishRequestAvailable.Value != null)
            {
                if (Model.IsFinishRequestAvailable.Value.Value == true)
                {
                    string requestUniqueIdentifier = string.Empty;
                    // Without a selected request identifier there is nothing to compare, so the
                    // version check is skipped.
                    if (Model.SelectedRequest != null && Model.SelectedRequest.Value != null && Model.SelectedRequest.Value.UniqueIdentifier.HasValue)
                    {
                        requestUniqueIdentifier = Model.SelectedRequest.Value.UniqueIdentifier.Value;
                    }
                    if (!string.IsNullOrEmpty(requestUniqueIdentifier))
                    {
                        AlneDex.Services.Community.Contracts.Tendering.GetContractByRequestUniqueIdentifierResponseMessage result = null;
                        // This lookup uses the Community tendering client, not the BLTemplate
                        // client used later to finish the request.
                        using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient tc = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                        {
                            AlneDex.Services.Community.Contracts.Tendering.GetContractByRequestUniqueIdentifierRequestMessage request = new AlneDex.Services.Community.Contracts.Tendering.GetContractByRequestUniqueIdentifierRequestMessage(this.CurrentUserContext);
                            request.RequestUniqueIdentifier = requestUniqueIdentifier;
                            result = tc.GetContractByRequestUniqueIdentifier(request);
                        }
                        AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDataContract contract = null;
                        if (result != null && result.QueryResult != null)
                        {
                            contract = result.QueryResult;
                            //Check contract version (if ContractNoticeVersion is NULL the contract notice is not defined)
                            if (Model.SelectedRequest.Value.ContractNoticeVersion.HasValue)
                            {
                                // For example, contract version 3 against a request recorded at
                                // version 2 shows the unapplied-amendment message and stops before
                                // the finish call; matching versions continue.
                                if (contract.CurrentVersion != Model.SelectedRequest.Value.ContractNoticeVersion.Value)
                                {
                                    AddMessageToPanel(MessageType.Information, BusinessLineSentences.TenderingMessages.ApplyRequestAmendmentUnnapliedEnqueuedAmendment.Value);
                                    return new EmptyResult();
                                }
                            }
                        }
                    }
                }
            }

            FinishProcedureRequestResponseMessage result2 = null;
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tc = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                FinishProcedureRequestRequestMessage request = new FinishProcedureRequestRequestMessage(this.CurrentUserContext);
                // The finish call is keyed on the current step's PPI, not on the selected request
                // identifier checked above.
                request.PPI = this.CurrentStep.PPI.Value;
                result2 = tc.FinishProcedureRequest(request);
            }
            // A null response produces no message at all.
            if (result2 != null)
            {
                if (result2.Success)
                {
                    // Success reloads the page so the new request state is shown; a failure
                    // without error text also stays silent.
                    RedirectToThisPage();
                }
                else if (!string.IsNullOrEmpty(result2.ErrorMessage))
                {
                    this.Messages.Add(new MVCViewMessage() { Text = result2.ErrorMessage, MessageType = MessageType.Error });
                }
            }
            return new EmptyResult();
        }

        public override void InitializeDossierMainInformationPhasesButtonElement()
        {
            base.InitializeDossierMainInformationPhasesButtonElement();
            // The base implementation's click triggers are cleared so that only the modal support
            // view added below runs on click.
            this._btnDossierMainInformationPhasesButton.OnClick.Clear();
            MVCViewElementTriggerCollection onClick = this._btnDossierMainInformationPhasesButton.OnClick;
            onClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
            {
                ModalDialogId = "DisplayRequestsModal",
                Title = TranslatorManager.GetSentenceValue("BusinessLine.Tendering.BuyerWorkArea.btnDossierMainInformationPhasesButton"),
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = "Tendering",
                ControllerName = "DisplayExistingRequestsSupport",
                ActionName = "View",
                CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "BuyerWorkArea", "RefreshFullDetail")
            });
            // The button is re-registered under its element name so the replaced trigger set is
            // the one that gets rendered.
            AddViewElementInstance("DossierMainInformationPhasesButton", this._btnDossierMainInformationPhasesButton);
        }


        protected override ActionResult CheckRequestCreationStateInternal()
        {
            // This placeholder is always overwritten by the service call below; it only gives the
            // variable a non-null starting value.
            AlneDex.Services.Marketplace.Contracts.Tendering.GetProcedureRequestByUniqueIdentifierResponseMessage result = new AlneDex.Services.Marketplace.Contracts.Tendering.GetProcedureRequestByUniqueIdentifierResponseMessage();
            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient tc = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                AlneDex.Services.Marketplace.Contracts.Tendering.GetProcedureRequestByUniqueIdentifierRequestMessage request = new AlneDex.Services.Marketplace.Contracts.Tendering.GetProcedureRequestByUniqueIdentifierRequestMessage(this.CurrentUserContext);
                request.UniqueIdentifier = Model.SelectedRequestUniqueIdentifier;
                result = tc.GetProcedureRequestByUniqueIdentifier(request);
            }
            // Any state other than RequestCreation or RequestCreationWithErrors counts as creation
            // finished. If the response or its result is null, or creation is still running, the
            // model is left unchanged and a later call can check again.
            if (result != null && result.QueryResult != null && result.QueryResult.BaseState != AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.RequestCreation && result.QueryResult.BaseState != AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.RequestCreationWithErrors)
            {
                // Both flags are set before the create-request area is reinitialized, so that
                // reinitialization sees the request as finished and in edition.
                Model.RequestCreationFinished.Value = true;
                Model.InRequestEdition.Value = true;
                InitializeCreateRequestDivElement();
                // Refreshes the dossier state display so it reflects the request that has just
                // left the creation state.
                RefreshDossierStateElement();
            }
            return new EmptyResult();

        }
    }
}
