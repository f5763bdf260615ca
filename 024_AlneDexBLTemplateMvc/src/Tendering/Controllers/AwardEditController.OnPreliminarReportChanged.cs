/*
 * Handles the result of the single-document popup when a user picks a file for the award's
 * preliminary report. The chosen entry is copied into a new document node. It then replaces the
 * entry the popup was opened for, or is appended when there is none. The current preliminary
 * report's id list is rebuilt from that list, and the report is put back into the award's
 * collection before saving. The steps share the controller Model, the caller document id and
 * ReportDocumentToRemove, and the final-documents list must be settled before the id list is
 * copied from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Organization;
using AlneDex.Services.Marketplace.Contracts.Office;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Notifications;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        #region OnPreliminarReportChanged

        /// <summary>
        /// Returns an EmptyResult on every path. Nothing changes when the popup has no selected id
        /// or the id is not among its DocumentsToAdd.
        /// </summary>
        protected override ActionResult OnPreliminarReportChangedInternal()
        {
            AddSingleDocumentModel popupModel = GetModelInstance<AddSingleDocumentModel>(OnPreliminarReportChangedPopupModelKey);
            if (popupModel.DocumentSelectedId.HasValue)
            {
                // The selection is matched by Id against the popup's own list, so an id that is
                // absent there leaves doc null and skips all later steps.
                var doc = popupModel.DocumentsToAdd.Value.FirstOrDefault(d => d.Value.Id.Value == popupModel.DocumentSelectedId.Value);
                DocumentModelValueNode docModelNode = null;
                if (doc != null)
                {
                    // Builds a fresh node from seven fields of the selected entry: file id,
                    // description, name, upload time, signed flag, type and id. Any other field of
                    // the popup entry is not carried into the report list.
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
                    // The entry matching the caller document id is the report file being replaced;
                    // it is read before any removal so the log below records the outgoing file.
                    // Nothing is logged when no entry is replaced.
                    var docModel = Model.PreliminaryReportFinalDocuments.Value.FirstOrDefault(o => OnPreliminarReportChangedCallerDocumentId.HasValue && o.Value.Id.Value.Value == OnPreliminarReportChangedCallerDocumentId.Value)?.Value;

                    if (docModel != null)
                    {
                        // For example, FileId 12 named "r.pdf" on award U gives "FileID: 12;
                        // FileName: r.pdf; From: U (Award - PreliminaryReport)".
                        string attachment = $"FileID: {docModel.FileId.Value}; FileName: {docModel.Name.Value}; From: {Model.CurrentAward.Value.UniqueIdentifier} ({"Award - PreliminaryReport"})";
                        //LogEvents
                        EventsHelper.LogEvent(CommonSettings.ApplicationName.ToString(), "RemoveDocuments.IndividualDocumentRemove", docModel.UniqueIdentifier.Value, "Fenlalio.CommonLibrary.Entities.Documents.Document", BTResultDataContract.Success, null, Model.CurrentAward.Value.PPI, null, attachment);
                    }

                    // Both the node and its nullable value are checked, so a missing or null flag
                    // counts as not generated from a template.
                    if (Model.CurrentAward.Value.PreliminarReportGeneratedFromTemplate != null)
                    {
                        if (Model.CurrentAward.Value.PreliminarReportGeneratedFromTemplate.Value != null && Model.CurrentAward.Value.PreliminarReportGeneratedFromTemplate.Value.Value)
                        {
                            // The generated template document is queued for removal, and the flag
                            // is cleared so a later replacement does not queue it again.
                            this.ReportDocumentToRemove = GetGeneratedTemplateDocumentId(PDocTargetDataContract.PreliminaryReport);
                            Model.CurrentAward.Value.PreliminarReportGeneratedFromTemplate.Value = false;
                        }
                    }
                    // Without a caller document id no existing entry is replaced, so the chosen
                    // document is appended next to the existing ones rather than replacing one.
                    if (OnPreliminarReportChangedCallerDocumentId.HasValue)
                    {
                        var oldChildNode = Model.PreliminaryReportFinalDocuments.Value.FirstOrDefault(o => o.Value.Id.Value.Value == OnPreliminarReportChangedCallerDocumentId.Value);
                        if (oldChildNode != null)
                        {
                            Model.PreliminaryReportFinalDocuments.Value.RemoveChildNode(oldChildNode);
                        }
                    }
                    // Drops any entry that already has the chosen document's id so it is not
                    // listed twice. For example, with list [A, B], caller A and chosen B, A and B
                    // are removed, then B is added, giving [B].
                    var removeChildNode = Model.PreliminaryReportFinalDocuments.Value.FirstOrDefault(o => o.Value.Id.Value.Value == docModelNode.Value.Id.Value);
                    if (removeChildNode != null)
                    {
                        Model.PreliminaryReportFinalDocuments.Value.RemoveChildNode(removeChildNode);
                    }

                    // The chosen document always goes to the end of the list, whatever position
                    // the replaced entry held.
                    Model.PreliminaryReportFinalDocuments.Value.AddChildNode(docModelNode);
                    Model.PreliminaryReportAvailable.Value = true;
                    // The report's URI is reset every time a file is chosen here.
                    Model.CurrentPreliminaryReport.Value.PreliminarReportUri.Value = null;
                    // Empties the id list and refills it from the final-documents list, so it
                    // mirrors that list's contents and order exactly.
                    Model.CurrentPreliminaryReport.Value.PreliminarReportFinalDocumentIds.Value.RemoveRange(0, Model.CurrentPreliminaryReport.Value.PreliminarReportFinalDocumentIds.Value.ChildNodesCount);
                    Model.CurrentPreliminaryReport.Value.PreliminarReportFinalDocumentIds.Value.AddRange(Model.PreliminaryReportFinalDocuments.Value.Select(o => o.Value.Id).ToList());

                    // SingleOrDefault throws if two reports share the current report's identifier.
                    // Nodes without a value are skipped.
                    PreliminaryReportModelValueNode childNode = Model.CurrentAward.Value.PreliminaryReports.Value.SingleOrDefault(o => o.HasValue && o.Value.UniqueIdentifier.Value == Model.CurrentPreliminaryReport.Value.UniqueIdentifier.Value);
                    if (childNode != null)
                    {
                        // Removing and then re-adding replaces the stored report with the current
                        // one, or adds it when it was absent.
                        Model.CurrentAward.Value.PreliminaryReports.Value.RemoveChildNode(childNode);
                    }
                    Model.CurrentAward.Value.PreliminaryReports.Value.AddChildNode(Model.CurrentPreliminaryReport);
                    // Saving happens only after both the document list and the award's report
                    // collection are updated.
                    Save(false, false);
                    AddMessageToPanel(MessageType.Info, BuildGenericSuccessMessage("Global.Actions.PreliminaryReport", "Preliminary Report"));
                    // The grid is refreshed last so it shows the list as saved.
                    RefreshPreliminaryReportDocumentsGrid();
                }
            }

            return new EmptyResult();
        }

        #endregion

    }
}
