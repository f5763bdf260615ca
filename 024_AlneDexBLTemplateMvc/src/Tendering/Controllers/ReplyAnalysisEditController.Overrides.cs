/*
 * Handles the reply analysis edit screen: merging results from the assessment popup, reloading and
 * deleting reply evaluations, resetting the questionnaire, and producing PDFs. Most actions write
 * HTML straight into the response through CreateHtmlTextWriter and a view element's Render, then
 * return EmptyResult, so no view is involved. The questionnaire PDF is streamed to the browser as
 * an attachment. The print PDF is stored in the archive, recorded as a document owned by the
 * current reply with MD5 and SHA1 hashes, and then opened through a redirect to the archive
 * retrieval URL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using static AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using System.Transactions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.IO;
using AlneDex.Archive.Client.Exceptions;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using iTextSharp.text.pdf;
using iTextSharp.text;
using System.Net.Mail;
using AlneDex.BLTemplate.Mvc.Extensions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Converters;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ActionResults;
using AlneDex.Services.Archive;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ReplyAnalysisEditController : ReplyAnalysisEditControllerGenerated
    {
        #region Overrides

        /// <summary>
        /// Merges the popup model stored under OnReplyAssessmentCommitedPopupModelKey back into
        /// this model and re-renders the assessments grid. If no popup model is found, the grid is
        /// still rendered from the current data.
        /// </summary>
        protected override ActionResult OnReplyAssessmentCommitedInternal()
        {
            var model = GetModelInstance<ReplyAssessmentEditModel>(OnReplyAssessmentCommitedPopupModelKey);

            if (model != null)
            {
                // An edited reply analysis replaces the current reply, so later actions on this
                // screen see the committed values.
                if (model.CurrentReplyAnalysis.HasValue)
                {
                    Model.CurrentReply.Value = model.CurrentReplyAnalysis.Value;
                }

                if (model.CurrentReplyAssessment.HasValue)
                {
                    // The assessments list node is created on first use so AddChildNode has a
                    // target; later commits append to the same list.
                    if (!Model.ReplyAssessments.HasValue)
                    {
                        Model.ReplyAssessments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAssessmentModelValueNode>();
                    }
                    Model.ReplyAssessments.Value.AddChildNode(model.CurrentReplyAssessment);
                }
            }

            // The grid element may not be built yet in this request, and Render needs it
            // initialized.
            if (_grdGridAssessments == null)
            {
                InitializeGridAssessmentsElement();
            }
            using (var wr = CreateHtmlTextWriter())
            {
                _grdGridAssessments.Render(wr);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Only the Assessment state changes anything here: it hides the create and remove buttons.
        /// With no state or any other state, the buttons keep their current visibility.
        /// </summary>
        private void UpdateButtonsVisibility()
        {
            if (Model.ProcedureRequestState.HasValue)
            {
                var state = Model.ProcedureRequestState.Value;

                if (state == ProcedureRequestStateDataContract.Assessment)
                {
                    _btnRemoveSelectedGen.IsVisible = new BooleanValueWrapper(false);
                    _btnCreateGen.IsVisible = new BooleanValueWrapper(false);
                }
            }
        }

        /// <summary>
        /// Reloads the evaluations owned by the current reply and renders the evaluation field set.
        /// The owner is identified by type "ReplyAnalysis" and by the reply's unique identifier. If
        /// the service returns null, Evaluations keeps its previous value.
        /// </summary>
        protected override ActionResult RefreshEvalGridInternal()
        {
            using (var service = new TenderingSupportServiceClient())
            {
                ReplyEvaluationSearchRequestMessage requestMessage = new ReplyEvaluationSearchRequestMessage(CurrentUserContext)
                {
                    QueryParameters = new ReplyEvaluationSearchQueryParametersDataContract()
                    {
                        OwnerCode = Model.CurrentReply.Value.UniqueIdentifier.Value
                        ,
                        OwnerType = "ReplyAnalysis"
                    }
                };

                var response = service.ReplyEvaluationSearch(requestMessage);

                if (response != null)
                {
                    Model.Evaluations.Value = TenderingSupportModelsAdapter.Transform(null, response.QueryResult);
                }
            }



            // The selection node is created if missing so that clearing it below cannot fail on
            // the first call.
            if (Model.SelectedEvaluations.Value == null)
            {
                Model.SelectedEvaluations.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            }
            // The selection is emptied after every reload, because ids chosen before may no longer
            // exist in the grid, as happens after RemoveSelectedEvaluationsInternal deletes them.
            Model.SelectedEvaluations.Value.ClearChildNodes();

            // The element is rebuilt so the rendered field set reflects the new Evaluations and
            // the empty selection.
            InitializeReplyEvaluationP2GenElement();

            using (var wr = CreateHtmlTextWriter())
            {
                _fdsReplyEvaluationP2Gen.Render(wr);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Deletes all selected evaluations in a single service request. At least one selected id
        /// is required, otherwise only a validation message is shown. A null response or Success of
        /// false shows an error, and the grid is left as it was.
        /// </summary>
        protected override ActionResult RemoveSelectedEvaluationsInternal()
        {
            if (Model.SelectedEvaluations.HasValue && Model.SelectedEvaluations.Value.ChildNodesCount > 0)
            {
                using (var service = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    DeleteReplyEvaluationRequestMessage requestMessage = new DeleteReplyEvaluationRequestMessage(CurrentUserContext);
                    requestMessage.ReplyEvaluations2Delete = new CustomListDataContract<long>();
                    // Each selected node holds an evaluation id. For example, selected nodes with
                    // values 5 and 9 become the list [5, 9].
                    requestMessage.ReplyEvaluations2Delete.AddRange(Model.SelectedEvaluations.Value.Select(e => e.Value.Value));

                    var response = service.DeleteReplyEvaluation(requestMessage);

                    if (response != null && response.Success)
                    {
                        AddMessageToPanel(MessageType.Informational, TenderingSupportMessages.ReplyEvaluationDeletedSuccessfully.Value);

                        // Called for its side effect: it writes the refreshed grid HTML and clears
                        // the selection. Its EmptyResult is discarded.
                        RefreshEvalGridInternal();
                    }
                    else
                    {
                        AddMessageToPanel(MessageType.Error, TenderingSupportMessages.ReplyEvaluationDeletedError.Value);
                    }
                }
            }
            else
            {
                AddMessageToPanel(MessageType.Error, TenderingSupportMessages.ReplyEvaluationSelectionValidation.Value);
            }

            return new EmptyResult();
        }


        /// <summary>
        /// Used to reset the questionnaire in a language mode change.
        /// </summary>
        private void ResetQuestionnaire()
        {
            // The questionnaire model is disposed and both model keys are cleared, so the next
            // access builds the questionnaire again. If the controller has no model, nothing is
            // changed.
            var controller = GetQuestionnaireController();
            if (controller.Model != null)
            {
                controller.Model.Dispose();
                controller.ModelKey = null;
                this.Model.QuestionnaireModelKey.Value = null;
            }
        }

        public override ActionResult SwitchLanguageForUrl(string languageCode, string currentUrl)
        {
            // The base switch runs first, and the questionnaire is then reset so it is rebuilt in
            // the new language.
            var result = base.SwitchLanguageForUrl(languageCode, currentUrl);
            ResetQuestionnaire();
            return result;
        }

        public override ActionResult ToggleHighContrastMode()
        {
            // As with the language switch, the questionnaire is rebuilt after the display mode
            // changes.
            var result = base.ToggleHighContrastMode();
            ResetQuestionnaire();
            return result;
        }

        /// <summary>
        /// Sends the client to the archive retrieval URL for the document id posted in
        /// DownloadDocumentDocumentId, instead of serving the file bytes from here.
        /// </summary>
        protected override ActionResult DownloadDocumentInternal()
        {

            using (var wr = CreateHtmlTextWriter())
            {
                WriteRedirectToUrl(wr, ArchiveHelper.GetRetrieveFileURL((long)DownloadDocumentDocumentId.Value), true, false, false);
            }
            return new EmptyResult();
        }

        protected override ActionResult DownloadQuestionnaireInternal()
        {
            GetQuestionnairePDFDocument();

            return new EmptyResult();
        }

        /// <summary>
        /// Renders the questionnaire in the Print perspective, converts the HTML to PDF with
        /// translations, and writes the bytes to the response as an attachment. Only
        /// ArchiveClientException is caught: it is logged, an error message is added to the panel,
        /// and null is returned.
        /// </summary>
        private DocumentModel GetQuestionnairePDFDocument()
        {
            this.InitializeElements();

            try
            {
                byte[] gerarDocumento = null;

                DocumentModel documentModel = new DocumentModel();

                var controller = this.GetQuestionnaireController();
                // The current perspective is saved here and restored after conversion, so the
                // screen goes back to its previous mode once the print HTML is built.
                DataSheetManagerPerspectiveEnum currentPerspective = controller.DataSheetCurrentPerpective;
                controller.DataSheetCurrentPerpective = DataSheetManagerPerspectiveEnum.Print;
                controller.InitializeDataSheetPrintElement();

                using (Html2PdfConverter translatedDoc = new Html2PdfConverter(this.Request, this.ControllerContext, this.ViewData, false))
                {
                    _incQuestionnaire.ViewMode = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementViewMode.ReadOnly;
                    translatedDoc.AddToBody(controller.GetPrintQuestionnaireHTML(null, DataSheetManagerPerspectiveEnum.Print, false));
                    // Screen codes used by the questionnaire are merged into this controller's
                    // list, with duplicates skipped, before the PDF is generated with
                    // translations.
                    foreach (var screenCode in controller.IncludedScreenCodes)
                    {
                        IncludedScreenCodes.AddIfNew(screenCode);
                    }

                    gerarDocumento = translatedDoc.getPDFByteArrayWithTranslations(GetTranslationResourcePath());
                }

                controller.DataSheetCurrentPerpective = currentPerspective;

                // The name comes from the reply's unique identifier with dots replaced by
                // underscores. For example, "R.2.7" becomes "R_2_7.pdf".
                string filename = this.Model.CurrentReply.Value.UniqueIdentifier.Value.Replace(".", "_") + ".pdf";


                Response.ContentType = "application/pdf";
                Response.AddHeader("Content-Disposition", "attachment; filename=" + filename);
                Response.BinaryWrite(gerarDocumento);
                // Response.End stops further processing of the request after the PDF bytes are
                // written.
                Response.End();

                return documentModel;
            }
            catch (ArchiveClientException ex)
            {
                LogHelper.Instance.Error(ex);

                AddMessageToPanel(MessageType.Error, TenderingMessages.ArchiveStoringFileGenericError.Value);

                return null;
            }
        }

        /// <summary>
        /// Stores the PDF bytes in the archive and reads back the stored file's MD5 and SHA1
        /// hashes. It then creates document metadata using the byte length as the size, attaches
        /// the current reply as owner, persists the document and returns its id. The current reply
        /// and pdfCode must be non-null.
        /// </summary>
        private long PrintByteArrayToFile(string filename, string fileDescription, out DocumentModel document, byte[] pdfCode)
        {
            ClientArchive archive = new ClientArchive();

            string pdfFileCode = archive.StoreFileFromByteArr(filename, pdfCode);
            string fileMD5 = archive.GetFileHash(pdfFileCode, SignatureHelperHashType.MD5);
            string fileSHA1 = archive.GetFileHash(pdfFileCode, SignatureHelperHashType.SHA1);

            document = DocHelper.CreateDocument(filename,
            fileDescription,
            this.CurrentUserContext.CurrentAppUserId,
            this.CurrentUserContext.UserCode,
            fileSHA1,
            fileMD5,
            pdfCode.Length,
            "File", 0);

            OwnerModel ownerModel = new OwnerModel();
            // The owner type is "ReplyAnalysis", and the code is the reply's identifier.
            ownerModel.OwnerType.Value = "ReplyAnalysis";
            ownerModel.Code.Value = this.Model.CurrentReply.Value.UniqueIdentifier.Value;
            document.Owners.Value = new NodeBase<OwnerModelValueNode>();
            document.Owners.Value.AddChildNode(new OwnerModelValueNode(ownerModel));

            // The archive file code is set both on the document and on its File part, so the two
            // refer to the same stored file.
            document.FileId.Value = pdfFileCode;
            
            document.File.Value.FileId.Value = pdfFileCode;

            // The persisted document returned here carries the Id that is read below.
            document = DocHelper.PersistDocument(document);

            return document.Id.Value.Value;
        }

        /// <summary>
        /// Builds the main form in Edit mode before the PDF is created. It then stores the PDF and
        /// redirects to it. The file name is built from the reply identifier, as for the
        /// questionnaire, and the reply's Reference is used as the description.
        /// </summary>
        protected override ActionResult PrintInternal(FormCollection frmData)
        {
            this.InitializeMainFormElement();
            _frmMainFormTblMainTable.ViewMode = MVCViewElementViewMode.Edit;
            DocumentModel document = new DocumentModel();

            try
            {
                long pdfFileId = PrintRequestToFile(this.Model.CurrentReply.Value.UniqueIdentifier.Value.Replace(".", "_") + ".pdf", this.Model.CurrentReply.Value.Reference.Value, out document);

                // A redirect is written only for a positive id. Otherwise the response body stays
                // empty.
                if (pdfFileId > 0)
                {
                    using (var wr = CreateHtmlTextWriter())
                    {
                        WriteRedirectToUrl(wr, ArchiveHelper.GetRetrieveFileURL((long)pdfFileId), true, false, false);
                    }
                }



            }
            catch (ArchiveClientException ex)
            {
                // An archive failure is logged and reported on the message panel. Other exceptions
                // are not caught here.
                LogHelper.Instance.Error(ex);

                AddMessageToPanel(MessageType.Error, TenderingMessages.ArchiveStoringFileGenericError.Value);
            }

            return new EmptyResult();
        }


        /// <summary>
        /// Produces the PDF bytes with CreatePDF and passes them to PrintByteArrayToFile, which
        /// stores them and returns the persisted document id.
        /// </summary>
        public long PrintRequestToFile(string filename, string fileDescription,out DocumentModel document)
        {
            byte[] pdfCode = CreatePDF();
            return PrintByteArrayToFile(filename, fileDescription, out document, pdfCode);
        }


        /// <summary>
        /// Works like PrintByteArrayToFile, but appends ".pdf" to the given name, attaches no
        /// owner, and returns the persisted document rather than its id. For example, "X" is stored
        /// as "X.pdf".
        /// </summary>
        private DocumentModel CreatePdfDocument(string filename, string fileDescription, byte[] pdfCode)
        {
            DocumentModel document;

            ClientArchive archive = new ClientArchive();

            string pdfFileCode = archive.StoreFileFromByteArr(filename + ".pdf", pdfCode);
            string fileMD5 = archive.GetFileHash(pdfFileCode, SignatureHelperHashType.MD5);
            string fileSHA1 = archive.GetFileHash(pdfFileCode, SignatureHelperHashType.SHA1);

            document = DocHelper.CreateDocument(filename + ".pdf",
            fileDescription,
            this.CurrentUserContext.CurrentAppUserId,
            this.CurrentUserContext.UserCode,
            fileSHA1,
            fileMD5,
            pdfCode.Length
            , "File", 0);


            document.FileId.Value = pdfFileCode;
            document.File.Value.FileId.Value = pdfFileCode;

            document = DocHelper.PersistDocument(document);

            return document;
        }
        #endregion
    }
}
