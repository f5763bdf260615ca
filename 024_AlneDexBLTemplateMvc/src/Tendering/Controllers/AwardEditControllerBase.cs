/*
 * Handles the callback after final report files are uploaded for an award. It merges the uploaded
 * documents into the model's final report document list. It then rebuilds the current final
 * report's document id lists from that list and puts the report back into the award's final report
 * collection in place of any earlier entry. It saves, and then either redirects to the award page
 * or refreshes only the documents grid.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC.Helpers;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Marketplace.Contracts.ProcurementProcedure;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {

       
        protected override ActionResult OnFinalReportUploadedInternal()
        {
            // If validation fails, nothing is changed and an empty result is returned.
            if (ValidateFinalReportCreation() == false)
            {
                return new EmptyResult();
            }

            // Computed before any documents are added, so it is true only when the list was
            // missing or empty before this upload. A first upload therefore reloads the whole
            // page, and later uploads only refresh the grid.
            bool refreshPage = !Model.FinalReportDocuments.HasValue || !Model.FinalReportDocuments.Value.Any();
            var uploadModel = GetModelInstance(OnFinalReportUploadedPopupModelKey);
            if (!Model.FinalReportDocuments.HasValue)
            {
                Model.FinalReportDocuments.Value = new NodeBase<DocumentModelValueNode>();
            }

            // The popup model is expected to be one of these two uploader types. Any other type
            // makes the cast throw.
            var uploadedDocuments = uploadModel is DocumentAlternateUploadModel ? ((DocumentAlternateUploadModel)uploadModel).Documents.Value : ((DocumentUploaderModel)uploadModel).DocumentList.Value;
            foreach (var document in uploadedDocuments)
            {
                if (!document.HasValue)
                {
                    continue;
                }

                var docModel = document.Value;
                // A null SaveToCompanyDocs is treated as false. Both branches add the document;
                // they differ only in the flag passed to GetDocument.
                if (docModel.SaveToCompanyDocs.Value.HasValue && docModel.SaveToCompanyDocs.Value.Value)
                {
                    var saveDoc = new DocumentModelValueNode(GetDocument(docModel, true));

                    Model.FinalReportDocuments.Value.AddChildNode(saveDoc);
                    continue;
                }
                var uploadedDocument = new DocumentModelValueNode(GetDocument(docModel, false));
                    
                Model.FinalReportDocuments.Value.AddChildNode(uploadedDocument);
            }
            Model.FinalReportCreated.Value = true;

            // Only an explicit true counts. The generated template document's id is kept for
            // removal and the flag is cleared, so a later upload does not select it again.
            if(Model.CurrentAward.Value.FinalReportGeneratedFromTemplate != null)
            {
                if (Model.CurrentAward.Value.FinalReportGeneratedFromTemplate.Value.HasValue)
                {
                    if (Model.CurrentAward.Value.FinalReportGeneratedFromTemplate.Value.Value == true)
                    {
                        ReportDocumentToRemove = GetGeneratedTemplateDocumentId(AlneDex.Services.Marketplace.Contracts.Office.PDocTargetDataContract.AwardFinalReport);


                        Model.CurrentAward.Value.FinalReportGeneratedFromTemplate.Value = false;
                    }
                }
            }

            // Ids come from the full merged list, so documents from earlier uploads stay alongside
            // the new ones.
            Model.CurrentFinalReport.Value.AwardFinalReportsId.ClearChildNodes();
            Model.CurrentFinalReport.Value.AwardFinalReportsId.AddRange(Model.FinalReportDocuments.Value.Select(o => o.Value.Id).ToList());

            if (!Model.CurrentAward.Value.FinalReports.HasValue)
            {
                Model.CurrentAward.Value.FinalReports.Value = new NodeBase<FinalReportModelValueNode>();
            }
            // SingleOrDefault throws if two entries share the same UniqueIdentifier. A match is
            // removed and the current report is added again below, so the award keeps a single
            // entry for it.
            var finalReport = Model.CurrentAward.Value.FinalReports.Value.SingleOrDefault(o => o.HasValue && o.Value.UniqueIdentifier.Value == Model.CurrentFinalReport.Value.UniqueIdentifier.Value);
            if (finalReport != null)
            {
                Model.CurrentAward.Value.FinalReports.Value.RemoveChildNode(finalReport);
            }

            if (!Model.CurrentFinalReport.Value.DocumentsIds.HasValue)
            {
                Model.CurrentFinalReport.Value.DocumentsIds.Value = new NodeBase<Int64ValueNode>();
            }
            Model.CurrentFinalReport.Value.DocumentsIds.Value.ClearChildNodes();
            Model.CurrentFinalReport.Value.DocumentsIds.Value.AddRange(Model.FinalReportDocuments.Value.Select(o => o.Value.Id).ToList());


            Model.CurrentAward.Value.FinalReports.Value.AddChildNode(Model.CurrentFinalReport);

            // Saving happens before the response is written, so the page being reloaded or
            // refreshed reflects the updated documents.
            Save(false, false);
            using (var writer = CreateHtmlTextWriter())
            {
                if (refreshPage)
                {
                    RedirectToAwardPage();
                }
                else
                {
                    RefreshFinalReportDocumentsGrid();
                }
            }                

            // The success message is added after the writer block, on both the redirect path and
            // the grid refresh path.
            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, BusinessLineSentences.TenderingMessages.AwardEditFinalReportUploadSuccess.Value);
            return new EmptyResult();
        }
    }
}
