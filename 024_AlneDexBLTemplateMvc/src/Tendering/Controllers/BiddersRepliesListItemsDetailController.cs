/*
 * Customises the generated detail controller for one bidder reply. It resolves a document row's
 * envelope name, downloads one document or a ZIP of the reply's non-confidential documents, and
 * sets whether each row's extra-information label is visible. Both download actions first check
 * availability through DocHelper. On success they write a redirect to an archive retrieval URL
 * through an HTML writer; otherwise they post the returned message to the panel. They always
 * return an EmptyResult, so any output is what was written directly to the response. The data
 * comes from the inherited Model and DownloadDocumentDocumentId.
 */
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MenuElements;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class BiddersRepliesListItemsDetailController : BiddersRepliesListItemsDetailControllerGenerated
    {
        protected override string GetEnvelopeName(object parameter0)
        {
            var item = parameter0 as DocumentModelValueNode;
            // The null-conditional operators mean a missing envelope list, like a list with no
            // matching Id, gives null and so an empty name.
            var envelope = Model.ItemEnvelopes?.Value?.FirstOrDefault(inList => inList.Value.Id.Value == item.Value.EnvelopeDocumentsId.Value);

            if (envelope != null)
            {
                return envelope.Value.Name;
            }

            return string.Empty;
        }

        #region Missing Logic

        protected override ActionResult DownloadDocumentInternal()
        {
            MessageType messageType;
            string info;
            // messageType and info are filled by this check and are used only when the document is
            // not available.
            if (DocHelper.DocumentAvailableWithMessage(DownloadDocumentDocumentId, null, out messageType, out info))
            {
                using (var writer = CreateHtmlTextWriter())
                {
                    // The redirect is written straight into the response rather than returned as a
                    // result, which is why the action ends with an EmptyResult.
                    WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(DownloadDocumentDocumentId.Value));
                }
            }

            else
            {
                AddMessageToPanel(messageType, info);
            }

            return new EmptyResult();
        }

        protected override ActionResult DownloadAllInternal()
        {
            // These four lists are parallel: position i in each describes the same document, and
            // the ZIP request receives three of them as matching lists.
            var documentIds = new CustomListDataContract<long>();
            var fileIds = new CustomList<string>();
            var keyLocations = new CustomList<string>();
            var originalFileNames = new CustomList<string>();

            MessageType messageType;
            string info;

            foreach (var item in Model.ReplyDocuments.Value)
            {
                // A confidential document is left out of all four lists together, which keeps
                // their positions aligned.
                if (!item.Value.IsConfidential.Value.Value)
                {
                    documentIds.Add(item.Value.Id.Value.Value);
                    fileIds.Add(item.Value.FileId.Value);
                    keyLocations.Add(item.Value.KeyLocation.Value);
                    originalFileNames.Add(item.Value.File.Value.Name.Value);
                }
            }

            // If the reply has no documents, or every one is confidential, an info message is
            // shown and the ZIP service is not called. For example, three confidential documents
            // leave the count at 0.
            if (documentIds.Count == 0)
            {
                this.AddMessageToPanel(MessageType.Info, CommonLibrarySentences.DocumentsMessages.AllDocumentsAreConfidential.Value);
                return new EmptyResult();
            }

            if (DocHelper.DocumentsAvailableWithMessage(documentIds, out messageType, out info))
            {
                GetDocumentsZIPResponseMessage response;

                // The using block disposes the service client as soon as the single call returns.
                using (DocumentsServiceClient proxy = new DocumentsServiceClient())
                {
                    var request = new GetDocumentsZIPRequestMessage(UserContext.CurrentUserContext)
                    {
                        FileIdList = new CustomListDataContract<string>(fileIds),
                        KeyLocationsList = new CustomListDataContract<string>(keyLocations),
                        OriginalFileNameList = new CustomListDataContract<string>(originalFileNames),
                        ZIPFileName = Model.CurrentBiddersRepliesListItem.Value.ReplyUniqueIdentifier.Value + "_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".zip",
                        DocUniqueIdentifier = Model.CurrentBiddersRepliesListItem.Value.BuyerPPI.Value
                    };

                    response = proxy.GetDocumentsZIP(request);
                }

                // A redirect is written only when the service returned a response with a positive
                // document id.
                if (response != null && response.DocumentID > 0)
                {
                    using (var writer = CreateHtmlTextWriter())
                    {
                        // The same BuyerPPI value sent as DocUniqueIdentifier in the request is
                        // passed again to build the retrieval URL.
                        WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(response.DocumentID, false, false, Model.CurrentBiddersRepliesListItem.Value.BuyerPPI.Value));
                    }
                }
            }

            else
            {
                AddMessageToPanel(messageType, info);
            }

            return new EmptyResult();
        }

        #endregion

        public override MVCViewSpan InitializeExtraInformationLabelElement(MVCViewElement extraInformationColumn, DocumentModelValueNode item, int rowIdxReplyDocuments)
        {
            var span = base.InitializeExtraInformationLabelElement(extraInformationColumn, item, rowIdxReplyDocuments);
            // The label starts hidden for every row and becomes visible only when the tag check
            // below finds a match.
            span.IsVisible = new BooleanValueWrapper(false);

            // Each level of the tag path is checked for null, so a row without tags keeps the
            // label hidden.
            if (item != null && item.Value != null && item.Value.Tags != null && item.Value.Tags.Value != null)
            {
                // Tags are matched by exact, case-sensitive name, and one match is enough.
                var tag = item.Value.Tags.Value.FirstOrDefault(t => t.Value.Name.Value == "DocumentAddedByBuyerFromMessage");

                if (tag != null)
                {
                    span.IsVisible = new BooleanValueWrapper(true);
                }
            }

            return span;
        }
    }
}
