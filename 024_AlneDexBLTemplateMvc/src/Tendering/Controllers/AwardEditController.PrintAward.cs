/*
 * Prints, sends, downloads and confirms award reports for the award edit screen, each built on a
 * tendering service call whose result is folded back into the shared Model. PrintAward asks the
 * service for a PDF of the award for a given template and report type. On success it updates the
 * award, the award's final-report list and, for final assessment reports, the generated document
 * list and ids. SendAwardReport sends an already produced preliminary or final report to
 * participants and redirects on success. The download action writes a client-side redirect to the
 * archived preliminary report, and the preliminary send action first asks for confirmation through
 * a modal dialog when the same request has other awards.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    #region Imports

    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Common.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Common.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.Services.Marketplace.Contracts;
        using AlneDex.Services.Marketplace.Contracts.Office;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
        using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
        using AlneDex.Mvc.Marketplace.ProcedureProfile;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    #endregion Imports

        public partial class AwardEditController : AwardEditControllerGenerated
    {
        /// <summary>
        /// Returns the service's success flag. A caller learns of failure only from that value and,
        /// when the service supplies an error text, from a warning in the message panel. The award
        /// goes out as a transformed copy of the model's current award, with PrintToPDF and
        /// SkipPersist both set.
        /// </summary>
        private bool PrintAward(long templateIdentifier, PDocTargetDataContract reportType)
        {
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient svcClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                AwardPrintReportRequestMessage request = new AwardPrintReportRequestMessage(CurrentUserContext) {
                    Award = Model.CurrentAward.Value.Transform(),
                    PrintTemplateIdentifier = templateIdentifier,
                    ReportType = reportType,
                    PrintToPDF = true,
                    SkipPersist = true
                };
                AwardPrintReportResponseMessage response = svcClient.AwardPrintReport(request);
                if (response.Sucess)
                {
                    // For a final assessment report the generated document list is rebuilt from
                    // scratch around the single returned document, so a document from an earlier
                    // print is dropped; FinalReportCreated records that one now exists.
                    if (reportType == PDocTargetDataContract.FinalReportAssessment)
                    {
                        Model.FinalReportDocuments.Value = new NodeBase<DocumentModelValueNode>();
                        Model.FinalReportDocuments.Value.AddChildNode(new DocumentModelValueNode(DocumentsModelsAdapter.Transform((DocumentModel)null, response.Document)));

                        Model.FinalReportCreated.Value = true;

                        // DocumentsIds may be unset on a new final report, so it is created here
                        // to give the clear and add steps below a node to act on.
                        if (!Model.CurrentFinalReport.Value.DocumentsIds.HasValue)
                        {
                            Model.CurrentFinalReport.Value.DocumentsIds.Value = new NodeBase<Int64ValueNode>();
                        }

                        Model.CurrentFinalReport.Value.DocumentsIds.Value.ClearChildNodes();

                        // FinalReportDocuments holds exactly the one document added above, so
                        // after the clear the final report references only the latest printed
                        // document's id.
                        Model.CurrentFinalReport.Value.DocumentsIds.Value.AddRange(Model.FinalReportDocuments.Value.Select(o => o.Value.Id).ToList());
                    }
                    if (reportType == PDocTargetDataContract.PreliminarReport)
                    {
                        Model.CurrentAward.Value.PreliminarReportUri.Value = response.DocumentUri;
                    }
                    // When the service returns the printed award, the model's award is rebuilt
                    // from it. This comes after the preliminary URI is set and before the
                    // final-report list is read, so the steps below work on the rebuilt award.
                    if (response.PrintedAward != null)
                    {
                        Model.CurrentAward.Value = Model.CurrentAward.Value.Transform(response.PrintedAward);
                    }
                    // This runs for every successful print, not only for final assessment reports,
                    // so the current final report is put into the award's list after any report
                    // type.
                    if (!Model.CurrentAward.Value.FinalReports.HasValue)
                    {
                        Model.CurrentAward.Value.FinalReports.Value = new NodeBase<FinalReportModelValueNode>();
                    }
                    // The current final report node replaces the award's copy of it (matched by unique
                    // identifier), so a report printed again is not listed twice.
                    FinalReportModelValueNode printedFinalReport = Model.CurrentAward.Value.FinalReports.Value.SingleOrDefault(o => o.HasValue && o.Value.UniqueIdentifier.Value == Model.CurrentFinalReport.Value.UniqueIdentifier.Value);
                    // SingleOrDefault throws if two entries share the identifier, so the list must
                    // hold at most one entry per final report identifier.
                    if (printedFinalReport != null)
                    {
                        Model.CurrentAward.Value.FinalReports.Value.RemoveChildNode(printedFinalReport);
                    }
                    Model.CurrentAward.Value.FinalReports.Value.AddChildNode(Model.CurrentFinalReport);
                }
                else if (!String.IsNullOrEmpty(response.ErrorMessage))
                {
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, response.ErrorMessage);
                }
                return response.Sucess;
            }
        }

        /// <summary>
        /// Sends a finished report to participants. reportDocument serves only as a presence check:
        /// when it is null no service call is made and a warning naming typeLabel is shown instead.
        /// </summary>
        private void SendAwardReport(PDocTargetDataContract reportType, DocumentModel reportDocument, String typeLabel)
        {
            if (reportDocument != null)
            {
                // Both id lists start empty and are filled only for final assessment reports, so a
                // preliminary send passes empty lists to the service.
                CustomListDataContract<long> listOfQualifiedPartiesIds = new CustomListDataContract<long>();
                CustomListDataContract<long> listOfDesqualifiedLotteryPartiesIds = new CustomListDataContract<long>();
                switch (reportType)
                {
                    case PDocTargetDataContract.PreliminarReport:
                        // The document action is recorded before the service call, so it stays
                        // recorded even when the send later reports an error.
                        OnDocumentExecutedAction(ActionTypeName.EmittingPreliminarAssessmentReport);
                        break;
                    case PDocTargetDataContract.FinalReportAssessment:
                        OnDocumentExecutedAction(ActionTypeName.EmittingFinalAssessmentReport);
                        // Replaces both empty lists with the qualified party ids and the
                        // disqualified lottery party ids taken from the model.
                        this.GetParties(out listOfQualifiedPartiesIds, out listOfDesqualifiedLotteryPartiesIds);
                        break;
                    // Any other report type stops here with an ApplicationException before the
                    // service is contacted.
                    default:
                        throw new ApplicationException("reportType");
                }
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient svcClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    SendAwardReportToParticipantsRequestMessage request = new SendAwardReportToParticipantsRequestMessage(CurrentUserContext){
                        CurrentStep = Model.CurrentStep.Value.Transform(),
                        AwardUniqueIdentifier = Model.CurrentAward.Value.UniqueIdentifier.Value,
                        ReportType = reportType,
                        MainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance = Model.MainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance.Value.Transform(),
                        ListOfQualifiedPartiesIds = listOfQualifiedPartiesIds,
                        ListOfDesqualifiedLotteryPartiesIds = listOfDesqualifiedLotteryPartiesIds 
                    };              
                    SendAwardReportToParticipantsResponseMessage response = svcClient.SendAwardReportToParticipants(request);

                    Model.CurrentAward.Value.Transform(response.SavedAward);

                    // Success is judged here by an empty ErrorMessage, whereas PrintAward reads
                    // the Sucess flag.
                    if (String.IsNullOrEmpty(response.ErrorMessage))
                    {
                        if (reportType.Equals(PDocTargetDataContract.PreliminarReport))
                        {
                            AddMessageToPanel(MessageType.Success, Helpers.BusinessLineSentences.TenderingMessages.AwardEditPreliminaryReportSentSuccessfully.Value);
                            // A preliminary send returns to the award page, while a final send
                            // goes to the award view page below.
                            RedirectToAwardPage();
                        }
                        else if (reportType.Equals(PDocTargetDataContract.FinalReportAssessment))
                        {
                            AddMessageToPanel(MessageType.Success, Helpers.BusinessLineSentences.TenderingMessages.AwardEditFinalReportSentSuccessfully.Value);
                            RedirectToAwardViewPage();
                        }
                        else
                        {
                            if (response.NeedsRedirectToDorviFen)
                            {
                                HandleDorviFen(ProcedureProfileModelsAdapter.Transform((StepMetaDataModel)null, response.DorviFen), true, null);
                            }
                            else
                            {
                                CallInitTransactionToFillModel();
                                RefresPageElements();
                            }
                            AddMessageToPanel(MessageType.Success, Helpers.BusinessLineSentences.TenderingMessages.AwardEditFinalReportSentSuccessfully.Value);
                        }
                    }
                    else
                    {
                        // The service's error text is shown as is, and no redirect happens, so the
                        // user stays on the current page.
                        AddMessageToPanel(MessageType.Error, response.ErrorMessage);
                    }
                }
            }
            else
            {
                // The validation sentence is a format template into which typeLabel is inserted,
                // naming which report has not been created yet.
                AddMessageToPanel(MessageType.Warning, String.Format(Helpers.BusinessLineSentences.TenderingMessages.AwardEditSendAwardCreateValidation.Value, typeLabel));
            }
        }

        /// <summary>
        /// Internal method to provide the data for the preliminar report
        /// </summary>
        protected override ActionResult DownloadPreliminarReportInternal()
        {
            bool msgReturned = true;
            MessageType messageType = MessageType.None;
            string message = null;

            // Availability is checked only when an id is present. With no id the check is skipped,
            // so messageType stays None and message stays null, and those values are what the
            // panel receives.
            msgReturned = DownloadPreliminarReportId.HasValue && DocHelper.DocumentAvailableWithMessage(DownloadPreliminarReportId.Value, null, out messageType, out message);

            if(!msgReturned)
            {
                AddMessageToPanel(messageType, message);
            }
            else
            {
                // The browser is sent to the archive's retrieval URL by markup written straight to
                // the response writer, which is why both paths end with an EmptyResult.
                using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(DownloadPreliminarReportId.Value), true);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Send Preliminary report
        /// </summary>
        protected override ActionResult SendPreliminaryReportInternal(FormCollection frmData)
        {
            // When IsAssessementFinished returns false, the action ends at once with an empty
            // result and nothing is sent.
            if (!IsAssessementFinished(true))
            {
                return new EmptyResult();
            }

            GetAwardsByRequestUniqueIdentifierResponseMessage response = new GetAwardsByRequestUniqueIdentifierResponseMessage();
            // This uses the marketplace tendering client, not the BLTemplate one used for printing
            // and sending, to list every award of the current request.
            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient svcClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                GetAwardsByRequestUniqueIdentifierRequestMessage request = new GetAwardsByRequestUniqueIdentifierRequestMessage(CurrentUserContext)
                {
                    QueryParameters = new GetAwardsByRequestUniqueIdentifierQueryParametersDataContract()
                    {
                        RequestUniqueIdentifier = (string)Model.CurrentRequest.Value.UniqueIdentifier
                    }
                };

                response = svcClient.GetAwardsByRequestUniqueIdentifier(request);
            }
            // Only awards other than the current one are counted. For a request holding the
            // current award A and another award B the count is 1, so the dialog opens; with A
            // alone the count is 0 and the send goes ahead.
            if (response != null && response.QueryResult != null && response.QueryResult.Items.Count(item => item.UniqueIdentifier != Model.CurrentAward.Value.UniqueIdentifier.Value) > 0)
            {
                // The confirmation dialog element is created on first need and reused on later
                // calls.
                if (_mdboxValidatePublishPreliminaryReport == null)
                {
                    InitializeValidatePublishPreliminaryReportElement();
                }

                // The trigger targets the dialog by its client id and is wrapped in script tags,
                // so it can be written directly into the response.
                MVCViewElementOpenModalDialogBoxTrigger _trgrOpenDlgValidatePublishPreliminaryReport = new MVCViewElementOpenModalDialogBoxTrigger()
                {
                    ModalDialogId = _mdboxValidatePublishPreliminaryReport.ClientId,
                    WrapWithScriptTags = true
                };

                _mdboxValidatePublishPreliminaryReport.DialogTitle = new StringValueWrapper(Helpers.BusinessLineSentences.TenderingMessages.ValidatePublishPreliminaryReportTitle.Value);
                _spnValidatePublishPreliminaryReportContent.Text = new StringValueWrapper(Helpers.BusinessLineSentences.TenderingMessages.ValidatePublishPreliminaryReportBody.Value);

                using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    _mdboxValidatePublishPreliminaryReport.Render(writer);
                    // The dialog markup is written first, then the trigger that opens it under the
                    // script name openValidatePublishPreliminaryReport; the actual send waits for
                    // the user's answer.
                    _trgrOpenDlgValidatePublishPreliminaryReport.Render(_mdboxValidatePublishPreliminaryReport, writer, "openValidatePublishPreliminaryReport");
                }

                return new EmptyResult();
            }

            // With no other award on the request, the send proceeds without confirmation.
            return ContinueSendPreliminaryReportInternal(frmData);
        }
    }
}
