/*
 * Serves the asynchronous actions of an award edit screen. Each action updates the shared Model or
 * the current award, rebuilds the view elements it affects, and writes their markup through
 * CreateHtmlTextWriter, then returns EmptyResult. The attachment actions add, remove and re-render
 * the documents kept in Model.CurrentObjectionDecisionDocuments. Cancelling takes two calls:
 * CancelAwardInternal validates with the tendering service and opens a dialog, and CancelInternal
 * records the action, sends the cancel request and redirects. CheckAwardCreationStateInternal asks
 * the service about award creation and redirects once creation has finished inside its time
 * window.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        #region Properties
        /// <summary>
        /// Setting the step also copies the step's unique identifier into the current award's
        /// ActionTypeUniqueIdentifier, so the award carries the step it is edited under. When no
        /// award is loaded, only the base step changes.
        /// </summary>
        public override StepMetaDataModel CurrentStep
        {
            get
            {
                return base.CurrentStep;
            }
            set
            {
                base.CurrentStep = value;

                if (_currentAward != null)
                {
                    _currentAward.ActionTypeUniqueIdentifier.Value = value.UniqueIdentifier.Value;
                }
            }
        }

        /// <summary>
        /// Exposes the award as the current document, so code that works on CurrentDocument works
        /// on the award. This includes the cancel request and the creation-state check below.
        /// </summary>
        public override IProcedureDocumentModel CurrentDocument
        {
            get
            {
                return _currentAward;
            }
        }
        #endregion
        #region Final Report EON Documents Actions

        /// <summary>
        /// Rebuilds only the document row. ShowHideActions runs after the rebuild and before the
        /// row is written.
        /// </summary>
        private void RefreshFinalReportDocumentsGrid()
        {
            InitializeFinalReportDocumentTableDocumentRowElement();
            ShowHideActions();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _tblFinalReportDocumentTableTrDocumentRow);
            }
        }
        #endregion

        #region Final Report Actions
        /// <summary>
        /// Rebuilds the whole final report area: both tables and four rows. They are written in the
        /// same order they are initialized, and ShowHideActions runs between the two phases.
        /// </summary>
        private void RefreshFinalReportArea()
        {
            InitializeFinalReportTemplateTableElement();
            InitializeFinalReportDocumentTableElement();
            InitializeFinalReportDocumentTableDocumentRowElement();
            InitializeFinalReportDocumentTableRowFinalReportButtonsElement();
            InitializeFinalReportDocumentTableActionsRowElement();
            InitializeFinalReportDocumentTableAnnouncementFinalReportElement();
            ShowHideActions();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _tblFinalReportTemplateTable.Render(writer);
                _tblFinalReportDocumentTable.Render(writer);
                WriteRow(writer, _tblFinalReportDocumentTableTrDocumentRow);
                WriteRow(writer, _tblFinalReportDocumentTableTrRowFinalReportButtons);
                WriteRow(writer, _tblFinalReportDocumentTableTrActionsRow);
                WriteRow(writer, _tblFinalReportDocumentTableTrAnnouncementFinalReport);
            }
        }
        #endregion
        #region Attachments

        protected override ActionResult AttachAttachmentsInternal()
        {
            // The popup model is expected to be either a DocumentAlternateUploadModel or a
            // DocumentUploaderModel. Any other type fails the cast in the else branch.
            MVCInstanceModelBase model = GetModelInstance<MVCInstanceModelBase>(AttachAttachmentsPopupModelKey);

            NodeBase<DocumentModelValueNode> uploadedDocuments = new NodeBase<DocumentModelValueNode>();

            DocumentModel itemDocument = null;
            if (model is DocumentAlternateUploadModel)
            {
                var castedModel = (DocumentAlternateUploadModel)model;
                foreach (var item in castedModel.Documents.Value)
                {
                    itemDocument = item.Value;
                    // Each uploaded item is converted by GetDocument using its SaveToCompanyDocs
                    // flag. Because .Value.Value is read, that flag must be set on every item.
                    uploadedDocuments.AddChildNode(new DocumentModelValueNode(GetDocument(itemDocument, itemDocument.SaveToCompanyDocs.Value.Value)));
                }
            }
            else
            {
                var castedModel = (DocumentUploaderModel)model;
                foreach (var item in castedModel.DocumentList.Value)
                {
                    itemDocument = item.Value;
                    uploadedDocuments.AddChildNode(new DocumentModelValueNode(GetDocument(itemDocument, itemDocument.SaveToCompanyDocs.Value.Value)));
                }
            }
            // Creates the collection on first use so the add loop below always has a target.
            if (!Model.CurrentObjectionDecisionDocuments.HasValue)
            {
                Model.CurrentObjectionDecisionDocuments.Value = new NodeBase<DocumentModelValueNode>();
            }
            // If the popup held no documents, the attachments table is not re-rendered and nothing
            // is written.
            if (uploadedDocuments.ChildNodesCount > 0)
            {
                foreach (var item in uploadedDocuments)
                {
                    Model.CurrentObjectionDecisionDocuments.Value.AddChildNode(item);
                }

                return RefreshAttachmentsInternal();
            }
            return new EmptyResult();
        }

        protected override ActionResult RemoveFileInternal()
        {
            if (RemoveFileDocumentId != null)
            {
                // Finds the entry whose Id matches RemoveFileDocumentId. If none matches, the
                // method falls through to an empty result without rendering. SingleOrDefault
                // throws if two entries share the same id.
                DocumentModelValueNode itemToRemove = Model.CurrentObjectionDecisionDocuments.Value.SingleOrDefault(item =>item.Value.Id.Value == RemoveFileDocumentId.Value);

                if (itemToRemove != null)
                {
                    Model.CurrentObjectionDecisionDocuments.Value.RemoveChildNode(itemToRemove);

                    return RefreshAttachmentsInternal();
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// The markup is written through the writer, not through the returned result, so callers
        /// return this EmptyResult unchanged.
        /// </summary>
        protected override ActionResult RefreshAttachmentsInternal()
        {
            InitializeAwardAttachmentsTableElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _tblAwardAttachmentsTable.Render(writer);
            }

            return new EmptyResult();
        }

        protected override ActionResult DownloadFileInternal()
        {
            Boolean resultOk = true;
            MessageType messageType = MessageType.Information;
            String message = null;

            // When the document is not available, the message type and text set by
            // DocumentAvailableWithMessage go to the message panel. Otherwise a redirect to the
            // archive retrieve URL is written. DownloadFileDocumentId must have a value for that
            // branch.
            resultOk = DocHelper.DocumentAvailableWithMessage(DownloadFileDocumentId, null, out messageType, out message, false, false);
            if (!resultOk)
            {
                AddMessageToPanel(messageType, message);
            }
            else
            {
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    WriteRedirectToUrl(writer, Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL( DownloadFileDocumentId.Value, false, false), true, false, false);
                }
            }

            return new EmptyResult();
        }
        #endregion

        #region Cancel Award

        protected override ActionResult CancelAwardInternal()
        {

            // While the award is under a confirm process, a warning is shown and nothing is
            // validated. A missing flag counts as false.
            if (Model.CurrentAward.Value.UnderConfirmProcess.GetValueOrDefault(false))
            {
                AddMessageToPanel(MessageType.Warning, new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                {
                    ScreenCode = "BusinessLine.Tendering.AwardEdit.spnWarnigMessage3",
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ViewControlText,
                    DefaultValue = new StringValueWrapper("This award is under confirm process. Please wait a few minutes until it is finished.")
                }.Value);

                return new EmptyResult();
            }

            using (var outputWriter = CreateHtmlTextWriter())
            {
                AwardCancelValidationResponseMessage response;
                // The service client is disposed before the response is examined. Only the award
                // identifier and PPI are sent for validation.
                using (var client = new TenderingServiceClient())
                {
                    AwardCancelValidationRequestMessage validationRequestMessage = new AwardCancelValidationRequestMessage(CurrentUserContext)
                    {
                        AwardUniqueIdentifier = Model.CurrentAward.Value.UniqueIdentifier.Value,
                        PPI = Model.CurrentAward.Value.PPI.Value
                    };
                    response = client.AwardCancelValidation(validationRequestMessage);
                }

                // No cancellation happens at this step. A valid response only opens the dialog; an
                // invalid one shows the service's error message as a warning.
                if (response.Valid)
                {
                    OpenModalDialogCancelAward();
                }
                else
                {
                    AddMessageToPanel(MessageType.Warning, response.ErrorMessage);
                }

                return new EmptyResult();
            }
        }

        protected override ActionResult CancelInternal(FormCollection frmData)
        {
            // The AwardCancel action is recorded before the service call. The request then carries
            // the award identifier, plus the current document and step converted through
            // ProcedureProfileModelsAdapter.
            OnDocumentExecutedAction(ActionTypeName.AwardCancel);

            using (var client = new TenderingServiceClient())
            {
                AwardCancelRequestMessage cancelRequestMessage = new AwardCancelRequestMessage(CurrentUserContext)
                {
                    AwardUniqueIdentifier = Model.CurrentAward.Value.UniqueIdentifier.Value,
                    Document = ProcedureProfileModelsAdapter.Transform(CurrentDocument),
                    CurrentStep = ProcedureProfileModelsAdapter.Transform(CurrentStep)
                };

                client.AwardCancel(cancelRequestMessage);
            }

            // After the cancel call returns, the page is redirected to the current step for the
            // same award.
            RedirectToStep(Model.CurrentStep.Value, Model.CurrentAward.Value.UniqueIdentifier.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// The dialog element is built only the first time it is needed. Later calls reuse it.
        /// </summary>
        private void OpenModalDialogCancelAward()
        {
            if (_mdboxCancelAwardDialog == null)
            {
                InitializeCancelAwardDialogElement();
            }

            MVCViewElementOpenModalDialogBoxTrigger outputTrigger = new MVCViewElementOpenModalDialogBoxTrigger()
            {
                ModalDialogId = _mdboxCancelAwardDialog.ClientId,
                WrapWithScriptTags = true
            };

            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
                _mdboxCancelAwardDialog.Render(htmlWriter);

                // The dialog markup is written first, followed by a script trigger named
                // openCancelAwardDialog that opens it by ClientId. WrapWithScriptTags makes the
                // trigger come out as a script block.
                outputTrigger.Render(_mdboxCancelAwardDialog, htmlWriter, "openCancelAwardDialog");
            }
        }
        #endregion

        #region Change Award Type Actions

        protected override ActionResult ChangedAwardTypeInternal()
        {
            // The chosen type is stored on the award before the lot selection area is rebuilt and
            // rendered.
            Model.CurrentAward.Value.AwardType.Value = ChangedAwardTypeOption;

            InitializeLotSelectionAreaElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _divLotSelectionArea.Render(writer);
            }

            return new EmptyResult();
        }
        #endregion

        #region Award Creation Actions

        protected override ActionResult CheckAwardCreationStateInternal()
        {
            // The base check runs first. The service is then asked about the award by its numeric
            // Id, which must have a value.
            base.CheckAwardCreationStateInternal();

            using (var client = new TenderingServiceClient())
            {
                var request = new CheckAwardCreationStateRequestMessage(CurrentUserContext)
                {
                    AwardId = Model.CurrentAward.Value.Id.Value.Value
                };
                // Adds business transaction process info to the request from the buyer side, using
                // the current document (the award).
                AlneDex.BLTemplate.Mvc.ProcedureProfile.ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(request, ProcedureOriginSideDataContract.Buyer, CurrentDocument, null);

                var response = client.CheckAwardCreationState(request);

                Model.AwardCreationTimeWindowExpired.Value = response.AwardCreationTimeWindowExpired;
                // Creation counts as finished when the service says so or when the time window has
                // expired. For example, finished=false with expired=true gives finished=true and
                // expired=true, while finished=true with expired=false gives finished=true and
                // expired=false.
                Model.AwardCreationFinished.Value = response.AwardCreationFinished ? true : Model.AwardCreationTimeWindowExpired.Value;
            }

            // Only a finish inside the time window shows the success message and redirects. An
            // expired window only sets the two flags, and the page stays as it is.
            if (Model.AwardCreationFinished.Value.Value && !Model.AwardCreationTimeWindowExpired.Value.Value)
            {
                AddMessageToPanel(MessageType.Information, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AwardCreationFinishedSuccess.Value);
                RedirectToStep(Model.CurrentStep.Value, Model.CurrentAward.Value.UniqueIdentifier.Value);
            }

            return new EmptyResult();
        }
        #endregion

    }
}
