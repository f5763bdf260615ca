/*
 * Handles the confirm and cancel actions of a modal dialog that copies a procedure request. On
 * confirm, the tendering service creates an empty request from the request being copied. On
 * success, the model that opened the dialog (looked up by ModelKey) is updated. If the copied
 * request is an eauction, the new request is read back and an eauction is created for its PPI. A
 * duplicate reference becomes a validation error on the reference field, and any other failure
 * becomes a general error message.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Eauctions;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Messages;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Overrides the two internal handlers of the generated base controller for the copy dialog.
    /// </summary>
    public class CopyProcedureRequestController : CopyProcedureRequestControllerGenerated
    {
        /// <summary>
        /// This method is called when the action confirms the copy of the procedure request
        /// </summary>
        /// <param name="frmData">The form data</param>
        /// <returns>The actionresult</returns>
        protected override ActionResult ConfirmCopyInternal(FormCollection frmData)
        {
            //Get the instance model
            MVCInstanceModelBase InstanceModel = null;

            // With no ModelKey, InstanceModel stays null, so no caller model is updated and
            // TargetControl stays an EmptyResult. The request is still created in that case.
            if (this.Model.ModelKey != null)
            {
                InstanceModel = this.GetModelInstance(this.Model.ModelKey.Value);
            }
            //Get the target control
            ActionResult TargetControl = new EmptyResult();

            // Every service call for the copy, including the nested eauction clients, runs inside
            // this client's using block, so the client is disposed only after all of them finish.
            using (BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                //Initialize the elements
                this.InitializeElements();

                //Create the message to create the empty procedure request
                CreateEmptyProcedureRequestRequestMessage requestMessage = new CreateEmptyProcedureRequestRequestMessage(this.CurrentUserContext);
                //Set the new reference
                requestMessage.NewProcedureRequestReference = this.Model.RequestToCopy.Value.Reference.Value;
                //Set the procedure request unique identifier
                requestMessage.RequestUniqueIdentifierToCopy = this.Model.RequestToCopy.Value.UniqueIdentifier.Value;
                //Create the new request
                CreateEmptyProcedureRequestResponseMessage responseMessage = client.CreateEmptyProcedureRequest(requestMessage);

                //If was created successfully
                if (responseMessage.Success)
                {
                    // The list row is built by hand from the request message and the create
                    // response, so the work area can show the copy without reloading. Its name is
                    // the reference entered for the copy, which is the same value sent as
                    // NewProcedureRequestReference.
                    GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode newRequestToAdd = new GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode();
                    newRequestToAdd.Value = new GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel();
                    newRequestToAdd.Value.Name.Value = this.Model.RequestToCopy.Value.Reference.Value;
                    newRequestToAdd.Value.BaseState.Value = AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.Draft;
                    newRequestToAdd.Value.StateLabel.Value = responseMessage.NewProcedureRequestStateLabel;
                    newRequestToAdd.Value.State.Value = responseMessage.NewProcedureRequestState;
                    newRequestToAdd.Value.UniqueIdentifier.Value = responseMessage.NewProcedureRequestUniqueIdentifier;
                    newRequestToAdd.Value.RequestType.Value = this.Model.RequestToCopy.Value.RequestType.Value;

                    // Only a model registered under ModelKey is updated. Its type decides whether
                    // the dialog refreshes the opener or redirects.
                    if (InstanceModel != null)
                    {
                        if (InstanceModel is BuyerDossierWorkAreaModel)
                        {
                            // The same key is read again as a typed instance so that its work-area
                            // properties can be changed.
                            BuyerDossierWorkAreaModel model = this.GetModelInstance<BuyerDossierWorkAreaModel>(this.Model.ModelKey.Value);
                            // Index 0 places the copy at the top of the request list.
                            model.RequestList.Value.InsertChildNode(0, newRequestToAdd);
                            model.RequestReferenceToCopy.Value = this.Model.RequestToCopy.Value.Reference.Value;
                            // The uid of the request being cloned is stored, and
                            // HasRequestCloningFinished is set to false. The copy, create and
                            // finish-draft actions are disabled while cloning is pending.
                            model.RequestUIdBeingCloned.Value = responseMessage.NewProcedureRequestUniqueIdentifier;
                            model.HasRequestCloningFinished.Value = false;
                            model.IsCopyRequestActionAvailable.Value = false;
                            model.IsCreateRequestActionAvailable.Value = false;
                            model.IsFinishProcedureDraftPhaseAvailable.Value = false;

                            // Closes the modal and calls the opener's RefreshProcedureRequests
                            // action with the same model key, so it can redraw the updated list.
                            TargetControl = this.CloseModalAndCallOpenerAction("Tendering", "BuyerWorkArea", "RefreshProcedureRequests", this.Model.ModelKey.Value);
                        }
                        else
                        {
                            // Any instance that is not a work area model is read as a
                            // ProcedureEditModel. Only its copy action is disabled.
                            ProcedureEditModel model = this.GetModelInstance<ProcedureEditModel>(this.Model.ModelKey.Value);
                            model.IsCopyRequestActionAvailable.Value = false;

                            // Sends the user to the work area of the buyer dossier that owns the
                            // request being edited.
                            TargetControl = this.CloseModalAndRedirectToAction("Tendering", "BuyerWorkArea", "Index", new Dictionary<string, dynamic>()
                        {
                            {"DocUniqueIdentifier", model.CurrentRequest.Value.BuyerDossierUniqueIdentifier}
                        });
                        }
                    }

                    //Has to create the EAuction
                    if (this.Model.RequestToCopy.Value.RequestType.HasValue && this.Model.RequestToCopy.Value.RequestType.Value != null)
                    {
                        // This step runs after the model update and does not depend on whether an
                        // instance model was found. Only copies of eauction requests get an
                        // auction.
                        if (this.Model.RequestToCopy.Value.RequestType.Value.Value.Equals(RequestTypeDataContract.EAuction))
                        {
                            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient tenderingClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                            {
                                // The new request is read back by its unique identifier because
                                // the PPI for the auction does not come from the create response.
                                GetProcedureRequestByUniqueIdentifierRequestMessage requestMessageToGetRequest = new GetProcedureRequestByUniqueIdentifierRequestMessage(this.CurrentUserContext);
                                requestMessageToGetRequest.UniqueIdentifier = responseMessage.NewProcedureRequestUniqueIdentifier;
                                GetProcedureRequestByUniqueIdentifierResponseMessage responseRequest = tenderingClient.GetProcedureRequestByUniqueIdentifier(requestMessageToGetRequest);

                                // The auction is only created when the new request could be read back.
                                if (responseRequest.QueryResult != null)
                                using (EauctionsServiceClient eauctionClient = new EauctionsServiceClient())
                                {
                                    //Create the new eauction
                                    CreateEAuctionRequestRequestMessage requestMessageEAuction = new CreateEAuctionRequestRequestMessage(this.CurrentUserContext);
                                    // The auction is attached to the copied request's buyer
                                    // dossier, with no current step and without importing a
                                    // questionnaire.
                                    requestMessageEAuction.BuyerDossierUniqueIdentifier = this.Model.RequestToCopy.Value.BuyerDossierUniqueIdentifier.Value;
                                    requestMessageEAuction.CurrentStep = null;
                                    requestMessageEAuction.DocUniqueName = "EAuction";
                                    requestMessageEAuction.PPI = responseRequest.QueryResult.PPI;
                                    requestMessageEAuction.ImportQuestionaire = false;
                                    CreateEAuctionRequestResponseMessage responseEAuction = eauctionClient.CreateEAuctionRequest(requestMessageEAuction);

                                    // A failed auction only adds an error message. TargetControl
                                    // is not changed, so the modal still closes or redirects as
                                    // chosen above.
                                    if (!string.IsNullOrEmpty(responseEAuction.ErrorMessage))
                                    {
                                        this.Messages.Add(new MVCViewMessage { Text = responseEAuction.ErrorMessage, MessageType = MessageType.Error });
                                    }

                                }
                            }
                        }
                    }
                }
                //If already exists
                else if (responseMessage.ErrorMessage == "RequestWithSameReferenceExists")
                {
                    // The service reports a duplicate reference with this literal error code. The
                    // translated sentence is used, with the English text as the fallback when no
                    // translation is found.
                    string errorMessage = TranslatorManager.GetSentenceValue("BusinessLineSentences.TenderingMessages.RequestWithSameReferenceExists", SentenceTypeDataContract.Message);

                    if (string.IsNullOrEmpty(errorMessage))
                    {
                        errorMessage = "There is already a request with the same reference. Please give another reference.";
                    }
                    // The error is shown on the RequestToCopy field. TargetControl stays an
                    // EmptyResult, so the dialog is not closed and the user can enter another
                    // reference.
                    this.AddValidationErrorMessage(errorMessage);
                }
                else
                {
                    // Any other failure is shown as a general error message, again falling back to
                    // fixed English text when no translation is found.
                    string errorMessage = TranslatorManager.GetSentenceValue("BusinessLineSentences.TenderingMessages.CopyRequestErrorMessage", SentenceTypeDataContract.Message);

                    if (string.IsNullOrEmpty(errorMessage))
                    {
                        errorMessage = "Error cloning the Request!";
                    }

                    this.Messages.Add(new MVCViewMessage { MessageType = MessageType.Error, Text = errorMessage });
                }
            }

            // This is an EmptyResult unless the copy succeeded and a model was found under
            // ModelKey.
            return TargetControl;
        }
        /// <summary>
        /// Points the validation summary at the RequestToCopy node, marks that node invalid and
        /// attaches the message to it, so the error appears beside the copied request's fields.
        /// </summary>
        private void AddValidationErrorMessage(string message)
        {
            this.ValidationSummary.ValueNode = () => this.Model.RequestToCopy;
            this.Model.RequestToCopy.IsValid = false;
            this.Model.RequestToCopy.AddValidationMessage(new MVCViewMessage() { MessageType = MessageType.Error, Text = message });
        }

        /// <summary>
        /// This method is called when the action cancel the copy of the procedure request
        /// </summary>
        /// <returns>The actionresult</returns>
        protected override ActionResult CancelCopyInternal()
        {
            // Cancelling only closes the modal. No service is called and no model is changed.
            return this.CloseModal();
        }

    }

}
