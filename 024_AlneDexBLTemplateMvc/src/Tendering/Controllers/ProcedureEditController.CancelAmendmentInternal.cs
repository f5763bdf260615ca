/*
 * Carries out buyer-side actions on a procedure request for a controller that writes its responses
 * directly to the output. The actions are cancelling an amendment, finishing an edit, suspending,
 * unsuspending, closing reply reception and copying. Every action except copy first calls
 * OnDocumentExecutedAction with its action type. Each then sends a request message, built from
 * identifiers in the controller's Model (CurrentRequest, CurrentAmendment), through a
 * TenderingServiceClient that is disposed in a using block. Outcomes are reported through the
 * message panel, the Messages list or a validation error. On success a redirect is written through
 * an HTML text writer or RedirectToProcedureEdit. Every method returns an EmptyResult, so what the
 * browser receives comes only from those writes and messages.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Controllers;
    using AlneDex.BLTemplate.Mvc.Helpers;
    using AlneDex.BLTemplate.Mvc.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
    using AlneDex.BLTemplate.Services.Contracts.Community;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Entities;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.Common.Configuration;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.ReferenceData.Services.Contracts.Core.Messages;
    using Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.ReferenceData.Mvc.Helpers;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

    /// <summary>
    ///  Procedure edit controller
    /// </summary>
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        ///  Write cancel request amendment to the output stream.
        /// </summary>
        /// <returns>  An <see cref="ActionResult" />.</returns>
        protected override ActionResult CancelAmendmentInternal()
        {
            // This runs before the service call, so it happens whether or not the cancellation
            // later succeeds.
            this.OnDocumentExecutedAction(ActionTypeName.CancelRequestAmendment);

            // Call Services to cancel request amendment
            CancelRequestAmendmentResponseMessage response = null;
            // The response is declared outside the using block so it outlives the client, which is
            // disposed as soon as the call returns.
            using (TenderingServiceClient tenderingServiceClient = new TenderingServiceClient())
            {
                // Both identifiers are read through casts to the generated model types; an
                // InvalidCastException is thrown if CurrentRequest or CurrentAmendment holds a
                // different type.
                CancelRequestAmendmentRequestMessage request = new CancelRequestAmendmentRequestMessage(UserContext.CurrentUserContext)
                {
                    RequestUniqueIdentifier = ((ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).UniqueIdentifier.Value,
                    RequestAmendmentUniqueIdentifier = ((RequestAmendmentModelGenerated)this.Model.CurrentAmendment.Value).UniqueIdentifier.Value,
                };
                response = tenderingServiceClient.CancelRequestAmendment(request);
            }

            // There are three outcomes: success, a failure flagged as blocked by an ongoing
            // workflow, and anything else, including a null response.
            if (response != null && response.Success)
            {
                // The writer is created only on success, and any redirect is written into it
                // before it is disposed at the end of the block.
                using (var sw = this.CreateHtmlTextWriter())
                {
                    this.AddMessageToPanel(MessageType.Information, BusinessLineSentences.TenderingMessages.ProcedureRequestEditCancelAmendmentSuccess.Value);

                    // Redirect to BuyerWorkArea
                    Dictionary<string, object> parameters = new Dictionary<string, object>();
                    // With no previous context URL the user is sent to the amendment view (else
                    // branch); otherwise the target is chosen by matching names inside that URL.
                    if (this.Model.PreviousContextUrl != null)
                    {
                        // The dossier redirect needs a buyer dossier on the request and no budget
                        // group identifiers; if either condition fails, only the two checks below
                        // can redirect.
                        if (this.Model.CurrentRequest.Value.BuyerDossierUniqueIdentifier.HasValue && !this.Model.BudgetGroupUniqueIdentifiers.HasValue)
                        {
                            // This is a case-sensitive substring test on the URL text. For
                            // example, a previous URL containing "/Tendering/ProcedureEdit/"
                            // qualifies and sends the user to the dossier's BuyerWorkArea.
                            if (this.Model.PreviousContextUrl.ToString().Contains("BuyerWorkArea") || this.Model.PreviousContextUrl.ToString().Contains("ProcedureEdit") || this.Model.PreviousContextUrl.ToString().Contains("BuyerDossierEdit"))
                            {
                                parameters.Add("docUniqueIdentifier", this.Model.CurrentRequest.Value.BuyerDossierUniqueIdentifier.Value);
                                this.WriteRedirectToAction(sw, "Tendering", "BuyerWorkArea", "Index", parameters);
                            }
                        }

                        // These checks are separate ifs, not else-ifs, so a URL matching several
                        // names writes several redirects. If no name matches, no redirect is
                        // written and only the panel message remains.
                        if (this.Model.PreviousContextUrl.ToString().Contains("ProcedureRequestManagement"))
                        {
                            // The parameters may already hold docUniqueIdentifier from the dossier
                            // branch above, and if so they are passed on unchanged.
                            this.WriteRedirectToAction(sw, "Tendering", "ProcedureRequestManagement", "Index", parameters);
                        }

                        if (this.Model.PreviousContextUrl.ToString().Contains("RequestAmendmentManagement"))
                        {
                            this.WriteRedirectToAction(sw, "Tendering", "RequestAmendmentManagement", "Index", parameters);
                        }
                    }
                    else
                    {
                        // This uses the amendment's own identifier, not the request's, because the
                        // target is the amendment view.
                        parameters.Add("docUniqueIdentifier", ((RequestAmendmentModelGenerated)this.Model.CurrentAmendment.Value).UniqueIdentifier.Value);
                        this.WriteRedirectToAction(sw, "Tendering", "RequestAmendmentView", "View", parameters);
                    }
                }
            }
            else if (response != null && !response.Success && response.OnGoingWorkflow == true)
            {
                // The amendment identifier is inserted into the translated warning with
                // string.Format, so it appears only where the sentence has a {0} placeholder.
                this.AddMessageToPanel(MessageType.Warning, string.Format(BusinessLineSentences.TenderingMessages.ProcedureRequestEditCancelAmendmentOngoingWorkflowError.Value, ((RequestAmendmentModelGenerated)this.Model.CurrentAmendment.Value).UniqueIdentifier.Value));
            }
            else
            {
                // This also covers a null response and any failure that does not have the
                // ongoing-workflow flag set.
                this.AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.ProcedureRequestEditCancelAmendmentError.Value);
            }

            // The result is empty because the redirect, if any, was already written to the output
            // by the writer.
            return new EmptyResult();
        }

        /// <summary>
        ///  Write finish edit request to the http context response.
        /// </summary>
        /// <param name="frmData">  Form collection data.</param>
        /// <returns>  An <see cref="ActionResult" />.</returns>
        protected override ActionResult FinishEditRequestInternal(FormCollection frmData)
        {
            this.OnDocumentExecutedAction(ActionTypeName.FinishEditingRequest);

            // A redirect happens only when Save reports true; on false this method adds no message
            // and no redirect of its own.
            bool success = this.Save(false, true);

            if (success)
            {
                // This reopens the same request in "View" mode once editing has finished.
                this.RedirectToProcedureEdit(this.Model.CurrentRequest.Value.UniqueIdentifier.Value, "View");
            }

            return new EmptyResult();
        }

        /// <summary>
        ///  Write suspend request to the output stream.
        /// </summary>
        /// <returns>  An <see cref="ActionResult" />.</returns>
        protected override ActionResult SuspendRequestInternal()
        {
            this.OnDocumentExecutedAction(ActionTypeName.SuspendProcedureRequest);

            SuspendProcedureRequestResponseMessage response = null;
            using (var tenderingServiceClient = new TenderingServiceClient())
            {
                // The user code and company code are copied from the current user context, in
                // addition to passing that context to the constructor. CurrentStep is converted by
                // the adapter into the form the service contract expects.
                SuspendProcedureRequestRequestMessage request = new SuspendProcedureRequestRequestMessage(this.CurrentUserContext)
                {
                    UniqueIdentifier = this.Model.CurrentRequest.Value.UniqueIdentifier.Value,
                    SuspensionReason = this.Model.SuspensionReason.Value,
                    User = this.CurrentUserContext.UserCode,
                    CompanyCode = this.CurrentUserContext.CurrentCompanyCode,
                    CurrentStep = ProcedureProfileModelsAdapter.Transform(this.CurrentStep),
                };

                response = tenderingServiceClient.SuspendProcedureRequest(request);
            }

            // Success is judged by an empty ErrorMessageCode rather than a success flag; a null
            // response goes to the else branch.
            if (response != null && string.IsNullOrEmpty(response.ErrorMessageCode))
            {
                this.AddMessageToPanel(MessageType.Information, BusinessLineSentences.TenderingMessages.RequestViewBuyerSideSuspendRequestSuccess.Value);
                this.RedirectToProcedureEdit(this.Model.CurrentRequest.Value.UniqueIdentifier.Value, "View");
            }
            else
            {
                // With a null response the warning text is an empty string. Otherwise both the
                // code and the service's default text are passed to GetGlobalSentenceValue.
                string errMsg = response != null ? this.GetGlobalSentenceValue(response.ErrorMessageCode, response.ErrorMessageDefault) : string.Empty;
                this.AddMessageToPanel(MessageType.Warning, errMsg);
            }

            return new EmptyResult();
        }

        /// <summary>
        ///  Write unsuspend request to the output stream.
        /// </summary>
        /// <returns>  An <see cref="ActionResult" />.</returns>
        protected override ActionResult UnsuspendRequestInternal()
        {
            this.OnDocumentExecutedAction(ActionTypeName.UnsuspendProcedureRequest);

            UnsuspendProcedureRequestResponseMessage response = null;
            using (var tenderingServiceClient = new TenderingServiceClient())
            {
                UnsuspendProcedureRequestRequestMessage request = new UnsuspendProcedureRequestRequestMessage(this.CurrentUserContext)
                {
                    UniqueIdentifier = this.Model.CurrentRequest.Value.UniqueIdentifier.Value,
                    CurrentStep = ProcedureProfileModelsAdapter.Transform(this.CurrentStep),
                };

                response = tenderingServiceClient.UnsuspendProcedureRequest(request);
            }

            // Unlike suspend, success here is judged by ErrorMessage, not by an error code.
            if (response != null && string.IsNullOrEmpty(response.ErrorMessage))
            {
                this.AddMessageToPanel(MessageType.Information, BusinessLineSentences.TenderingMessages.RequestViewBuyerSideUnsuspendRequestSuccess.Value);
                this.RedirectToProcedureEdit(this.Model.CurrentRequest.Value.UniqueIdentifier.Value, "View");
            }
            else
            {
                // The error goes straight into Messages rather than through AddMessageToPanel; a
                // null response yields a message whose text is null.
                this.Messages.Add(new MVCViewMessage() { Text = response != null ? response.ErrorMessage : null, MessageType = MessageType.Error });
            }

            return new EmptyResult();
        }

        /// <summary>
        ///  Terminate reply reception invocation.
        /// </summary>
        /// <returns>  An <see cref="ActionResult" />.</returns>
        protected override ActionResult TerminateReplyReceptionInternal()
        {
            this.OnDocumentExecutedAction(ActionTypeName.ContractNoticeSetRequestClosedForReplies);

            using (var client = new TenderingServiceClient())
            {
                // The whole current request is transformed and sent, not just its identifier.
                ContractNoticeSetRequestClosedForRepliesRequestMessage request = new ContractNoticeSetRequestClosedForRepliesRequestMessage(this.CurrentUserContext)
                {
                    CurrentStep = ProcedureProfileModelsAdapter.Transform(this.CurrentStep),
                    CurrentDocument = TenderingModelsAdapter.Transform(this.Model.CurrentRequest.Value),
                };

                // The result is handled inside the using block, so the client stays open until the
                // branches below finish.
                ContractNoticeSetRequestClosedForRepliesResponseMessage response = client.ContractNoticeSetRequestClosedForReplies(request);
                if (response != null && response.Success)
                {
                    this.AddMessageToPanel(MessageType.Information, BusinessLineSentences.TenderingMessages.RequestViewBuyerSideTerminateReplyReceptionSuccess.Value);

                    // A null NeedsRedirectToDorviFen is treated as false, so the page is refreshed
                    // in place instead of moving to another step.
                    if (response.NeedsRedirectToDorviFen != null && response.NeedsRedirectToDorviFen.Value)
                    {
                        // The first argument to Transform is always null here, so only
                        // response.DorviFen carries data into HandleDorviFen.
                        AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel model = null;
                        this.HandleDorviFen(ProcedureProfileModelsAdapter.Transform(model, response.DorviFen));
                    }
                    else
                    {
                        // Without a step change, the current page elements are refreshed in place.
                        this.RefresPageElements();
                    }
                }
                else
                {
                    // A null response and a failed one are both reported as an Error message; a
                    // null response gives null text.
                    this.Messages.Add(new MVCViewMessage() { Text = response != null ? response.ErrorMessage : null, MessageType = MessageType.Error });
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Write copy request to the http context response.
        /// </summary>
        /// <returns>An <see cref="ActionResult"/>.</returns>
        protected override ActionResult CopyRequestInternal()
        {
            // This is never reassigned, so the method always returns an empty result and any
            // redirect comes from the writer.
            ActionResult result = new EmptyResult();

            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                // Elements are initialised before the request is built and sent, inside the
                // client's using block.
                this.InitializeElements();

                // The service is asked to create a new request copied from the current request's
                // identifier.
                CreateEmptyProcedureRequestRequestMessage request = new CreateEmptyProcedureRequestRequestMessage(this.CurrentUserContext)
                {
                    RequestUniqueIdentifierToCopy = ((ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).UniqueIdentifier.Value,
                };

                CreateEmptyProcedureRequestResponseMessage response = client.CreateEmptyProcedureRequest(request);
                if (response.Success == true)
                {
                    // The copy action is made unavailable once a copy has been created.
                    this.Model.IsCopyRequestActionAvailable.Value = false;

                    using (var sw = this.CreateHtmlTextWriter())
                    {
                        // Redirect to document details
                        Dictionary<string, object> parameters = new Dictionary<string, object>()
                    {
                        { "DocUniqueIdentifier", ((ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).BuyerDossierUniqueIdentifier },
                    };
                        this.WriteRedirectToAction(sw, "Tendering", "BuyerWorkArea", "Index", parameters);
                    }
                }
                else
                {
                    // This exact-string match on the service's error text selects the
                    // duplicate-reference case; any other text, including null, goes to the
                    // generic branch.
                    if (response.ErrorMessage == "RequestWithSameReferenceExists")
                    {
                        string errorMessage = TranslatorManager.GetSentenceValue("BusinessLineSentences.TenderingMessages.RequestWithSameReferenceExists", SentenceTypeDataContract.BusinessLine);

                        // The English text is the fallback when the translation lookup returns
                        // nothing.
                        if (string.IsNullOrEmpty(errorMessage))
                        {
                            errorMessage = "There is already a request with the same reference. Please give another reference.";
                        }

                        // The duplicate reference is reported as a validation error rather than a
                        // panel message.
                        this.AddValidationErrorMessage(errorMessage);
                    }
                    else
                    {
                        string errorMessage = TranslatorManager.GetSentenceValue("BusinessLineSentences.TenderingMessages.CopyRequestErrorMessage", SentenceTypeDataContract.BusinessLine);

                        // The English fallback is used only when both the service message and the
                        // translation are empty.
                        if (string.IsNullOrEmpty(response.ErrorMessage) && string.IsNullOrEmpty(errorMessage))
                        {
                            errorMessage = "Error cloning the Request!";
                        }

                        MessageType messageType = MessageType.Error;
                        // A service-supplied message replaces the translation and lowers the
                        // severity to Warning. For example, ErrorMessage "X" gives Warning "X",
                        // while an empty ErrorMessage with translation "T" gives Error "T".
                        if (!string.IsNullOrEmpty(response.ErrorMessage))
                        {
                            errorMessage = response.ErrorMessage;
                            messageType = MessageType.Warning;
                        }

                        this.Messages.Add(new MVCViewMessage { MessageType = messageType, Text = errorMessage });
                    }
                }
            }

            // The result is empty whether the copy succeeded or failed.
            return result;
        }
    }
}
