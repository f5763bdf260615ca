/*
 * Handles the callback of the popup where a document is picked for the award's final report. The
 * picked search result is copied into a new document node, which replaces the caller's document in
 * the final report documents list or is appended to it. The current final report's document ids
 * are then rebuilt from that list, and the report replaces its entry in the award's final reports.
 * The award is saved, a success message is shown and the grid is refreshed. With no selection, or
 * a selected id not found among the popup's results, nothing changes.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Office;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        protected override ActionResult OnFinalReportChangedInternal()
        {
            // The popup model, looked up by its key, holds both the candidate search results and
            // the id the user selected.
            AddSingleDocumentModel popupModel = GetModelInstance<AddSingleDocumentModel>(OnFinalReportChangedPopupModelKey);
            if (popupModel.DocumentSelectedId.HasValue)
            {
                // Null when the selected id is not among the popup's results, which leaves
                // docModelNode null and skips every change below.
                DocumentSearchByExtQueryResultSetModelValueNode doc = popupModel.DocumentsToAdd.Value.FirstOrDefault(o => o.Value.Id.Value == popupModel.DocumentSelectedId.Value);
                DocumentModelValueNode docModelNode = null;
                if (doc != null)
                {
                    // A fresh DocumentModel is filled field by field from the search result, so
                    // the grid gets a node of its own type rather than the search result node.
                    docModelNode = new DocumentModelValueNode();
                    docModelNode.Value = new DocumentModel();
                    docModelNode.Value.FileId.Value = doc.Value.FileId.Value;
                    docModelNode.Value.Description.Value = doc.Value.Description.Value;
                    docModelNode.Value.Name.Value = doc.Value.Name.Value;
                    docModelNode.Value.UploadedDateTime.Value = doc.Value.UploadedDateTime.Value;
                    docModelNode.Value.IsSigned.Value = doc.Value.IsSigned.Value;
                    docModelNode.Value.Type.Value = doc.Value.Type.Value;
                    docModelNode.Value.Id.Value = doc.Value.Id.Value;
                }
                if (docModelNode != null)
                {
                    DocumentModel document = null;
                    string documentJson = string.Empty;
                    // The final report document matching the caller document id, if any, is the one
                    // replaced and logged below.
                    document = this.Model.FinalReportDocuments.Value.FirstOrDefault(o => OnFinalReportChangedCallerDocumentId != null && o.Value.Id.Value.Value == OnFinalReportChangedCallerDocumentId.Value)?.Value;
                    if (document != null)
                    {
                        // The log text is built here, before the matching node is removed from the
                        // list further down.
                        documentJson = string.Format("FileID: {0}; FileName: {1}; From: {2} ({3})",
                            document.FileId.Value, document.Name.Value, Model.CurrentAward.Value.UniqueIdentifier, "Award - FinalReport");
                    }

                    // The template flag is checked at three levels (node present, nullable set,
                    // value true); a null or unset flag leaves the removal target untouched.
                    if (Model.CurrentAward.Value.FinalReportGeneratedFromTemplate != null)
                    {
                        if (Model.CurrentAward.Value.FinalReportGeneratedFromTemplate.Value.HasValue)
                        {
                            if (Model.CurrentAward.Value.FinalReportGeneratedFromTemplate.Value.Value)
                            {
                                // Records the generated template document, looked up for the
                                // AdditionalReport target, for removal, then clears the flag so a
                                // later pick does not mark it again.
                                ReportDocumentToRemove = GetGeneratedTemplateDocumentId(PDocTargetDataContract.AdditionalReport);
                                Model.CurrentAward.Value.FinalReportGeneratedFromTemplate.Value = false;
                            }
                        }
                    }

                    if (document != null)
                    {
                        // Logs the replaced document as an individual document removal with a
                        // successful result, tied to the award's PPI and carrying the text built
                        // above.
                        EventsHelper.LogEvent(CommonSettings.ApplicationName.ToString(), "RemoveDocuments.IndividualDocumentRemove", document.UniqueIdentifier.Value,
                           "Fenlalio.CommonLibrary.Entities.Documents.Document", BTResultDataContract.Successful,
                            null, Model.CurrentAward.Value.PPI, null, documentJson, string.Empty);
                    }

                    // Without a caller document id, no existing document is replaced and the new
                    // one is appended.
                    if (OnFinalReportChangedCallerDocumentId != null)
                    {
                        DocumentModelValueNode docModel = Model.FinalReportDocuments.Value.FirstOrDefault(o => o.Value.Id.Value.Value == OnFinalReportChangedCallerDocumentId.Value);
                        if (docModel != null)
                        {
                           Model.FinalReportDocuments.Value.RemoveChildNode(docModel);
                        }
                    }
                    // Dropping any entry with the new document's id keeps it from being listed
                    // twice. Example: list ids 5 and 7, caller id 5, picked id 7 gives 5 removed,
                    // 7 removed, 7 appended, so the list ends as just 7.
                    DocumentModelValueNode sameDocument = Model.FinalReportDocuments.Value.FirstOrDefault(o => o.Value.Id.Value.Value == docModelNode.Value.Id.Value);
                    if (sameDocument != null)
                    {
                        Model.FinalReportDocuments.Value.RemoveChildNode(sameDocument);
                    }
                    Model.FinalReportDocuments.Value.AddChildNode(docModelNode);

                    // The report counts as created, and its ReportUri is cleared now that its
                    // documents have changed.
                    Model.FinalReportCreated.Value = true;
                    Model.CurrentFinalReport.Value.ReportUri.Value = null;
                    // The id list is emptied and refilled so it mirrors the documents list
                    // exactly, in the same order.
                    Model.CurrentFinalReport.Value.DocumentsIds.Value.RemoveRange(0, Model.CurrentFinalReport.Value.DocumentsIds.Value.ChildNodesCount);
                    Model.CurrentFinalReport.Value.DocumentsIds.Value.AddRange(Model.FinalReportDocuments.Value.Select(o => o.Value.Id).ToList());

                    // SingleOrDefault throws if more than one final report shares this identifier;
                    // otherwise the old entry, if any, is replaced by the current report.
                    FinalReportModelValueNode oldFinalReport = Model.CurrentAward.Value.FinalReports.Value.SingleOrDefault(o => o.HasValue && o.Value.UniqueIdentifier.Value == Model.CurrentFinalReport.Value.UniqueIdentifier.Value);
                    if (oldFinalReport != null)
                    {
                        Model.CurrentAward.Value.FinalReports.Value.RemoveChildNode(oldFinalReport);
                    }
                    Model.CurrentAward.Value.FinalReports.Value.AddChildNode(Model.CurrentFinalReport);

                    // The award is persisted only after the documents list, the id list and the
                    // award's report list all agree.
                    Save(false, false, null);
                    
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Down,                           
                            this.BuildGenericSuccessMessage("Global.Actions.FinalReport", "Final Report", 1));

                // Runs only when a document was added, so the grid shows the new list.
                RefreshFinalReportDocumentsGrid();
                }
            }

            // The same empty result is returned whether or not anything changed.
            return new EmptyResult();
        }
    }
}
