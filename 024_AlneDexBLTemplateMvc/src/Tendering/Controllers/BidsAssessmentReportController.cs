/*
 * Handles the procedure assessment report actions: opening a stored document, generating a report
 * from a chosen print template, emailing a report to suppliers, and registering an uploaded Word
 * file as a new print template. Every action returns an EmptyResult, so the outcome reaches the
 * page only through panel messages and HTML fragments written with CreateHtmlTextWriter: the
 * generated reports grid or the report template selector. Service calls go through
 * TenderingServiceClient and OfficeServiceClient, each disposed by a using block. Before a
 * fragment is re-rendered, the model's report list or template catalog is updated in place, so the
 * rendered element already shows the new entry.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.ErrorHandling;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcLib.Helpers;


using AlneDex.Mvc.Marketplace.Tendering.Models;



using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Office;
using AlneDex.Services.Marketplace.Contracts.Document;
using AlneDex.Mvc.Marketplace.Office.Models;
using AlneDex.Mvc.Marketplace.Helpers;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class BidsAssessmentReportController : BidsAssessmentReportControllerGenerated
    {
        /// <summary>
        /// Checks availability through DocHelper before anything is sent. On success the response
        /// carries a redirect to the archive retrieval URL rather than the file bytes. On failure
        /// the message type and text that DocHelper filled in are shown instead.
        /// </summary>
        protected override ActionResult DownloadFileInternal()
        {
            MessageType messageType;
            string messageForUI;
            if (DocHelper.DocumentAvailableWithMessage(DownloadFileDocumentId, null, out messageType, out messageForUI, false, false))
            {
                // The using block disposes the writer once the redirect has been written.
                using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                {
                    WriteRedirectToUrl(htmlTextWriter, Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(DownloadFileDocumentId.Value, false, false));
                }
            }
            else
            {
                AddMessageToPanel(messageType, messageForUI);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Asks the tendering service to email the report to suppliers. Success is judged only by
        /// an empty ErrorMessage on the response, not by a success flag. On success the generated
        /// reports grid is rendered again after the confirmation message.
        /// </summary>
        private void SendReport(PDocTargetDataContract reportType, long reportId, string reportLabel)
        {
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tenderingServiceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {

                //Send email
                SendAssessmentReportToSuppliersRequestMessage emailRequest = new SendAssessmentReportToSuppliersRequestMessage(CurrentUserContext)
                {
                    ProcedureAssessmentReportId = reportId,
                    ReportType = reportType
                };
                SendAssessmentReportToSuppliersResponseMessage emailResponse = tenderingServiceClient.SendAssessmentReportToSuppliers(emailRequest);

                if (string.IsNullOrEmpty(emailResponse.ErrorMessage))
                {
                    AddMessageToPanel(MessageType.Success, string.Format(BusinessLineSentences.TenderingMessages.ProcedureAssessmentReportSendSuccess.Value));

                    // The grid element is created lazily, because calling Render on an
                    // uninitialised field would throw.
                    if (_grdGeneratedReportsGrid == null)
                        InitializeGeneratedReportsGridElement();

                    using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                        _grdGeneratedReportsGrid.Render(htmlTextWriter);
                }
                else
                {
                    AddMessageToPanel(MessageType.Error, emailResponse.ErrorMessage);
                }
            }
        }

        /// <summary>
        /// The nullable id from the request is unwrapped directly and passed on as the report id.
        /// The report type is always ProcedureAssessmentReport.
        /// </summary>
        protected override ActionResult SendReportInternal()
        {
            long? procedureAssessmentReportId = SendReportProcedureAssessmentId;
            long reportId = procedureAssessmentReportId.Value;
            SendReport(PDocTargetDataContract.ProcedureAssessmentReport, reportId, "Assessment Report");
            return new EmptyResult();
        }
        /// <summary>
        /// Builds a print request for the model's current procedure assessment, always printed to
        /// PDF, and returns the service's Success flag. On success the new report is appended to
        /// the model's report list before the grid is rendered, so the fresh row appears in the
        /// fragment. A failure whose error message is empty adds no message at all.
        /// </summary>
        private bool PrintProcedureAssessmentReport(long templateIdentifier, PDocTargetDataContract reportType, long? documentId)
        {
            ProcedureAssessmentPrintReportResponseMessage procedureAssessmentPrintReportResponse;
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tenderingServiceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                ProcedureAssessmentPrintReportRequestMessage procedureAssessmentPrintReportRequestMessage = new ProcedureAssessmentPrintReportRequestMessage(CurrentUserContext);
                // The id is unwrapped through three Value levels. This requires the model to hold
                // a current procedure assessment whose id is set.
                procedureAssessmentPrintReportRequestMessage.ProcedureAssessmentId = base.Model.CurrentProcedureAssessment.Value.Id.Value.Value;
                procedureAssessmentPrintReportRequestMessage.PrintTemplateIdentifier = templateIdentifier;
                procedureAssessmentPrintReportRequestMessage.ReportType = reportType;
                procedureAssessmentPrintReportRequestMessage.DocumentId = documentId;
                procedureAssessmentPrintReportRequestMessage.PrintToPDF = true;

                procedureAssessmentPrintReportResponse = tenderingServiceClient.ProcedureAssessmentPrintReport(procedureAssessmentPrintReportRequestMessage);
            }

            if (procedureAssessmentPrintReportResponse != null && procedureAssessmentPrintReportResponse.Success)
            {
                // The cast on null only selects the Transform overload for
                // ProcedureAssessmentReportModel. The returned report data is what fills the new
                // node.
                base.Model.ProcedureAssessmentReports.Value.AddChildNode(new ProcedureAssessmentReportModelValueNode(TenderingModelsAdapter.Transform((ProcedureAssessmentReportModel)null, procedureAssessmentPrintReportResponse.ProcedureAssessmentReport)));

                if (_grdGeneratedReportsGrid == null)
                    InitializeGeneratedReportsGridElement();

                using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                    _grdGeneratedReportsGrid.Render(htmlTextWriter);

                AddMessageToPanel(MessageType.Info, BusinessLineSentences.TenderingMessages.ProcedureAssessmentReportCreateSuccess.Value);
            }
            else if (!string.IsNullOrEmpty(procedureAssessmentPrintReportResponse.ErrorMessage))
            {
                AddMessageToPanel(MessageType.Warning, procedureAssessmentPrintReportResponse.ErrorMessage);
            }

            return procedureAssessmentPrintReportResponse.Success;
        }

        /// <summary>
        /// Guards against a missing template selection: a warning is shown and no service call is
        /// made. The boolean returned by the print helper is ignored, because that helper already
        /// reports its own outcome on the panel.
        /// </summary>
        protected override ActionResult CreateAssessmentReportInternal()
        {
            long? selectedTemplate = CreateAssessmentReportSelectedTemplate;
            if (!selectedTemplate.HasValue)
            {
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.ProcedureAssessmentReportSelectTemplate.Value);
                return new EmptyResult();
            }

            PrintProcedureAssessmentReport(CreateAssessmentReportSelectedTemplate.Value, PDocTargetDataContract.ProcedureAssessmentReport, null);

            return new EmptyResult();
        }


        /// <summary>
        /// Resolves the popup model by key and takes only its first document. From that document it
        /// creates a Word print template, makes the template the document's owner, and persists
        /// both. It then adds the template to the catalog and re-renders the template selector. A
        /// blank key, an empty document list or an unset node returns an empty result without any
        /// message.
        /// </summary>
        protected override ActionResult OnReportTemplateUploadedInternal()
        {
            DocumentModelValueNode uploadedFile = null;
            DocumentModel assesmentReportDocumentModel = null;
            if (!string.IsNullOrWhiteSpace(OnReportTemplateUploadedPopupModelKey))
            {
                MVCInstanceModelBase modelInstance = GetModelInstance(OnReportTemplateUploadedPopupModelKey);
                // The type test decides which popup shape is read. Any model that is not a
                // DocumentUploaderModel is cast to DocumentAlternateUploadModel.
                if (modelInstance is DocumentUploaderModel)
                {
                    DocumentUploaderModel popup = (DocumentUploaderModel)modelInstance;
                    if (popup != null && popup.DocumentList != null && popup.DocumentList.HasValue && popup.DocumentList.Value.ChildNodesCount > 0 && popup.DocumentList.Value[0] != null)
                    {
                        uploadedFile = popup.DocumentList.Value[0];
                    }
                }
                else
                {
                    DocumentAlternateUploadModel popup = (DocumentAlternateUploadModel)modelInstance;
                    if (popup != null && popup.Documents != null && popup.Documents.HasValue && popup.Documents.Value.ChildNodesCount > 0 && popup.Documents.Value[0] != null)
                    {
                        uploadedFile = popup.Documents.Value[0];
                    }
                }

                if (uploadedFile != null && uploadedFile.HasValue)
                {
                    assesmentReportDocumentModel = uploadedFile.Value;

                    // The technical document is looked up before anything is persisted. A missing
                    // configuration therefore stops the upload without leaving a template behind.
                    long technicalDocumentId = GetProcedureAssessmentReportTechnicalDocumentId();
                    if (technicalDocumentId == 0)
                    {
                        AddMessageToPanel(MessageType.Error, "No technical document is configured for procedure assessment reports.");
                        return new EmptyResult();
                    }

                    //Create print template
                    PDocPrintTemplateModel pDocPrintTemplateModel = new PDocPrintTemplateModel();
                    pDocPrintTemplateModel.CompanyCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    pDocPrintTemplateModel.Description.Value = assesmentReportDocumentModel.Description;
                    pDocPrintTemplateModel.Name.Value = assesmentReportDocumentModel.Name;
                    // This takes the first technical document returned for the procedure
                    // assessment report object type; an empty result was reported above, before
                    // anything was persisted.
                    pDocPrintTemplateModel.TechnicalDocumentId.Value = technicalDocumentId;
                    // Uploaded templates are registered as Word templates for assessment reports
                    // and never as the default template.
                    pDocPrintTemplateModel.Type.Value = PDocPrintTemplateTypeDataContract.WordTempplate; //Word template
                    pDocPrintTemplateModel.Target.Value = PDocTargetDataContract.ProcedureAssessmentReport;
                    pDocPrintTemplateModel.IsDefaultTemplate.Value = false;
                    // Persisting here comes first because the owner entry below reads the
                    // template's Id.
                    pDocPrintTemplateModel.Persist();

                    //Assign print template to document
                    NodeBase<OwnerModelValueNode> ownerList = new NodeBase<OwnerModelValueNode>();
                    OwnerModelValueNode ownerModelValueNode = new OwnerModelValueNode();
                    ownerModelValueNode.Value = new OwnerModel();
                    ownerModelValueNode.Value.Code.Value = pDocPrintTemplateModel.Id.Value.Value.ToString();
                    // The owner entry ties the uploaded document to the template by the template
                    // id as text plus the fixed owner type "PDocPrintTemplate".
                    ownerModelValueNode.Value.OwnerType.Value = "PDocPrintTemplate";

                    ownerList.AddChildNode(ownerModelValueNode);

                    // The file id joins the template's runtime type name and its name. For
                    // example, a template named Offer gives the full type name of
                    // PDocPrintTemplateModel followed by ".Offer".
                    assesmentReportDocumentModel.FileId.Value = string.Format("{0}.{1}", pDocPrintTemplateModel.GetType(), pDocPrintTemplateModel.Name.Value);
                    // Owners is replaced with the new one-entry list rather than added to, so the
                    // document's previous owners are dropped.
                    assesmentReportDocumentModel.Owners.Value = ownerList;
                    assesmentReportDocumentModel.Persist();

                    AddMessageToPanel(MessageType.Info, MarketplaceSentences.OfficeMessages.PDocPrintTemplateEditSaveSuccess.Value);

                    // The catalog may be unset before the first upload, so an empty node list is
                    // created before adding to it.
                    if (!base.Model.AssessmentReportCatalogs.HasValue)
                    {
                        base.Model.AssessmentReportCatalogs.Value = new NodeBase<PDocPrintTemplateModelValueNode>();
                    }
                    base.Model.AssessmentReportCatalogs.Value.AddChildNode(new PDocPrintTemplateModelValueNode(pDocPrintTemplateModel));

                    // The selector element is rebuilt so that it picks up the catalog entry added
                    // above before it is rendered.
                    InitializeReportTemplateElement();

                    using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                        _selReportTemplate.Render(htmlTextWriter);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Queries the office service for technical documents registered for the
        /// "ProcedureAssessmentReport" object type. The result 0 is the value the caller treats as
        /// "not configured", so a real id of 0 could not be told apart from a missing
        /// configuration.
        /// </summary>
        private long GetProcedureAssessmentReportTechnicalDocumentId()
        {
            TechnicalDocumentGetByObjectTypeResponseMessage replyMessage = null;

            // initalize service
            using (OfficeServiceClient offCli = new OfficeServiceClient())
            {
                // build the request
                TechnicalDocumentGetByObjectTypeRequestMessage getRequest = new TechnicalDocumentGetByObjectTypeRequestMessage(CurrentUserContext)
                {
                    ObjectType = "ProcedureAssessmentReport",
                };

                // make the service call
                replyMessage = offCli.TechnicalDocumentGetByObjectType(getRequest);
            }

            // The first matching item is used; an empty result list yields 0.
            if (replyMessage == null || replyMessage.QueryResult == null || replyMessage.QueryResult.Items == null || !replyMessage.QueryResult.Items.Any())
                return 0;
            // Which item is first depends on the order in which the service returns them.
            return replyMessage.QueryResult.Items.First().Id;
        }
    }
}
