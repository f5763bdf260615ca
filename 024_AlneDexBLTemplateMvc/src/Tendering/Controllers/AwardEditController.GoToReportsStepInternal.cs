/*
 * Drives the final-report steps of the award editing screen: moving to the reports step, creating
 * a report from a chosen template, downloading it and recording a signed copy uploaded through a
 * popup. Every action here returns an EmptyResult and reports back through panel messages or HTML
 * written to a text writer created for that call. Creating and signing both run
 * ValidateFinalReportCreation first, which checks the award, the objections due date and any
 * pending objection decisions. The signing path builds the uploaded document node through
 * UpdateDocumentModel, which refreshes it from the documents service.
 */
using System;
using System.Linq;

using System.Web;
using System.Web.Mvc;
using System.Web.UI;


using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Community.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Support;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Contracts;
using AlneDex.Services.Marketplace.Contracts.DataTransferObjects;
using AlneDex.Services.Marketplace.Contracts.Documents;
using AlneDex.Services.Marketplace.Contracts.Integration;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        protected override ActionResult GoToReportsStepInternal(FormCollection frmData)
        {
            // The posted form is handed straight to StepManagerGoToDorviFen, with no checks in
            // this method.
            return StepManagerGoToDorviFen(frmData);
        }


        protected override ActionResult OnCreateFromTemplateFinalReportButtonChangedInternal(FormCollection frmData)
        {
            // A change of template selection only re-renders the final-report area; nothing is
            // saved here.
            RefreshFinalReportArea();
            return new EmptyResult();
        }


        protected override ActionResult CreateFinalReportInternal()
        {
            // If IsAssessementFinished(false) returns false, creation stops here and this method
            // adds no message of its own.
            if (!IsAssessementFinished(false))
            {
                return new EmptyResult();
            }

            // This block applies only when the assessment state is Assessed and
            // IsAutomaticallyOpen holds an explicit false at both nullable levels.
            if (Model.AssessmentState.HasValue && Model.AssessmentState.Value == OpeningPhaseAssessmentStateDataContract.Assessed && Model.IsAutomaticallyOpen != null && Model.IsAutomaticallyOpen.HasValue && !Model.IsAutomaticallyOpen.Value.Value)
            {
                // Blocks creation when the request is not single-phase and finishing the
                // assessment is mandatory. A missing SinglePhaseRequest counts as not
                // single-phase, and a missing outer MandatoryFinishAssessment counts as mandatory,
                // so both unset gives the warning. If MandatoryFinishAssessment has an outer value
                // but an empty inner one, the request is not blocked.
                if (
                    ((Model.SinglePhaseRequest.HasValue && Model.SinglePhaseRequest.Value.HasValue && Model.SinglePhaseRequest.Value.Value) == false)
                    &&
                    ((Model.MandatoryFinishAssessment.HasValue == false || (Model.MandatoryFinishAssessment.Value.HasValue && Model.MandatoryFinishAssessment.Value.Value)))
                    )
                {

                    AddMessageToPanel(MessageType.Warning, BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.FinishAssessmentAwardValidation.Value);
                    return new EmptyResult();
                }

            }


            // The same award and objection checks as the signing action, run only after the
            // assessment-state checks.
            if (!ValidateFinalReportCreation())
            {
                return new EmptyResult();
            }

            // A new report is printed only when none exists yet. FinalReportCreated is read
            // through both nullable levels without checks, so it is assumed to be set.
            if (!Model.FinalReportCreated.Value.Value)
            {

                // A template has to be selected before printing, otherwise the user gets a warning
                // and nothing is saved.
                if (!CreateFinalReportSelectedTemplate.HasValue)
                {
                    AddMessageToPanel(MessageType.Warning, BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AwardEditSelectTemplate.Value);
                    return new EmptyResult();
                }

                // Prints with the selected template for the Assessment target. If it returns
                // false, the method stops before saving.
                if (!PrintAward(CreateFinalReportSelectedTemplate.Value, AlneDex.Services.Marketplace.Contracts.Office.PDocTargetDataContract.Assessment))
                {
                    return new EmptyResult();
                }

            }

            // Save runs whether a report was printed now or already existed.
            Save(false, false);

            // Both tables are rebuilt from the current model and then rendered into one writer,
            // the documents table first and then the templates table.
            InitializeFinalReportDocumentTableElement();
            InitializeFinalReportTemplateTableElement();
            using (HtmlTextWriter h = CreateHtmlTextWriter())
            {
                _tblFinalReportDocumentTable.Render(h);
                _tblFinalReportTemplateTable.Render(h);
            }
            return new EmptyResult();

        }


        protected override ActionResult DownloadFinalReportInternal()
        {

            // A download is allowed only if an id is present and DocHelper reports the document as
            // available.
            bool canDownload = true;
            MessageType messageType = default(MessageType);
            string messageProperty = null;
            if (DownloadFinalReportId.HasValue)
            {
                canDownload = DocHelper.DocumentAvailableWithMessage(DownloadFinalReportId.Value, null, out messageType, out messageProperty);
            }
            else
            {
                // Without an id, messageType keeps its default and messageProperty stays null, and
                // those values are what the panel message receives.
                canDownload = false;
            }
            if (!canDownload)
            {
                AddMessageToPanel(messageType, messageProperty);
                return new EmptyResult();
            }

            using (HtmlTextWriter h = this.CreateHtmlTextWriter())
            {
                // Instead of streaming the file, the response writes a redirect to the archive's
                // retrieve URL for the document.
                WriteRedirectToUrl(h, ArchiveHelper.GetRetrieveFileURL(DownloadFinalReportId.Value, false, false, null));
            }

            return new EmptyResult();
        }


        protected override ActionResult OnFinalReportSignedInternal()
        {

            // Recording a signed report needs the same validation as creating one.
            if (!ValidateFinalReportCreation())
            {
                return new EmptyResult();
            }

            // Reads the uploader popup's model stored under OnFinalReportSignedPopupModelKey.
            DocumentUploaderModel popupModel = GetModelInstance<DocumentUploaderModel>(OnFinalReportSignedPopupModelKey);

            DocumentModelValueNode uploadedFinalReportFile = UpdateDocumentModel(popupModel);

            // Replaces the whole final-report document list with a new root that holds only the
            // uploaded file, so any documents listed before are dropped.
            Model.FinalReportDocuments.Value = new NodeBase<DocumentModelValueNode>();
            Model.FinalReportDocuments.Value.AddChildNode(uploadedFinalReportFile);

            InitializeFinalReportDocumentElement();
            using (HtmlTextWriter h = this.CreateHtmlTextWriter())
            {
                _grdFinalReportDocument.Render(h);
            }

            AddMessageToPanel(MessageType.Information, BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AwardEditFinalReportSignedSuccess.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Gathers the ids of every uploaded node and fetches those documents in one service call.
        /// If any items come back, the first returned item is merged into the first node, which is
        /// then returned. The method returns null when DocumentList is null or the service returns
        /// nothing.
        /// </summary>
        private DocumentModelValueNode UpdateDocumentModel(DocumentUploaderModel popupModel)
        {
            DocumentModelValueNode docModelVNode = null;

            CustomList<long> documentIdList = new CustomList<long>();

            if (popupModel.DocumentList != null)
            {

                foreach (DocumentModelValueNode item in popupModel.DocumentList.Value)
                {
                    // Each node's Id is unwrapped without a check, so every uploaded node must
                    // carry an id.
                    long? value = item.Value.Id.Value;
                    documentIdList.Add(value.Value);
                }

                // The using block disposes the service client once the lookup and the merge are
                // done.
                using (Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient())
                {
                    Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentsByIdRequestMessage getDocumentsByIdMessage = new Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentsByIdRequestMessage(this.CurrentUserContext);
                    getDocumentsByIdMessage.IdList = new EntityIdListDataRecord(documentIdList);
                    Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentsByIdResponseMessage response = client.GetDocumentsById(getDocumentsByIdMessage);
                    if (response != null && response.QueryResult != null && response.QueryResult.Items != null && response.QueryResult.Items.Any())
                    {
                        docModelVNode = popupModel.DocumentList.Value.FirstOrDefault();
                        if (docModelVNode != null)
                        {
                            // Transform combines the popup's node value with the service record,
                            // and its result replaces the node's value.
                            docModelVNode.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(docModelVNode.Value, response.QueryResult.Items[0]);
                        }
                    }
                }
            }

            return docModelVNode;
        }




        /// <summary>
        /// Runs three checks in order and stops at the first failure: IsValidAward(true, false,
        /// true), then the preliminary report objections due date, then pending objection
        /// decisions.
        /// </summary>
        private bool ValidateFinalReportCreation()
        {
            if (!IsValidAward(true, false, true))
            {
                return false;
            }

            if (this.Model.CurrentAward.Value.PreliminarReportObjectionsDueDate.HasValue)
            {
                // The due date is compared with UtcNow. For example, a due date one hour ahead
                // gives the warning and returns false, and a due date already past lets the checks
                // continue.
                if (this.Model.CurrentAward.Value.PreliminarReportObjectionsDueDate.Value.Value > DateTime.UtcNow)
                {
                    AddMessageToPanel(MessageType.Warning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AwardEditPreliminaryReportObjectionsDateNotExpired.Value);
                    return false;
                }
            }

            if (this.Model.MandatoryToReplyAllObjections.HasValue && this.Model.MandatoryToReplyAllObjections.Value.HasValue)
            {
                if (this.Model.MandatoryToReplyAllObjections.Value.Value)
                {
                    // An objection counts as pending when its state is missing at either nullable
                    // level or equals Pending.
                    bool hasPendingObjectionsForDecision = this.Model.ReceivedObjections.HasValue
                                                            && this.Model.ReceivedObjections.Value.HasChildNodes
                                                            && this.Model.ReceivedObjections.Value.ChildNodes.Any(item => item.Value.State.HasValue == false || item.Value.State.Value.HasValue == false || item.Value.State.Value.Value == ObjectionDecisionStateDataContract.Pending);

                    if (hasPendingObjectionsForDecision)
                    {
                        this.AddMessageToPanel(MessageType.Warning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AwardEditHasPendingObjectionDecisions.Value);
                    }
                    // When replies are mandatory, the result is false exactly when a pending
                    // objection exists. When the flag is false or unset, the method falls through
                    // to true.
                    return !hasPendingObjectionsForDecision;
                }
            }

            return true;
        }
    }
}
