/*
 * Handles documents and printed reports for the evaluation system edit screen. UpdateDocumentModel
 * looks up the uploaded documents by id through the documents service and refreshes the first
 * popup node with the returned data. ViewDocumentInternal asks the tendering support service to
 * print the selected template to PDF, stores the new document and the changed evaluation system on
 * the model, and then re-renders the print templates block. LookupReportTemplateInternal fills the
 * template catalog for autocomplete, and DownloadReportInternal redirects to the stored report
 * document, so it needs ReportDocumentId to be set, as a successful ViewDocumentInternal does.
 */
using AlneDex.EvaluationManagement.Mvc.Helpers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;
using System;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ABBBI.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Filtering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ABBBI.Elements.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.Config;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Marketplace.Contracts.Office;
using AlneDex.Mvc.Marketplace.Office.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
{
    public partial class EvaluationSystemEditController : EvaluationSystemEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Returns null when DocumentList is null or the service returns no items. Only the first
        /// node is updated, and it is paired with the first returned item, however many ids were
        /// requested.
        /// </summary>
        private DocumentModelValueNode UpdateDocumentModel(DocumentUploaderModel popupModel)
        {
            DocumentModelValueNode result = null;
            CustomList<long> docList = new CustomList<long>();
            if (popupModel.DocumentList != null)
            {
                foreach (DocumentModelValueNode docNode in popupModel.DocumentList.Value)
                {
                    // Collects every id in the list so that one service call fetches them all.
                    docList.Add((long)docNode.Value.Id.Value);
                }
                using (DocumentsServiceClient srv = new DocumentsServiceClient())
                {
                    GetDocumentsByIdRequestMessage getDocRequest = new GetDocumentsByIdRequestMessage(CurrentUserContext);
                    getDocRequest.IdList = new EntityIdListDataRecord(docList);
                    GetDocumentsByIdResponseMessage getDocResponse = srv.GetDocumentsById(getDocRequest);
                    // Each level of the response is checked. An empty item list leaves result
                    // null.
                    if (getDocResponse != null && getDocResponse.QueryResult != null && getDocResponse.QueryResult.Items != null && getDocResponse.QueryResult.Items.Any())
                    {
                        result = popupModel.DocumentList.Value.FirstOrDefault();
                        if (result != null)
                        {
                            // Items[0] is reachable here because Any() was checked above.
                            // Transform merges the service record into the node's existing value.
                            result.Value = DocumentsModelsAdapter.Transform(result.Value, getDocResponse.QueryResult.Items[0]);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Every path returns an empty result, and the outcome reaches the page through Messages or
        /// the model. A template needs both an id and a name, otherwise a "not selected" warning is
        /// added. A failed response with no error text adds no message at all.
        /// </summary>
        protected override ActionResult ViewDocumentInternal(System.Web.Mvc.FormCollection frmData)
        {
            if (Model.ReportTemplate.HasValue && Model.ReportTemplate.Value.Id.HasValue)
            {
                System.Nullable<long> templateId = Model.ReportTemplate.Value.Id.Value;
                // templateId comes from Id.Value, so its HasValue repeats the outer check. The
                // name test is the new condition here.
                if (templateId.HasValue && Model.ReportTemplate.Value.Name.HasValue)
                {
                    EvaluationSystemPrintReportResponseMessage response = null;
                    using (TenderingSupportServiceClient srv = new TenderingSupportServiceClient())
                    {
                        EvaluationSystemPrintReportRequestMessage request = new EvaluationSystemPrintReportRequestMessage(CurrentUserContext);
                        request.PrintTemplateIdentifier = Model.ReportTemplate.Value.Id.Value.Value;
                        // The current evaluation system's id is read without a check.
                        request.EvaluationSystemIdentifier = Model.CurrentEvalSystem.Value.Id.Value.Value;
                        request.PrintToPDF = true;
                        request.ReportType = PDocTargetDataContract.EvaluationSystemReport;
                        response = srv.EvaluationSystemPrintReport(request);
                    }

                    if (response != null && response.Sucess)
                    {
                        Model.ReportCreated.Value = true;
                        // The URI is UTF-8 encoded and then Base64 encoded before it is stored on
                        // the model. For example, "ab" becomes "YWI=".
                        Model.ReportDocumentURI.Value = System.Convert.ToBase64String(System.Text.UTF8Encoding.UTF8.GetBytes(response.DocumentUri));

                        //Set the document node with the information that was brought
                        Model.ReportDocument.Value = new NodeBase<DocumentModelValueNode>();
                        // Replaces any earlier report node with a new tree that holds only the
                        // newly printed document.
                        Model.ReportDocument.Value.AddChildNode(new DocumentModelValueNode(DocumentsModelsAdapter.Transform(null, response.Document)));

                        // Keeps the report document id, which DownloadReportInternal later uses to
                        // build the file link.
                        Model.CurrentEvalSystem.Value.ReportDocumentId.Value = response.Document.Id;

                        // Merges the evaluation system returned by the print call into the current
                        // one, so the model reflects what the service changed.
                        Model.CurrentEvalSystem.Value =
                            AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.CurrentEvalSystem.Value, response.ChangedEvaluation);

                        Messages.Add(new MVCViewMessage()
                        {
                            MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Info,
                            Text = EvaluationManagementSentences.EvaluationMessages.EvaluationSystemPrintTemplateGeneratedSuccess.Value
                        });

                        // Writes the refreshed print templates markup to the output. Its returned
                        // EmptyResult is discarded.
                        RefreshReportTemplateInternal();
                    }
                    else if (response != null && !string.IsNullOrEmpty(response.ErrorMessage))
                    {
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Exclamation, response.ErrorMessage);
                    }
                    return new EmptyResult();
                }
            }
            Messages.Add(new MVCViewMessage()
            {
                MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Exclamation,
                Text = String.Format(EvaluationManagementSentences.EvaluationMessages.EvaluationSystemPrintTemplateViewDocumentNotSelected.Value)
            });
            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds the print templates element and renders its HTML straight into the response
        /// writer. EmptyResult is returned because the markup has already been written.
        /// </summary>
        protected override ActionResult RefreshReportTemplateInternal()
        {
            InitializePrintTemplatesP2GenElement();

            using (HtmlTextWriter htw = CreateHtmlTextWriter())
            {
                _fdsPrintTemplatesP2Gen.Render(htw);
            }
            return new EmptyResult();
        }
        protected override ActionResult LookupReportTemplateInternal()
        {
            using (OfficeServiceClient lookupClient = new OfficeServiceClient())
            {
                PDocPrintTemplateSearchQueryParametersDataContract requestParams = new PDocPrintTemplateSearchQueryParametersDataContract();
                requestParams.CompanyCode = CurrentUserContext.CurrentCompanyCode;
                requestParams.Target = PDocTargetDataContract.EvaluationSystem;
                // Asks the search for the range 1 to 10, which keeps the autocomplete list short.
                requestParams.EndIdx = 10;
                requestParams.StartIdx = 1;
                // Wraps the typed text in % wildcards so that templates containing it anywhere
                // match. For example, "eval" becomes "%eval%", and empty input gives "%%".
                requestParams.AllWords2Search = "%" + LookupReportTemplateInputText + "%";

                PDocPrintTemplateSearchRequestMessage request = new PDocPrintTemplateSearchRequestMessage(CurrentUserContext);
                request.QueryParameters = requestParams;

                PDocPrintTemplateSearchResponseMessage response = lookupClient.PDocPrintTemplateSearch(request);

                // The catalog is replaced, not appended to, so each lookup shows only the latest
                // matches.
                Model.ReportCatalogs.Value = new NodeBase<PDocPrintTemplateModelValueNode>();
                foreach (var dc in response.QueryResult.Items)
                {
                    PDocPrintTemplateModel TemplateModel = new PDocPrintTemplateModel();
                    TemplateModel.Id.Value = dc.Id;
                    TemplateModel.Name.Value = dc.Name;

                    Model.ReportCatalogs.Value.AddChildNode(new PDocPrintTemplateModelValueNode(TemplateModel));
                }
            }

            // Runs after the catalog is filled, and only the lookup's autocomplete part is then
            // rendered.
            InitializeReportTemplateElement();

            using (HtmlTextWriter htw = CreateHtmlTextWriter())
            {
                _lkpReportTemplate.AutoComplete.Render(htw);
            }
            return new EmptyResult();
        }

        protected override ActionResult DownloadReportInternal(FormCollection frmData)
        {
            using (HtmlTextWriter htw = CreateHtmlTextWriter())
            {
                // Redirects to the archive retrieval URL for the stored report id. The cast needs
                // ReportDocumentId to hold a value.
                WriteRedirectToUrl(htw, Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL((long)Model.CurrentEvalSystem.Value.ReportDocumentId.Value, false, false));
            }
            return new EmptyResult();
        }
    }
}
