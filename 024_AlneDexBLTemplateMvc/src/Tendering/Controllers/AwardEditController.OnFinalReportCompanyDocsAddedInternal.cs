/*
 * Handles the step after a user picks company documents in a popup for an award's final report.
 * The selected ids are read from the popup model, and each matching company document is copied
 * into a new document node. Those nodes are merged into the current final report and into the
 * award's final report document collection. The report's id lists are then rebuilt from that
 * collection and the report replaces its earlier entry among the award's final reports. The award
 * is saved, and the user is either redirected to the award page or shown a refreshed documents
 * grid, then a success message; both exits return an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.Mvc.Marketplace.Office.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Office;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Help;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeView;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.ServiceModel;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Logging.DataContracts;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AwardEditControllerGenerated, 
        IMVCViewFlatTreeController, 
        IMVCViewPaginatedFlatTreeController,
        IMVCViewFlatTreeInfiniteScrollComponent
    {
        protected override ActionResult OnFinalReportCompanyDocsAddedInternal()
        {
            // When validation fails, nothing is changed or saved and the action falls through to
            // the empty result at the end.
            if (ValidateFinalReportCreation())
            {
                SelectCompanyDocsModel popup = GetModelInstance<SelectCompanyDocsModel>(OnFinalReportCompanyDocsAddedPopupModelKey);

                // A missing popup model or an empty selection ends the action here, before any
                // model change or save.
                if (popup?.SelectedDocs == null || !popup.SelectedDocs.HasValue)
                {
                    return new EmptyResult();
                }

                CustomList<DocumentModelValueNode> docsToFinalReport = new CustomList<DocumentModelValueNode>();
                DocumentModelValueNode uploadedDoc = null;

                // A selection node with no children skips every update, the save and the message.
                if (popup.SelectedDocs.Value.ChildNodesCount > 0)
                {
                    // Computed before any document is added, so it records whether the report had
                    // documents beforehand; evaluated later, it would always be false.
                    bool isRedirect = !Model.FinalReportDocuments.HasValue || !Model.FinalReportDocuments.Value.Any();

                    foreach (Int64ValueNode node in popup.SelectedDocs.Value.ChildNodes)
                    {
                        IEnumerable<DocumentModelValueNode> companyDocuments = popup.CompanyDocuments.Value.ChildNodes;
                        // Selected ids with no matching company document are skipped, and if two
                        // company documents share an id, the first one wins.
                        DocumentModelValueNode selectedCompanyDoc = companyDocuments.FirstOrDefault(item => item.Value.Id == node.Value);

                        if (selectedCompanyDoc != null)
                        {
                            // A fresh node is built for each match, so no entry in the list is
                            // shared with the popup's own company document nodes.
                            uploadedDoc = new DocumentModelValueNode { Value = new DocumentModel() };
                            DocumentModel doc;

                            // The nullable flag selects the argument passed to GetDocument: only
                            // an explicit true passes true, while null or false passes false.
                            if (selectedCompanyDoc.Value.SaveToCompanyDocs.Value.HasValue && 
                                selectedCompanyDoc.Value.SaveToCompanyDocs.Value.Value)
                            {
                                doc = GetDocument(selectedCompanyDoc.Value, true);
                            }
                            else
                            {
                                doc = GetDocument(selectedCompanyDoc.Value, false);
                            }

                            // Fields are copied one by one from the document GetDocument returns,
                            // so the new node carries that document's id and file rather than the
                            // popup's.
                            uploadedDoc.Value.FileId.Value = doc.FileId.Value;
                            uploadedDoc.Value.Description.Value = doc.Description.Value;
                            uploadedDoc.Value.Name.Value = doc.Name.Value;
                            uploadedDoc.Value.UploadedDateTime.Value = doc.UploadedDateTime.Value;
                            uploadedDoc.Value.IsSigned.Value = doc.IsSigned.Value;
                            uploadedDoc.Value.Type.Value = doc.Type.Value;
                            uploadedDoc.Value.Id.Value = doc.Id.Value;
                            docsToFinalReport.Add(uploadedDoc);
                        }
                    }

                    if (docsToFinalReport.Count > 0)
                    {
                        foreach (DocumentModelValueNode node in docsToFinalReport)
                        {
                            if (Model.CurrentFinalReport.Value.DocumentsIds.Value == null)
                            {
                                Model.CurrentFinalReport.Value.DocumentsIds.Value = new NodeBase<Int64ValueNode>();
                            }

                            // The contains check keeps the id list free of duplicates when a
                            // document is picked again.
                            if (!Model.CurrentFinalReport.Value.DocumentsIds.Value.Contains(node.Value.Id))
                            {
                                Model.CurrentFinalReport.Value.DocumentsIds.Value.AddChildNode(node.Value.Id);
                            }

                            // Documents already in the collection, matched by id, are not added a
                            // second time.
                            if (Model.FinalReportDocuments.Value.FirstOrDefault(item => item.Value.Id == node.Value.Id) == null)
                            {
                                Model.FinalReportDocuments.Value.AddChildNode(node);
                            }
                        }
                    }

                    Model.FinalReportCreated.Value = true;

                    // Each level is checked in turn, so a null node, an unset value or false all
                    // skip the block.
                    if (Model.CurrentAward.Value.FinalReportGeneratedFromTemplate != null && 
                        Model.CurrentAward.Value.FinalReportGeneratedFromTemplate.Value.HasValue && 
                        Model.CurrentAward.Value.FinalReportGeneratedFromTemplate.Value.Value)
                    {
                        // When the report was generated from a template, that generated document's
                        // id is kept in ReportDocumentToRemove and the flag is cleared.
                        ReportDocumentToRemove = GetGeneratedTemplateDocumentId(PDocTargetDataContract.FinalReportAward);
                        Model.CurrentAward.Value.FinalReportGeneratedFromTemplate.Value = false;
                    }

                    // This list is rebuilt from the whole document collection, so it mirrors every
                    // report document and not only the new selections.
                    Model.CurrentFinalReport.Value.AwardFinalReportsId.ClearChildNodes();
                    Model.CurrentFinalReport.Value.AwardFinalReportsId.AddRange(Model.FinalReportDocuments.Value.Select(a => a.Value.Id).ToList());

                    if (!Model.CurrentAward.Value.FinalReports.HasValue)
                    {
                        Model.CurrentAward.Value.FinalReports.Value = new NodeBase<FinalReportModelValueNode>();
                    }

                    // SingleOrDefault throws if more than one report shares this id; removing the
                    // match and re-adding the current report leaves one entry for it.
                    FinalReportModelValueNode previousFinalReport =
                        Model.CurrentAward.Value.FinalReports.Value.SingleOrDefault(item => item.Value.Id == Model.CurrentFinalReport.Value.Id);

                    if (previousFinalReport != null)
                    {
                        Model.CurrentAward.Value.FinalReports.Value.RemoveChildNode(previousFinalReport);
                    }

                    if (!Model.CurrentFinalReport.Value.DocumentsIds.HasValue)
                    {
                        Model.CurrentFinalReport.Value.DocumentsIds.Value = new NodeBase<Int64ValueNode>();
                    }

                    // Clearing and refilling replaces the incremental adds above with the full
                    // collection. For example, existing documents 5 and 7 plus a selection of 7
                    // and 9 give a collection of 5, 7 and 9, and the id list ends as 5, 7, 9.
                    Model.CurrentFinalReport.Value.DocumentsIds.Value.ClearChildNodes();
                    Model.CurrentFinalReport.Value.DocumentsIds.Value.AddRange(Model.FinalReportDocuments.Value.Select(a => a.Value.Id).ToList());
                    Model.CurrentAward.Value.FinalReports.Value.AddChildNode(Model.CurrentFinalReport);

                    // Saving happens after every model update and before any response output, so
                    // the redirect or grid refresh reflects the stored state.
                    Save(false, false, null);

                    using (var writer = CreateHtmlTextWriter())
                    {
                        // Only a report that had no documents before this action leads to the
                        // award page; otherwise just the grid is redrawn.
                        if (isRedirect)
                        {
                            RedirectToAwardPage();
                        }
                        else
                        {
                            RefreshFinalReportDocumentsGrid();
                        }
                    }

                    // The message is added even when no selected id matched a company document,
                    // because only an empty selection skips this branch.
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, 
                        TenderingMessages.AwardEditFinalReportUploadSuccess.Value);
                }
            }

            return new EmptyResult();
        }
    }
}
