/*
 * Handles the callback after documents in the signing popup have been signed. It reloads those
 * documents from the documents service, attaches each one to the reply envelope item document with
 * the matching original id, and refreshes validation on every envelope. It then builds a sign
 * result message code tagged with an error or info type, stores it as UTF-8 bytes through the
 * archive client's temp file store, and only logs archive failures. Finally it prepares the
 * toolbars and the envelopes table, applies action visibility, renders them into HTML writers and
 * returns an empty result.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.CommonLibrary.Common.Sorting;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormElements;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.ReferenceData;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class NegotiationReplyEditController : NegotiationReplyEditControllerGenerated
    {
        protected override ActionResult OnDocumentsSignedInternal()
        {
            DocumentUploaderModel documentUploader = GetModelInstance<DocumentUploaderModel>(OnDocumentsSignedPopupModelKey);

            #region Update document signed in
            // The ids are taken from the uploader's document list; when that list is null, the
            // request goes out with an empty id list.
            CustomList<long> documentsIdToCheck = new CustomList<long>();
            if(documentUploader.DocumentList != null)
                foreach(DocumentModelValueNode valueNode in documentUploader.DocumentList.Value)
                    documentsIdToCheck.Add(valueNode.Value.Id.Value.Value);

            using(var docsService = new DocumentsServiceClient())
            {
                GetDocumentsByIdRequestMessage docsRequest = new GetDocumentsByIdRequestMessage(CurrentUserContext);
                docsRequest.IdList = new EntityIdListDataRecord(documentsIdToCheck);

                GetDocumentsByIdResponseMessage response = docsService.GetDocumentsById(docsRequest);
                foreach(DocumentDataContract doc in response.QueryResult.Items)
                {
                    // Each returned contract is converted to a DocumentModel so it can be assigned
                    // to an item document's OriginalDocumentAux.
                    DocumentModel tempDocModel = DocumentsModelsAdapter.Transform(null, doc);
                    // found is reset for each returned document, and the !found check below skips
                    // all remaining items once one match is made, so each signed document is
                    // attached to at most one item document.
                    bool found = false;
                    foreach(AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode re in Model.CurrentNegotiationReply.Value.ReplyEnvelopes.Value)
                    {
                        foreach(ReplyEnvelopeItemModelValueNode ri in re.Value.Items.Value)
                        {
                            if(!found && ri.Value.Documents.HasValue)
                            {
                                foreach(ReplyEnvelopeItemDocModelValueNode rd in ri.Value.Documents.Value)
                                {
                                    // Matching compares OriginalDocumentId with the id of the
                                    // service document; item documents without an original id are
                                    // never matched.
                                    if(rd.Value.OriginalDocumentId.HasValue && rd.Value.OriginalDocumentId.Value == tempDocModel.Id.Value.Value)
                                    {
                                        rd.Value.OriginalDocumentAux.Value = tempDocModel;
                                        found = true;
                                        break;
                                    }
                                }
                            }
                        }
                        // This runs for every envelope, whether or not it received a document, so
                        // validation messages reflect the newly attached signed documents.
                        re.Value.RefreshValidationMessages();
                    }
                }
            }
            #endregion

            #region Store sign result message
            // Declared outside the try so the render step below can read it; if the archive call
            // throws, it keeps the value reported by GetDocumentSignErrorMessage.
            bool isError = false;
            try
            {
                isError = false;
                // The code becomes "code|type", where type is Error when the helper reports an
                // error and Info otherwise.
                var messageCode = DocHelper.GetDocumentSignErrorMessage(documentUploader, out isError);
                if(isError)
                    messageCode += "|" + MessageType.Error;
                else
                    messageCode += "|" + MessageType.Info;

                // Encoded as UTF-8 because StoreTempFileFromByteArr takes a byte array.
                byte[] messages = Encoding.UTF8.GetBytes(messageCode);

                string key = "MNS";
                // The bytes are stored under the current user and company codes, and the returned
                // value replaces key.
                key = new AlneDex.Archive.Client.ClientArchive().StoreTempFileFromByteArr(key, messages, CurrentUserContext.GetUserCode(), CurrentUserContext.GetCompanyCode());
            }
            catch(AlneDex.Archive.Client.Exceptions.ArchiveClientException exc)
            {
                // Archive failures are only logged, so the response is still rendered when the
                // message could not be stored.
                Fenlalio.CommonLibrary.Helpers.LogHelper.Instance.Error(exc);
            }
            #endregion

            InitializeToolBars();
            // The envelopes table is initialized here so that it exists when it is rendered below.
            InitializeTblEnvelopesMainElement();
            ShowHideActions();

            // Passing null makes RefreshToolbars open and dispose its own writer, separate from
            // the one the table is rendered into.
            RefreshToolbars(null);
            using(var writer = CreateHtmlTextWriter())
            {
                _tblTblEnvelopesMain.Render(writer);
                // The success notice is added only when the stored sign result was not an
                // error.
                if(!isError)
                    AddMessageToPanel(MessageType.Info, TenderingMessages.ReplyEnvelopeOnDocumentsSignedSuccess.Value);

                // The content is written through the HTML writers rather than returned through a
                // view, so an EmptyResult is enough.
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Each toolbar is built only when its field is still null, so repeated calls keep the
        /// existing instances.
        /// </summary>
        private void InitializeToolBars()
        {
            if(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
                InitializeMainFormMainTableRow1Cell1ToolBarElement();

            if(_tbToolBarPlaceHolder == null)
                InitializeToolBarPlaceHolderElement();
        }

        /// <summary>
        /// Renders only the toolbars that have already been built, skipping null ones, into one
        /// writer that is disposed at the end.
        /// </summary>
        private void RenderToolBars()
        {
            using(var writer = CreateHtmlTextWriter())
            {
                if(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar != null)
                    _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Render(writer);

                if(_tbToolBarPlaceHolder != null)
                    _tbToolBarPlaceHolder.Render(writer);
            }
        }

        /// <summary>
        /// Unlike InitializeToolBars, this always rebuilds the step manager, its placeholder and
        /// both toolbars before rendering them in order: step manager, main toolbar, then
        /// placeholder. A writer it opens itself is disposed once rendering ends.
        /// </summary>
        private void RefreshToolbars(HtmlTextWriter writer = null)
        {
            // Every call rebuilds these four elements, replacing whatever instances the fields
            // held before.
            InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
            InitializeStepManagerElement();
            InitializeMainFormMainTableRow1Cell1ToolBarElement();
            InitializeToolBarPlaceHolderElement();

            // Records whether the writer was created here, so that a writer passed in by the
            // caller is left open for further use.
            bool ownsWriter = writer == null;
            if(writer == null)
                writer = CreateHtmlTextWriter();

            try
            {
                _stpmStepManager.Render(writer);
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Render(writer);
                _tbToolBarPlaceHolder.Render(writer);
            }
            finally
            {
                if(ownsWriter)
                    writer.Dispose();
            }
        }
    }
}
