/*
 * Attaches the company documents picked in a popup to the current preliminary report, then records
 * that report on the award and saves. Each picked document that is not already attached is copied
 * into a new node and appended to the model's final document list. The report's final document id
 * list is then rebuilt from that whole list, and the report replaces any earlier copy of itself in
 * the award's report collection before Save runs. Afterwards the page either redirects to the
 * award page or just refreshes the documents grid.
 */
using System;
using System.Linq;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Base;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popup;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts.Directory;
using AlneDex.Services.Marketplace.Contracts.Notification;
using AlneDex.Services.Marketplace.Contracts.Office;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : Generated.AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        protected override ActionResult OnPreliminaryReportCompanyDocsAddedInternal()
        {
            // When validation fails nothing is changed, and the method still returns an empty
            // result.
            if (ValidatePreliminaryReportCreation())
            {
                SelectCompanyDocsModel selectCompanyDocsModel = GetModelInstance<SelectCompanyDocsModel>(OnPreliminaryReportCompanyDocsAddedPopupModelKey);

                DocumentModelValueNode parentNode = null;
                // This is computed before any documents are added, so it reflects whether the list
                // was missing or empty on entry. That decides between a redirect and a grid
                // refresh at the end.
                var create = !Model.PreliminaryReportFinalDocuments.HasValue || (Model.PreliminaryReportFinalDocuments.HasValue && !Model.PreliminaryReportFinalDocuments.Value.Any());
                var finalItems = new CustomList<DocumentModelValueNode>();
                if (selectCompanyDocsModel.SelectedDocs.Value.ChildNodesCount > 0)
                {
                    foreach (var node in selectCompanyDocsModel.SelectedDocs.Value.ChildNodes)
                    {
                        // A picked id that already matches an attached document is skipped, so
                        // picking the same document twice never attaches it twice.
                        if (!Model.PreliminaryReportFinalDocuments.Value.Exists(o => o.HasValue && o.Value.Id.HasValue && node.HasValue && o.Value.Id.Value == node.Value.Value))
                        {
                            // The picked node holds only an id, so the full record is looked up in
                            // the popup's company document list. A picked id with no matching
                            // record is dropped without any message.
                            var companyDoc = selectCompanyDocsModel.CompanyDocuments.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value == node.Value);
                            if (companyDoc != null)
                            {
                                parentNode = new DocumentModelValueNode();
                                parentNode.Value = new DocumentModel();
                                DocumentModel doc;
                                // A null SaveToCompanyDocs is treated the same as false. Only an
                                // explicit true passes true to GetDocument.
                                if (companyDoc.Value.SaveToCompanyDocs.Value.HasValue)
                                {
                                    if (companyDoc.Value.SaveToCompanyDocs.Value.Value)
                                    {
                                        doc = GetDocument(companyDoc.Value, true);
                                    }
                                    else
                                    {
                                        doc = GetDocument(companyDoc.Value, false);
                                    }
                                }
                                else
                                {
                                    doc = GetDocument(companyDoc.Value, false);
                                }

                                // The fields are copied one by one into the fresh node built above
                                // rather than adding the returned document itself.
                                parentNode.Value.FileId.Value = doc.FileId.Value;
                                parentNode.Value.Description.Value = doc.Description.Value;
                                parentNode.Value.Name.Value  = doc.Name.Value;
                                parentNode.Value.UploadedDateTime.Value = doc.UploadedDateTime.Value;
                                parentNode.Value.IsSigned.Value = doc.IsSigned.Value;
                                parentNode.Value.Type.Value = doc.Type.Value;
                                parentNode.Value.Id.Value = doc.Id.Value;
                                finalItems.Add(parentNode);
                            }
                        }
                    }
                    // The new nodes are appended in one batch after the loop, so the duplicate
                    // check above only compares against documents that were attached before this
                    // call.
                    Model.PreliminaryReportFinalDocuments.Value.AddChildNodes(finalItems);
                }

                Model.PreliminaryReportAvailable.Value = true;

                if (Model.CurrentAward.Value.PreliminarReportGeneratedFromTemplate != null &&
                    Model.CurrentAward.Value.PreliminarReportGeneratedFromTemplate.Value.HasValue)
                {
                    if (Model.CurrentAward.Value.PreliminarReportGeneratedFromTemplate.Value.Value)
                    {
                        // If the report was generated from a template, the generated document's id
                        // is queued for removal. The flag is then cleared on both the award and
                        // the current report so the two stay in agreement.
                        ReportDocumentToRemove = GetGeneratedTemplateDocumentId(PDocTargetDataContract.PreliminarReport);

                        Model.CurrentAward.Value.PreliminarReportGeneratedFromTemplate.Value = false;
                        Model.CurrentPreliminaryReport.Value.PreliminarReportGeneratedFromTemplate.Value = false;
                    }
                }

                Model.CurrentPreliminaryReport.Value.PreliminarReportUri.Value = null;

                if (!Model.CurrentPreliminaryReport.Value.PreliminarReportFinalDocumentIds.HasValue)
                {
                    Model.CurrentPreliminaryReport.Value.PreliminarReportFinalDocumentIds.Value = new NodeBase<Int64ValueNode>();
                }
                // The id list is cleared and refilled so it mirrors the full final document list,
                // including documents attached earlier. For example, two existing documents plus
                // one new one give three ids.
                Model.CurrentPreliminaryReport.Value.PreliminarReportFinalDocumentIds.Value.ClearChildNodes();
                Model.CurrentPreliminaryReport.Value.PreliminarReportFinalDocumentIds.Value.AddRange(Model.PreliminaryReportFinalDocuments.Value.Select(o => o.Value.Id).ToList());

                if (!Model.CurrentAward.Value.PreliminaryReports.HasValue)
                {
                    Model.CurrentAward.Value.PreliminaryReports.Value = new NodeBase<PreliminaryReportModelValueNode>();
                }

                // The report is matched on UniqueIdentifier. SingleOrDefault throws if more than
                // one entry matches.
                var preliminaryReportModelValueNode = Model.CurrentAward.Value.PreliminaryReports.Value.SingleOrDefault(o =>
                    o.HasValue && o.Value.UniqueIdentifier.Value == Model.CurrentPreliminaryReport.Value.UniqueIdentifier.Value);
                if (preliminaryReportModelValueNode != null)
                {
                    // Any earlier copy is removed before the current instance is added, so the
                    // award holds one up-to-date entry for this report.
                    Model.CurrentAward.Value.PreliminaryReports.Value.RemoveChildNode(preliminaryReportModelValueNode);
                }
                Model.CurrentAward.Value.PreliminaryReports.Value.AddChildNode(Model.CurrentPreliminaryReport);

                // Save runs only after every model change above, so the persisted state includes
                // the new documents and the cleared template flag.
                Save(false);

                if (create)
                {
                    RedirectToAwardPage();
                }
                else
                {
                    RefreshPreliminaryReportDocumentsGrid();

                }
            }
            // An empty result is returned on every path, whether validation passed or not.
            return new EmptyResult();
        }
    }
}
