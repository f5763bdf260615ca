/*
 * Saves a new set of preliminary report documents onto the award being edited, and also provides
 * redirects back to the award pages and a lookup of a template-generated report document id.
 * UpdatePreliminaryReport walks the document nodes. It keeps documents flagged for company docs as
 * they are. For each other document it deletes the stored original through the documents service
 * and adds an owner-stripped clone in its place. It then rebuilds the current preliminary report's
 * id list, swaps that report into the award's report collection, saves, and posts a success
 * message. It calls GetGeneratedTemplateDocumentId to set ReportDocumentToRemove when the current
 * report carries a template flag. The two redirect methods build the same parameters and differ
 * only in the target action.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels.MetaProperties;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Marketplace.Contracts.Office;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Messages;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController,
        IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        /// <summary>
        /// Nodes without a value are skipped. PreliminaryReportFinalDocuments is appended to and
        /// never cleared here, so any entries it already held also end up in the report's final
        /// document id list built below.
        /// </summary>
        private void UpdatePreliminaryReport(bool generatedFromTemplate, NodeBase<DocumentModelValueNode> documents)
        {
            foreach (var docNode in documents)
            {
                if (docNode.HasValue)
                {
                    var document = docNode.Value;

                    // A document whose SaveToCompanyDocs is true is added through
                    // GetDocument(document, true) and not deleted; a null or false flag falls
                    // through to the delete-and-clone path.
                    if (document.SaveToCompanyDocs.Value != null)
                    {
                        if (document.SaveToCompanyDocs.Value.Value)
                        {
                            Model.PreliminaryReportFinalDocuments.Value.AddChildNode(new DocumentModelValueNode(GetDocument(document, true)));
                            continue;
                        }
                    }

                    // The clone is taken before the delete request, so the copy added below
                    // carries the original's data.
                    var cloneDocument = document.Clone(true);

                    using (var docService = new DocumentsServiceClient())
                    {
                        var deleteMessage = new DeleteDocumentsRequestMessage(CurrentUserContext);

                        deleteMessage.Ids = new CustomListDataContract<long>();

                        deleteMessage.Ids.Items = new CustomList<long>();

                        // The request carries exactly one id, that of the current document.
                        deleteMessage.Ids.Items.Add(document.Id.Value.Value);

                        // Parent pairs the document's UniqueIdentifier with a fixed label naming
                        // this action.
                        deleteMessage.Parent = new KeyValuePairDataContract { Key = document.UniqueIdentifier, Value = "Award Edit - preliminary report" };

                        docService.DeleteDocuments(deleteMessage);
                    }

                    // Owners are cleared on the clone only, and only when both the node and its
                    // value exist.
                    if (cloneDocument.Owners != null && cloneDocument.Owners.Value != null)
                    {
                        cloneDocument.Owners.Value.ClearChildNodes();
                    }

                    Model.PreliminaryReportFinalDocuments.Value.AddChildNode(new DocumentModelValueNode(GetDocument(cloneDocument, false)));
                }
            }

            Model.PreliminaryReportAvailable.Value = true;

            // Only the presence of the current report's flag is tested here, not whether it is
            // true or false. GetGeneratedTemplateDocumentId reads the award's own flag instead and
            // yields null unless that flag is true.
            if (Model.CurrentPreliminaryReport.Value.PreliminarReportGeneratedFromTemplate != null && Model.CurrentPreliminaryReport.Value.PreliminarReportGeneratedFromTemplate.HasValue)
            {
                if (Model.CurrentPreliminaryReport.Value.PreliminarReportGeneratedFromTemplate.Value.HasValue)
                {
                    ReportDocumentToRemove = GetGeneratedTemplateDocumentId(PDocTargetDataContract.PreliminaryReport);
                }
            }

            // This assignment comes after the check above, so that check sees the report's
            // previous flag.
            Model.CurrentPreliminaryReport.Value.PreliminarReportGeneratedFromTemplate.Value = generatedFromTemplate;

            Model.CurrentPreliminaryReport.Value.PreliminarReportUri.Value = null;

            if (!Model.CurrentPreliminaryReport.Value.PreliminarReportFinalDocumentIds.HasValue)
            {
                Model.CurrentPreliminaryReport.Value.PreliminarReportFinalDocumentIds.Value = new NodeBase<Int64ValueNode>();
            }

            // The list is created if absent and then cleared, so afterwards it holds exactly the
            // ids of PreliminaryReportFinalDocuments.
            Model.CurrentPreliminaryReport.Value.PreliminarReportFinalDocumentIds.Value.ClearChildNodes();

            Model.CurrentPreliminaryReport.Value.PreliminarReportFinalDocumentIds.Value.AddRange(Model.PreliminaryReportFinalDocuments.Value.Select(o => o.Value.Id).ToList());

            if (!Model.CurrentAward.Value.PreliminaryReports.HasValue)
            {
                Model.CurrentAward.Value.PreliminaryReports.Value = new NodeBase<PreliminaryReportModelValueNode>();
            }

            // Reports are matched by UniqueIdentifier, and SingleOrDefault throws if two entries
            // share one. Removing any match before adding keeps a single entry per report.
            var currentReport = Model.CurrentAward.Value.PreliminaryReports.Value.SingleOrDefault(o => o.HasValue && o.Value.UniqueIdentifier.Value == Model.CurrentPreliminaryReport.Value.UniqueIdentifier.Value);

            if (currentReport != null)
            {
                Model.CurrentAward.Value.PreliminaryReports.Value.RemoveChildNode(currentReport);
            }

            Model.CurrentAward.Value.PreliminaryReports.Value.AddChildNode(Model.CurrentPreliminaryReport);

            // Save runs only after the award's collection has been updated, so the saved state
            // includes the new report.
            Save(false);

            AddMessageToPanel(MessageType.Success, BuildGenericSuccessMessage("Global.Actions.PreliminaryReport", "Preliminary Report"));
        }

        /// <summary>
        /// Writes a redirect to the Update action, passing the award's UniqueIdentifier and the
        /// current step id so the page reopens at that step.
        /// </summary>
        void RedirectToAwardPage()
        {
            using (var w = CreateHtmlTextWriter())
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "DocUniqueIdentifier", Model.CurrentAward.Value.UniqueIdentifier.Value }
                    , { "entryStepID", Model.StepManager.CurrentStep.Id }
                };

                WriteRedirectToAction(w, "Tendering", "AwardEdit", "Update", parameters);
            }
        }

        /// <summary>
        /// Same parameters as RedirectToAwardPage, but the redirect targets the View action.
        /// </summary>
        void RedirectToAwardViewPage()
        {
            using (var w = CreateHtmlTextWriter())
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "DocUniqueIdentifier", Model.CurrentAward.Value.UniqueIdentifier.Value }
                    , { "entryStepID", Model.StepManager.CurrentStep.Id }
                };

                WriteRedirectToAction(w, "Tendering", "AwardEdit", "View", parameters);
            }
        }

        /// <summary>
        /// Returns the award's stored document id for the given report type only when that type's
        /// generated-from-template flag is present and true. Example: FinalReport with its flag
        /// true returns the value of FinalReportDocumentId; a false or missing flag returns null.
        /// Any other report type also returns null.
        /// </summary>
        private long? GetGeneratedTemplateDocumentId(PDocTargetDataContract reportType)
        {
            if (reportType == PDocTargetDataContract.PreliminaryReport)
            {
                if (this.Model.CurrentAward.Value.PreliminarReportGeneratedFromTemplate != null)
                {
                    var bReportFromTemplate = this.Model.CurrentAward.Value.PreliminarReportGeneratedFromTemplate.Value;

                    if (bReportFromTemplate.HasValue)
                    {
                        // gen reads the same value already held in bReportFromTemplate.
                        var gen = this.Model.CurrentAward.Value.PreliminarReportGeneratedFromTemplate.Value;

                        if (gen.Value)
                        {
                            var documentId = this.Model.CurrentAward.Value.PreliminarReportFinalDocumentId.Value;

                            return documentId.Value;
                        }
                    }
                }
            }

            // The FinalReport branch mirrors the preliminary one but reads FinalReportDocumentId.
            if (reportType == PDocTargetDataContract.FinalReport)
            {
                if (this.Model.CurrentAward.Value.FinalReportGeneratedFromTemplate != null)
                {
                    var bReportFromTemplate = this.Model.CurrentAward.Value.FinalReportGeneratedFromTemplate.Value;

                    if (bReportFromTemplate.HasValue)
                    {
                        if (this.Model.CurrentAward.Value.FinalReportGeneratedFromTemplate.Value.Value)
                        {
                            var documentId = this.Model.CurrentAward.Value.FinalReportDocumentId.Value;

                            return documentId.Value;
                        }
                    }
                }
            }

            return null;
        }
    }
}
