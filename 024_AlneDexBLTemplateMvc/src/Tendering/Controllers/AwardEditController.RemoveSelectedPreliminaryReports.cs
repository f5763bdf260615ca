/*
 * Removes chosen documents from the current preliminary report through the tendering service and
 * then brings the screen model and the rendered page up to date. RemoveSelectedPreliminaryReports
 * sends the ids, and only on success prunes them from the model's document list and the report's
 * id list, puts the current report back into the award's report list and adds a success message.
 * It then re-renders either just the document grid rows or, when no documents remain, the whole
 * preliminary report area. Each refresh method initializes its row elements and calls
 * ShowHideActions before writing the rows to one HTML text writer.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Marketplace;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        /// <summary>
        /// Both the service request and the later model updates read
        /// Model.CurrentPreliminaryReport, so a current report must be set before this is called.
        /// </summary>
        private void RemoveSelectedPreliminaryReports(CustomList<long> idsToRemove)
        {
            using (var client = new TenderingServiceClient())
            {
                var request = new RemovePreliminaryReportDocumentsRequestMessage(CurrentUserContext);

                request.DocumentsToRemove = new CustomListDataContract<long>(idsToRemove);
                request.PreliminaryReportUniqueIdentifier = Model.CurrentPreliminaryReport.Value.UniqueIdentifier.Value;


                var response = client.RemovePreliminaryReportDocuments(request);

                // On a failed response nothing in the model changes and no message is added.
                if (response.Success)
                {
                    DocumentModelValueNode currentDoc = null;
                    Int64ValueNode currenId = null;
                    foreach (var docId in idsToRemove)
                    {
                        // FirstOrDefault removes only the first document with a given id, and an
                        // id with no matching document is skipped.
                        currentDoc = Model.PreliminaryReportFinalDocuments.Value.FirstOrDefault(o => o.Value.Id.Value.Value == docId);
                        if (currentDoc != null)
                        {
                            Model.PreliminaryReportFinalDocuments.Value.RemoveChildNode(currentDoc);
                        }

                        // SingleOrDefault throws InvalidOperationException if the id list holds
                        // the same id twice, so each id is expected to appear at most once.
                        currenId = Model.CurrentPreliminaryReport.Value.PreliminarReportFinalDocumentIds.Value.SingleOrDefault(o => o.HasValue && o.Value.HasValue && o.Value.Value == docId);

                        if (currenId != null)
                        {
                            Model.CurrentPreliminaryReport.Value.PreliminarReportFinalDocumentIds.Value.RemoveChildNode(currenId);
                        }

                    }

                    // This check runs after the loop, so it tests whether documents are left after
                    // the removal. For example, removing 1 of 3 documents leaves 2 and clears
                    // PreliminarReportUri; removing all 3 leaves it as it was.
                    if (Model.PreliminaryReportFinalDocuments.HasValue && Model.PreliminaryReportFinalDocuments.Value.ChildNodesCount > 0)
                    {
                        Model.CurrentPreliminaryReport.Value.PreliminarReportUri.Value = null;
                    }
                    var currentPreliminaryReport = Model.CurrentAward.Value.PreliminaryReports.Value.SingleOrDefault(o => o.HasValue && o.Value.UniqueIdentifier.Value == Model.CurrentPreliminaryReport.Value.UniqueIdentifier.Value);
                    // update the node with the current screen model
                    if (currentPreliminaryReport != null)
                    {
                        // Removing the award's old node and adding the current one makes the award
                        // hold the edited report instead of a stale copy. When no node matches,
                        // the current report is simply added.
                        Model.CurrentAward.Value.PreliminaryReports.Value.RemoveChildNode(currentPreliminaryReport);
                    }
                    Model.CurrentAward.Value.PreliminaryReports.Value.AddChildNode(Model.CurrentPreliminaryReport);
                    AddMessageToPanel(MessageType.Success, BuildGenericSuccessMessage("Global.Actions.PreliminaryReport", "Preliminary Report"));

                    // if there are documents left, refresh the doc grid
                    if (Model.PreliminaryReportFinalDocuments.HasValue && Model.PreliminaryReportFinalDocuments.Value.Any())
                    {
                        RefreshPreliminaryReportDocumentsGrid();
                    }
                    else // otherwise, refresh the entire preliminary report area
                    {
                        // With no documents left, the objections due date is cleared on both the
                        // report and the award so that the rebuilt area shows no date.
                        Model.CurrentPreliminaryReport.Value.PreliminarReportObjectionsDueDate.Value = null;
                        Model.CurrentAward.Value.PreliminarReportObjectionsDueDate.Value = null;
                        RefreshPreliminaryReportArea();
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds only the announcement message row and writes it out. No method in this file
        /// calls it.
        /// </summary>
        private void RefreshPreliminaryReportAnnouncementMessage()
        {
            InitializePreliminarReportAnnouncementMessageRowElement();

            using (var sw = this.CreateHtmlTextWriter())
            {
                // Main table
                this.WriteRow(sw, this._trPreliminarReportAnnouncementMessageRow);             
            }
        }

        /// <summary>
        /// Refreshes only rows 1, 4 and 5. ShowHideActions runs after the initializers and before
        /// writing, so the written rows carry the current action visibility.
        /// </summary>
        private void RefreshPreliminaryReportDocumentsGrid()
        {

            InitializePreliminaryReportSectionPreliminaryReportTableRow1Element();
            InitializePreliminaryReportSectionPreliminaryReportTableRow4Element();
            InitializePreliminaryReportSectionPreliminaryReportTableRow5Element();

            ShowHideActions();

            using (var sw = this.CreateHtmlTextWriter())
            {
                // Main table
                this.WriteRow(sw, this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1);


                this.WriteRow(sw, this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow4);
                this.WriteRow(sw, this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow5);

            }

        }

        private void RefreshPreliminaryReportArea()
        {
            // Rows 4, 5 and 6 and the due-date and announcement rows are cleared before the
            // initializers run. Rows 0 and 1 and the attach row are not cleared.
            this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow4 = null;
            this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow6 = null;
            this._trPreliminarReportObjectionsDueDateRow = null;
            this._trPreliminarReportAnnouncementMessageRow = null;
            this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow5 = null;


            InitializePreliminaryReportSectionPreliminaryReportTableRow0Element();
            InitializePreliminaryReportSectionPreliminaryReportTableRow1Element();
            InitializeAttachRowElement();
            InitializePreliminaryReportSectionPreliminaryReportTableRow4Element();
            InitializePreliminaryReportSectionPreliminaryReportTableRow6Element();
            InitializePreliminarReportObjectionsDueDateRowElement();
            InitializePreliminarReportAnnouncementMessageRowElement();
            InitializePreliminaryReportSectionPreliminaryReportTableRow5Element();

            ShowHideActions();

            using (var sw = this.CreateHtmlTextWriter())
            {
                // Main table
                this.WriteRow(sw, this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0);
                this.WriteRow(sw, this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1);
                this.WriteRow(sw, this._trAttachRow);
                // The write order differs from the initialization order. The due-date row goes
                // before row 4, and the announcement row goes last.
                this.WriteRow(sw, this._trPreliminarReportObjectionsDueDateRow);
                this.WriteRow(sw, this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow4);
                this.WriteRow(sw, this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow6);
                this.WriteRow(sw, this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow5);
                this.WriteRow(sw, this._trPreliminarReportAnnouncementMessageRow);
            }
        }
    }
}
