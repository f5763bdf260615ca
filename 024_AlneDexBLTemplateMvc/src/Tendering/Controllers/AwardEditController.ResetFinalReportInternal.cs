/*
 * Handles the final-report actions of the award edit screen: resetting the report, sending it, and
 * removing selected report documents. Each action reads and changes the shared Model and returns
 * an EmptyResult. Feedback therefore comes only from AddMessageToPanel or from elements rendered
 * through CreateHtmlTextWriter. Sending runs its guards in a fixed order: assessment state, then
 * document availability, then special characters. It stops at the first guard that fails, before
 * anything is saved. Reset clears the report fields first, then saves, then renders the section
 * again so it reflects the saved values.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Marketplace.Contracts.Office;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Messages;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Marketplace.Contracts.Office;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging;
using Fenlalio.CommonLibrary.SOA;
using System.Collections.Generic;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        /// <summary>
        /// Logs the removal of the current report document, clears the report fields and the
        /// template flag, saves, and renders the final report section again.
        /// </summary>
        protected override ActionResult ResetFinalReportInternal()
        {
            // Only the document at index 0 is logged. With an empty document node nothing is
            // logged, and the reset still goes on.
            if (Model.FinalReportDocuments.Value.ChildNodesCount > 0 && Model.FinalReportDocuments.Value[0] != null)
            {
                DocumentModel Document = Model.FinalReportDocuments.Value[0].Value;
                // Builds the detail text of the log entry, for example "FileID: 12; FileName:
                // report.pdf; From: <award identifier> (Award - FinalReport)".
                var docDetails = string.Format("FileID: {0}; FileName: {1}; From: {2} ({3})", Document.FileId.Value, Document.Name.Value, Model.CurrentAward.Value.UniqueIdentifier, "Award - FinalReport");
                // The event is recorded as a success before any field is cleared or saved.
                EventsHelper.LogEvent(CommonSettings.ApplicationName.ToString(), "RemoveDocuments.IndividualDocumentRemove", Document.UniqueIdentifier.Value, 
                                    "Fenlalio.CommonLibrary.Entities.Documents.Document", BTResultDataContract.Success, null, Model.CurrentAward.Value.PPI,null, docDetails);
            }
            Model.FinalReportCreated.Value = false;
            Model.FinalReportDocumentURI.Value = null;
            // Replaces the node with a new empty one, so later checks such as ChildNodesCount see
            // zero.
            Model.FinalReportDocuments.Value = new NodeBase<DocumentModelValueNode>();

            //remove document
            if (Model.CurrentAward.Value.FinalReportGeneratedFromTemplate != null && Model.CurrentAward.Value.FinalReportGeneratedFromTemplate.Value != null && Model.CurrentAward.Value.FinalReportGeneratedFromTemplate.Value.Value)
            {
                // Runs only when the template flag is true; a null or false flag leaves
                // ReportDocumentToRemove as it was. The id and the reset flag are both set before
                // Save is called, so both are part of the model state when it runs.
                ReportDocumentToRemove = GetGeneratedTemplateDocumentId(PDocTargetDataContract.AwardFinalReport);
                Model.CurrentAward.Value.FinalReportGeneratedFromTemplate.Value = false;
            }

            // Saves after every field is cleared; the section initialised below is built from
            // these values.
            Save(false, null, true);

            //rerender saved values
            InitializeFinalReportSectionElement();
            // The rendered section is the only output of this action besides the empty result.
            using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                this._fdsFinalReportSection.Render(htmlTextWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Checks that the final report may be sent, saves the model, and sends the report with its
        /// first document.
        /// </summary>
        protected override ActionResult SendFinalReportInternal(FormCollection frmData)
        {
            // An unfinished assessment ends the call with no message.
            if (!IsAssessementFinished())
            {
                return new EmptyResult();
            }
            else if (Model.AssessmentState.HasValue &&
                     Model.AssessmentState.Value == OpeningPhaseAssessmentStateDataContract.OpenAssessmentFinished &&
                     Model.IsAutomaticallyOpen != null && Model.IsAutomaticallyOpen.HasValue && !Model.IsAutomaticallyOpen.Value.Value &&
                     !((Model.SinglePhaseRequest.HasValue && Model.SinglePhaseRequest.Value.HasValue && Model.SinglePhaseRequest.Value.Value) ||
                       Model.MandatoryFinishAssessment.HasValue && (!Model.MandatoryFinishAssessment.HasValue || !Model.MandatoryFinishAssessment.Value.HasValue || !Model.MandatoryFinishAssessment.Value.Value)))
            {
                // Reached when the state is OpenAssessmentFinished, IsAutomaticallyOpen is false,
                // the request is not single phase, and MandatoryFinishAssessment is either absent
                // or true. The nested clause reduces to this because it passes only when
                // MandatoryFinishAssessment has a value whose inner value is missing or false.
                // Example: not automatic, not single phase and mandatory true gives this error;
                // mandatory false lets the send go on.
                AddMessageToPanel(MessageType.Error, TenderingMessages.FinishAssessmentAwardValidation.Value);
                return new EmptyResult();
            }

            bool docsAvailable = true;
            Fenlalio.CommonLibrary.Messages.MessageType docMessageType = Fenlalio.CommonLibrary.Messages.MessageType.INFORMATION;
            string docMessage = null;

            var docIds = new CustomListDataContract<long>();
            // Takes the Id of every final report document, not just the first, so availability is
            // checked for all of them.
            docIds.AddRange(Model.FinalReportDocuments.Value.Select(o => o.Value.Id.Value.Value));
            // DocumentsAvailableWithMessage fills in the message type and text that are shown when
            // it returns false.
            docsAvailable = DocHelper.DocumentsAvailableWithMessage(docIds, out docMessageType, out docMessage);

            // When documents are unavailable, the message is shown and the call stops.
            if (!docsAvailable)
            {
                AddMessageToPanel(docMessageType, docMessage);
                return new EmptyResult();
            }

            // The helper has already stripped the characters and rendered the field again, so the
            // cleaned text is shown with the error and the send stops without saving.
            if (RemoveSpecialCharactersInMessageFinalReport())
            {
                AddMessageToPanel(MessageType.Error, Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.MessagesMessages.MessageHasSpecialCharacters.Value);
                return new EmptyResult();
            }

            // Set the merged value to the Model before sending it.
            if (Model.CurrentAward.Value.FinalReports.HasValue && Model.CurrentAward.Value.FinalReports.Value.ChildNodesCount > 0)
            {
                // Finds the award's stored report whose unique identifier matches the current
                // report; SingleOrDefault throws if more than one entry matches.
                var currFinalReport =
                    Model.CurrentAward.Value.FinalReports.Value.SingleOrDefault(o => o.HasValue && o.Value.UniqueIdentifier.Value == Model.CurrentFinalReport.Value.UniqueIdentifier.Value);
                // A null or empty announcement message leaves the stored report's message
                // unchanged.
                if (Model.CurrentFinalReport.Value.AnnouncementMessage.HasValue && !string.IsNullOrEmpty(Model.CurrentFinalReport.Value.AnnouncementMessage.Value))
                {
                    currFinalReport.Value.AnnouncementMessage.Value = Model.CurrentFinalReport.Value.AnnouncementMessage.Value;
                }
            }

            // Saving happens only after every guard has passed, so a rejected send saves nothing.
            Save(false, false, null);

            // Only the document at index 0 is passed, together with the AwardFinalReport target
            // and the literal "Final".
            SendAwardReport(PDocTargetDataContract.AwardFinalReport, Model.FinalReportDocuments.Value[0].Value, "Final");
            return new EmptyResult();
        }

        /// <summary>
        /// Returns true only when the announcement message contained special characters. In that
        /// case it also replaces the message with the stripped text and renders the announcement
        /// area again. A null message or a message without special characters returns false and
        /// changes nothing.
        /// </summary>
        private bool RemoveSpecialCharactersInMessageFinalReport()
        {
            bool hasSpecialCharacter = false;
            if (Model.CurrentFinalReport.Value.AnnouncementMessage != null && Model.CurrentFinalReport.Value.AnnouncementMessage.Value != null)
            {
                if (Fenlalio.CommonLibrary.Helpers.StringHelper.CheckSpecialCharactersCCE(Model.CurrentFinalReport.Value.AnnouncementMessage.Value))
                {
                    var noSpecialCharactersValue = Fenlalio.CommonLibrary.Helpers.StringHelper.RemoveSpecialCharactersCCE(Model.CurrentFinalReport.Value.AnnouncementMessage.Value);
                    Model.CurrentFinalReport.Value.AnnouncementMessage.Value = noSpecialCharactersValue;
                    //refresh data
                    InitializeAnnoucementAreaFinalReportElement();
                    using (var htmlTextWriter = CreateHtmlTextWriter())
                    {
                        _rtxaAnnoucementAreaFinalReport.Render(htmlTextWriter);
                    }

                    hasSpecialCharacter = true;
                }
            }

            return hasSpecialCharacter;
        }

        /// <summary>
        /// Removes the selected final report documents, or shows a selection error when the
        /// conditions below are not met.
        /// </summary>
        protected override ActionResult RemoveFinalReportDocumentsInternal()
        {
            // Requires a selection node that exists and has at least one child, plus a current
            // final report with a unique identifier; if any of these is missing, the error is
            // shown instead.
            if (Model.SelectedFRDocumentsIds != null && Model.SelectedFRDocumentsIds.HasValue && Model.SelectedFRDocumentsIds.Value.ChildNodes.Any() && Model.CurrentFinalReport.HasValue && Model.CurrentFinalReport.Value.UniqueIdentifier.HasValue)
            {
                var list = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                // Copies the selected ids into a CustomList<long>, the list passed to
                // RemoveSelectedFinalReportDocs.
                list.AddRange(Model.SelectedFRDocumentsIds.Value.Select(o => o.Value.Value));

                RemoveSelectedFinalReportDocs(list);
            }
            else
            {
                AddMessageToPanel(MessageType.Error, TenderingMessages.AwardDocumentsSelectionValidation.Value);
            }

            // Both branches return EmptyResult, so the outcome comes only from the panel message
            // or from what the removal renders.
            return new EmptyResult();
        }
    }
}
