/*
 * Code in this part of the reply edit controller collects the signature ids of the current reply's
 * documents and checks them through DocHelper. When that check fails, it re-renders the envelopes
 * table and shows the returned message. After a signing popup finishes, it reloads the signed
 * documents from the documents service, writes them back into the matching reply documents, stores
 * a typed message in a temporary archive file, and refreshes the toolbars, the envelopes table and
 * the message panel. It also copies the current reply through the tendering service once the view
 * model saves, and it reloads the edit model from that service after clearing the reply and
 * division state. All of these methods work on the shared Model and render _tblTblEnvelopesMain
 * only after initializing it.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.Marketplace.Models;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Enums;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Model;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Messages;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Messages;
using System.Collections.Generic;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Model.Tendering;
using AlneDex.Archive.Client.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Services.Marketplace.Contracts.Marketplace;
using AlneDex.Archive.Client;
using System.Text;
using AlneDex.DataSheetManager.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;
using AlneDex.BusinessItemLibrary.MVC;
using System.Linq;
using AlneDex.Mvc.Marketplace.DataSheet.Controllers;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using System.Web.Configuration;
using System.Web.Mvc;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureReplyEditController : ProcedureReplyEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Returns true when no reply document carries signatures, or when
        /// DocHelper.SignaturesValidWithMessage accepts the collected ids. Returns false only when
        /// signatures exist and that check fails; in that case the envelopes table is rendered
        /// again and the returned message is added to the panel.
        /// </summary>
        private bool CheckSignaturesAvailability()
        {
            // Ids are appended in the order they are found across envelopes, items and documents,
            // and duplicates are not removed.
            var signaturesIdList = new CustomListDataContract<long>();

            bool result = true;
            // Envelopes and their item lists are read without HasValue checks, so the current
            // reply must already be loaded; only each item's document list is guarded.
            foreach (var envelope in Model.CurrentReply.Value.ReplyEnvelopes.Value)
            {
                foreach (var envelopeItem in envelope.Value.Items.Value)
                {
                    if (envelopeItem.Value.Documents.HasValue)
                    {
                        foreach (var envelopeItemDoc in envelopeItem.Value.Documents.Value)
                        {
                            // A document contributes ids only when its original document exists,
                            // has a Signatures value and that value has child nodes; otherwise it
                            // is skipped.
                            if (envelopeItemDoc.Value.OriginalDocumentAux.HasValue && envelopeItemDoc.Value.OriginalDocumentAux.Value.Signatures.HasValue && envelopeItemDoc.Value.OriginalDocumentAux.Value.Signatures.Value.HasChildNodes)
                            {
                                signaturesIdList.AddRange(envelopeItemDoc.Value.OriginalDocumentAux.Value.Signatures.Value.ChildNodes.Select(s => s.Value.Id.Value.Value));
                            }
                        }
                    }
                }
            }

            // With no signature ids at all, validation is skipped and the method returns true.
            if (signaturesIdList.Count > 0)
            {
                result = false;
                Fenlalio.CommonLibrary.Messages.MessageType messageType;
                string message;

                // messageType and message are used only on the failure branch, where they go to
                // the panel.
                if (Fenlalio.CommonLibrary.MvcBase.Helpers.DocHelper.SignaturesValidWithMessage(signaturesIdList, out messageType, out message, false))
                {
                    result = true;
                }
                else
                {
                    // The table element is initialized before Render so the rendered envelopes
                    // reflect the current model.
                    InitializeTblEnvelopesMainElement();
                    using (HtmlTextWriter writerToRender = this.CreateHtmlTextWriter())
                    {
                        this._tblTblEnvelopesMain.Render(writerToRender);
                    }
                    AddMessageToPanel(messageType, message);
                }
            }
            return result;
        }

        /// <summary>
        /// Handle's when the signatures process has finished. First the method will fill all the documents involved on the reply if there is any document set for signature and after will update the view and show the message.
        /// </summary>
        /// <returns>ActionResult.</returns>
        protected override ActionResult OnDocumentsSignedInternal()
        {
            // The popup model stored under OnDocumentsSignedPopupModelKey holds, in DocumentList,
            // the documents that went through signing.
            DocumentUploaderModel model = GetModelInstance<DocumentUploaderModel>(OnDocumentsSignedPopupModelKey);

            CustomList<long> docIdListD = new CustomList<long>();

            // When DocumentList is null, no reply document is updated, but the message, temp file
            // and view refresh below still run.
            if (model.DocumentList != null)
            {
                foreach (var itemD in model.DocumentList.Value)
                {
                    docIdListD.Add(itemD.Value.Id.Value.Value);
                }

                using (Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient())
                {
                    Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentsByIdRequestMessage getDocumentsByIdRequestMessage = new Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentsByIdRequestMessage(CurrentUserContext);
                    getDocumentsByIdRequestMessage.IdList = new EntityIdListDataRecord(docIdListD);
                    // One request fetches all signed documents by the ids gathered above.
                    Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentsByIdResponseMessage getDocumentsByIdResponseMessage = client.GetDocumentsById(getDocumentsByIdRequestMessage);
                    foreach (Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract item in getDocumentsByIdResponseMessage.QueryResult.Items)
                    {
                        DocumentModel documentModel = DocumentsModelsAdapter.Transform(null, item);
                        // docFound stops the search after the first reply document whose
                        // OriginalDocumentId matches. The break only leaves the innermost loop,
                        // and the flag makes later items skip their documents. If two reply
                        // documents use the same original id, only the first is updated.
                        bool docFound = false;
                        foreach (var evelope in Model.CurrentReply.Value.ReplyEnvelopes.Value)
                        {
                            foreach (var evelopeItem in evelope.Value.Items.Value)
                            {
                                if (!docFound && evelopeItem.Value.Documents.HasValue)
                                {
                                    foreach (var replyEnvelopeItemDoc in evelopeItem.Value.Documents.Value)
                                    {
                                        if (replyEnvelopeItemDoc.Value.OriginalDocumentId.HasValue)
                                        {
                                            long id = (long)replyEnvelopeItemDoc.Value.OriginalDocumentId.Value;
                                            if (id == documentModel.Id.Value.Value)
                                            {
                                                // OriginalDocumentAux is where
                                                // CheckSignaturesAvailability reads signatures from,
                                                // so replacing it with the freshly transformed
                                                // document makes the new signatures visible to that
                                                // check.
                                                replyEnvelopeItemDoc.Value.OriginalDocumentAux.Value = documentModel;
                                                docFound = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            // Runs for every envelope on each fetched document, whether or not a
                            // match was found in it, so validation messages follow each update.
                            evelope.Value.RefreshValidationMessages();
                        }
                    }
                }
            }

            bool showAsWarning = false;
            // showAsWarning selects both the suffix appended below and which message is finally
            // shown in the panel.
            string message = Fenlalio.CommonLibrary.MvcBase.Helpers.DocHelper.GetDocumentSignErrorMessage(model, out showAsWarning);
            string originalMessage = message;
            // For a DocHelper message "X", the stored text becomes "X" followed by a pipe and the
            // string form of the WARNING or INFO message type.
            if (showAsWarning)
            {
                message += "|" + MessageType.WARNING.ToString();
            }
            else
            {
                message += "|" + MessageType.INFO.ToString();
            }

            byte[] content = Encoding.UTF8.GetBytes(message);
            // fillName starts as "MNS" and is replaced by the name returned from
            // StoreTempFileFromByteArr. An ArchiveClientException is logged without rethrowing, so
            // the method still refreshes the view and leaves fillName as "MNS".
            string fillName = "MNS";
            try
            {
                ClientArchive clientArchive = new ClientArchive();
                fillName = clientArchive.StoreTempFileFromByteArr(fillName, content, this.CurrentUserContext.GetUserCode(), this.CurrentUserContext.GetCompanyCode());
            }
            catch (ArchiveClientException ex)
            {
                LogHelper.Instance.Error(ex);
            }

            // Toolbars are initialized, actions shown or hidden and toolbars refreshed before the
            // table is rendered, so the page reflects the updated documents.
            InitializeToolBars();
            InitializeTblEnvelopesMainElement();
            ShowHideActions();
            RefreshToolbars();
            using (HtmlTextWriter writerToRender = this.CreateHtmlTextWriter())
            {
                this._tblTblEnvelopesMain.Render(writerToRender);
            }

            // The warning panel shows the DocHelper text without the type suffix. Otherwise a
            // fixed success sentence is shown instead of that text.
            if (showAsWarning)
            {
                AddMessageToPanel(MessageType.WARNING, originalMessage);
            }
            else
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.INFO, BusinessLineSentences.TenderingMessages.ReplyEnvelopeOnDocumentsSignedSuccess.Value);
            }


            return new EmptyResult();
        }
        /// <summary>
        /// Copy of reply
        /// </summary>
        /// <param name="frmData">Form's with the inputs</param>
        /// <returns>Json data</returns>
        protected override ActionResult CopyReplyInternal(FormCollection frmData)
        {
            // The copy is requested only when SaveViewModel returns true for the two lock values;
            // otherwise no message is added and an empty result is returned.
            if (SaveViewModel(LockQuestionnaireViewModelsDataJSONStringBusinessItemValues, LockQuestionnaireViewModelsDataJSONPricelistLineValues))
            {
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    AlneDex.BLTemplate.Services.Contracts.Tendering.CopyReplyRequestMessage requestMessage = new AlneDex.BLTemplate.Services.Contracts.Tendering.CopyReplyRequestMessage(CurrentUserContext);
                    // The service identifies the reply to copy by the current reply's
                    // UniqueIdentifier.
                    requestMessage.CopyUniqueIdentifier = Model.CurrentReply.Value.UniqueIdentifier.Value;
                    AlneDex.BLTemplate.Services.Contracts.Tendering.CopyReplyResponseMessage copyReplyResponse = client.CopyReply(requestMessage);
                    // Success needs both CopySucess and a non-empty ReplyReference. For example,
                    // CopySucess true with an empty reference falls into the error branch, which
                    // still formats that empty reference into the message.
                    if (copyReplyResponse.CopySucess && !string.IsNullOrEmpty(copyReplyResponse.ReplyReference))
                    {
                        string textCopyOfReplyWithSucessfull = string.Format(BusinessLineSentences.TenderingMessages.CopyOfReplySuccess.Value, copyReplyResponse.ReplyReference);
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.INFO, textCopyOfReplyWithSucessfull);
                    }
                    else
                    {
                        string textCopyOfReplyWithNoSucessfull = string.Format(BusinessLineSentences.TenderingMessages.CopyOfReplyError.Value, copyReplyResponse.ReplyReference);
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.ERROR, textCopyOfReplyWithNoSucessfull);
                    }
                }
            }
                
            return new EmptyResult();
        }
        /// <summary>
        /// When AvoidCallingInitTransaction is set, the method does nothing and the model keeps its
        /// current values.
        /// </summary>
        private void CallInitTransactionToFillModel(string docUniqueIdentifier, string pPI, string docUniqueName)
        {
            if (!AvoidCallingInitTransaction)
            {
                // The reply and division values are cleared first so that the previous reply's
                // data is dropped before the new response is applied.
                Model.CurrentReply.Value = null;
                Model.CurrentDivisionIdentifier.Value = null;
                Model.CurrentReplyDivision.Value = null;
                Model.DivisionInformations.Value = null;
                Model.PrintDivisionInformations.Value = null;
                Model.ReplyDivisions.Value = null;
                AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureReplyEditModelResponseMessage res = null;
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureReplyEditModelRequestMessage request = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureReplyEditModelRequestMessage(CurrentUserContext);
                    request.DocUniqueIdentifier = docUniqueIdentifier;
                    request.PPI = pPI;
                    request.DocUniqueName = docUniqueName;
                    // The client is disposed when the using block ends, and FillModel then runs
                    // with the response it returned.
                    res = client.InitProcedureReplyEditModel(request);
                }
                base.FillModel(res);
            }
        }
    }
}
