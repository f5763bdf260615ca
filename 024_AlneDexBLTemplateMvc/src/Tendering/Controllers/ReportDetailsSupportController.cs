/*
 * Prepares the tendering report details view. It finds the report whose identifier equals
 * ViewUniqueIdentifier, checking preliminary reports before final ones, copies its announcement
 * message and a report-type label into auxiliary model fields, and fetches its documents from the
 * documents service. Each fetched document is copied, owned by the current award, persisted and
 * added to ReportDocumentsAux. The download action checks availability, then either posts a panel
 * message or writes a redirect.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Messages;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    
    /// <summary>
	/// Support class to initialize page components for ReportDetailsSupportController.
	/// </summary>
	public class ReportDetailsSupportController : ReportDetailsSupportControllerGenerated {
		protected override System.Web.Mvc.ActionResult ViewInternal() {
            FillPreliminaryReportAuxModel();
            return base.ViewInternal();
        }

        private void FillPreliminaryReportAuxModel() {
            var documentIds = new CustomList<long>();
            // Preliminary reports are searched first; when one matches, final reports are not
            // consulted even if the matched report has no documents.
            if (Model.PreliminaryReports.HasValue && Model.PreliminaryReports.Value.Exists(o => o.HasValue && o.Value.UniqueIdentifier.HasValue && o.Value.UniqueIdentifier.Value == ViewUniqueIdentifier)) {
                var preliminaryReports = Model.PreliminaryReports.Value;
                // SingleOrDefault throws InvalidOperationException if two reports share the
                // identifier; the Exists check above guarantees at least one match.
                var preliminarReport = preliminaryReports.SingleOrDefault(o => o.HasValue && o.Value.UniqueIdentifier.HasValue && o.Value.UniqueIdentifier.Value == ViewUniqueIdentifier);
                if (preliminarReport.HasValue && preliminarReport.Value.PreliminarReportFinalDocumentIds.Any()) {
                    documentIds.AddRange(preliminarReport.Value.PreliminarReportFinalDocumentIds.Value.Select(o => o.Value.Value).ToList());
                    Model.AnnouncementMessageAux.Value = preliminarReport.Value.AnnouncementMessage.Value;
                    Model.ReportTypeAux.Value = BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.MessageTypePreliminaryReport.Value;
                }
            } else if (Model.FinalReports.HasValue && Model.FinalReports.Value.Exists(o => o.HasValue && o.Value.UniqueIdentifier.HasValue && o.Value.UniqueIdentifier.Value == ViewUniqueIdentifier)) {
				var finalReport = Model.FinalReports.Value.SingleOrDefault(o => o.HasValue && o.Value.UniqueIdentifier.HasValue && o.Value.UniqueIdentifier.Value == ViewUniqueIdentifier);
				if (finalReport.HasValue && finalReport.Value.DocumentsIds.Any()) {
                    documentIds.AddRange(finalReport.Value.DocumentsIds.Value.Select(o => o.Value.Value).ToList());
                    Model.AnnouncementMessageAux.Value = finalReport.Value.AnnouncementMessage.Value;
                    Model.ReportTypeAux.Value = BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.MessageTypeFinalReport.Value;
                }
            }
            // This is reset on every call, so a report without documents, or no matching report,
            // leaves an empty list rather than earlier entries.
            Model.ReportDocumentsAux.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            if (documentIds.Any()) {
                // The service is called only when there are ids, and the client is disposed when
                // the block ends.
                using (var client = new DocumentsServiceClient()) {
                    var documentsByIdRequest = new GetDocumentsByIdRequestMessage(CurrentUserContext) {
                        IdList = new EntityIdListDataRecord()
                    };
                    documentsByIdRequest.IdList.AddRange(documentIds);
                    var documentsByIdResponse = client.GetDocumentsById(documentsByIdRequest);
                    foreach (var document in documentsByIdResponse.QueryResult.Items) {
                        // Each service record is adapted to a DocumentModel, then GetDocument
                        // gives it the current award as owner before it is added.
                        var documentConvert = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(null, document);
                        Model.ReportDocumentsAux.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode(GetDocument(documentConvert, true)));
                    }
                }
            }
        }

        /// <summary>
        /// With clone true it works on Clone(true) with the owner list emptied, so the award
        /// becomes the copy's sole owner and the input keeps its own owners. With false it adds the
        /// award owner to the given document itself. Persist is called on the result either way.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel GetDocument(Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel document, bool clone) {
            Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel resultDocument = null;
            if (clone) {
                resultDocument = document.Clone(true);
                resultDocument.Owners.Value.ClearChildNodes();
            }
            else {
                resultDocument = document;
            }
            var transparencyAndVisibility = new Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModel();
            transparencyAndVisibility.Code.Value = Model.CurrentAward.Value.UniqueIdentifier.Value;
            transparencyAndVisibility.OwnerType.Value = "Award";
            resultDocument.Owners.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNode(transparencyAndVisibility));
            resultDocument.Persist();
            return resultDocument;
        }

        protected override System.Web.Mvc.ActionResult DownloadPreliminarReportInternal() {
            var isValid = false;
            MessageType documentNotAvailableType = MessageType.Error;
            string documentNotAvailableMessage = null;
            // Without an id, isValid stays false and the panel gets an Error message whose text is
            // null.
            if (DownloadPreliminarReportId.HasValue) {
                isValid = Fenlalio.CommonLibrary.MvcBase.Helpers.DocHelper.DocumentAvailableWithMessage(DownloadPreliminarReportId.Value, null, out documentNotAvailableType, out documentNotAvailableMessage);
            }
            if (!isValid) {
                AddMessageToPanel(documentNotAvailableType, documentNotAvailableMessage);
            } else {
                // A valid document is served by writing a redirect to the archive retrieval URL
                // for the id instead of returning a file result.
                using (var writer = CreateHtmlTextWriter()) {
                    WriteRedirectToUrl(writer, Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(DownloadPreliminarReportId.Value));
                }
            }
            // Both branches end with EmptyResult, since the output is either the panel message or
            // the written redirect.
            return new System.Web.Mvc.EmptyResult();
        }
        
    }
}
