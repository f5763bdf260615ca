/*
 * Collects the original file behind each document of every item in every envelope of the current
 * reply, has the documents service pack those files into one ZIP, and sends the browser to the
 * archive. Before any packing, the same envelope, item and document tree is walked to gather
 * document ids, and these ids go to a shared availability check. That check posts any failure
 * message to the page panel. Two further checks use the same tree: one requires an original for
 * documents carrying an order number or evidence id, and one asks the tendering service whether
 * envelopes are still encrypting.
 */
using System;
using System.IO;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Query;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.Mvc.Marketplace.Tendering.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;
using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;
using ReplyEnvelopeModelValueNode = AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureReplyEditController : ProcedureReplyEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// The form data is not read. The method returns an EmptyResult on every path, because the
        /// only output to the browser is the redirect written straight through the writer; when a
        /// check fails, the user sees only the panel messages.
        /// </summary>
        protected override ActionResult DownloadAllInternal(FormCollection frmData)
        {
            // These three lists are filled together, one entry per document, so position i in each
            // list describes the same file.
            CustomList<string> fileIds = new CustomList<string>();
            CustomList<string> fileKeyLocations = new CustomList<string>();
            CustomList<string> fileNames = new CustomList<string>();

            // The tree is walked twice, once inside the check for ids and once here for file
            // details, so nothing is requested from the documents service unless every original
            // document passed the check.
            if (CheckAllAvailability())
            {
                foreach (ReplyEnvelopeModelValueNode envelope in Model.CurrentReply.Value.ReplyEnvelopes.Value)
                {
                    foreach (ReplyEnvelopeItemModelValueNode item in envelope.Value.Items.Value)
                    {
                        if (item.Value.Documents.HasValue)
                        {
                            foreach (ReplyEnvelopeItemDocModelValueNode doc in item.Value.Documents.Value)
                            {
                                // This filter matches the one in CheckAllAvailability, so the set
                                // of files zipped is the same set whose availability was checked.
                                if (doc.Value.OriginalDocumentId.HasValue)
                                {
                                    fileIds.Add(doc.Value.OriginalDocumentAux.Value.FileId.Value);
                                    fileKeyLocations.Add(doc.Value.OriginalDocumentAux.Value.KeyLocation.Value);
                                    fileNames.Add(doc.Value.OriginalDocumentAux.Value.File.Value.Name.Value);
                                }
                            }
                        }
                    }
                }

                GetDocumentsZIPResponseMessage response = null;
                using (DocumentsServiceClient client = new DocumentsServiceClient())
                {
                    GetDocumentsZIPRequestMessage request = new GetDocumentsZIPRequestMessage(CurrentUserContext);
                    request.FileIdList = new CustomListDataContract<string>(fileIds);
                    request.KeyLocationsList = new CustomListDataContract<string>(fileKeyLocations);
                    request.OriginalFileNameList = new CustomListDataContract<string>(fileNames);
                    // The "yyyyMMddHHmmss" pattern gives 14 digits with no separators, in UTC, so
                    // the name is the reply reference, an underscore, those digits and ".zip".
                    request.ZIPFileName = Model.CurrentReply.Value.Reference.Value + "_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".zip";

                    // The client is disposed when the using block ends; only the response is kept
                    // beyond it.
                    response = client.GetDocumentsZIP(request);
                }

                // A null response or a DocumentID of zero or less ends the request with no
                // redirect and no panel message from this method.
                if (response != null && response.DocumentID > 0)
                {
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(response.DocumentID, false, false, null), true, false, false);
                    }
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Takes the original document id from each document that has one, across all envelopes and
        /// items, and leaves the verdict to CheckAvailability; documents without an original are
        /// left out, not counted as missing.
        /// </summary>
        private bool CheckAllAvailability()
        {
            CustomListDataContract<long> documentIds = new CustomListDataContract<long>();

            foreach (ReplyEnvelopeModelValueNode envelope in Model.CurrentReply.Value.ReplyEnvelopes.Value)
            {
                foreach (ReplyEnvelopeItemModelValueNode item in envelope.Value.Items.Value)
                {
                    if (item.Value.Documents.HasValue)
                    {
                        foreach (ReplyEnvelopeItemDocModelValueNode doc in item.Value.Documents.Value)
                        {
                            if (doc.Value.OriginalDocumentId.HasValue)
                            {
                                documentIds.Add(doc.Value.OriginalDocumentId.Value.Value);
                            }
                        }
                    }
                }
            }

            return CheckAvailability(documentIds);
        }

        /// <summary>
        /// A document is treated as required when it has an order number or an evidence id. The
        /// first required document without an original posts a warning and returns false at once,
        /// so later documents are not examined. When no required document exists, the result is
        /// true without calling the availability helper.
        /// </summary>
        private bool CheckIfAllRequiredDocumentsAreAvailable()
        {
            CustomListDataContract<long> documentIds = new CustomListDataContract<long>();

            foreach (ReplyEnvelopeModelValueNode envelope in Model.CurrentReply.Value.ReplyEnvelopes.Value)
            {
                foreach (ReplyEnvelopeItemModelValueNode item in envelope.Value.Items.Value)
                {
                    if (item.Value.Documents.HasValue)
                    {
                        foreach (ReplyEnvelopeItemDocModelValueNode doc in item.Value.Documents.Value)
                        {
                            if (doc.Value.OrderNumber.HasValue || doc.Value.EvidencePIMId.HasValue)
                            {
                                if (doc.Value.OriginalDocumentId.HasValue)
                                {
                                    documentIds.Add(doc.Value.OriginalDocumentId.Value.Value);
                                }
                                else
                                {
                                    AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.MissingDocuments.Value);
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            // The list is created above and is never null here, so only the count decides whether
            // the helper is called.
            if (documentIds != null && documentIds.Count > 0)
                return CheckAvailability(documentIds);

            return true;
        }

        /// <summary>
        /// Returns the helper's verdict unchanged. On failure, the message type and text chosen by
        /// the helper are posted to the panel; on success nothing is posted.
        /// </summary>
        private bool CheckAvailability(CustomListDataContract<long> list)
        {
            bool result = false;

            MessageType messageType;
            string message;

            if (DocHelper.DocumentsAvailableWithMessage(list, out messageType, out message, false, false))
            {
                result = true;
            }
            else
            {
                AddMessageToPanel(messageType, message);
            }

            return result;
        }

        /// <summary>
        /// Sends the id of every envelope of the current reply in one request.
        /// </summary>
        private ReplyEnvelopeCheckEncryptionStatusResponseMessage CheckEnvelopeEncryptionStatus()
        {
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                ReplyEnvelopeCheckEncryptionStatusRequestMessage request = new ReplyEnvelopeCheckEncryptionStatusRequestMessage(CurrentUserContext);
                request.EnvelopeIds = new CustomListDataContract<long>();

                foreach (ReplyEnvelopeModelValueNode envelope in Model.CurrentReply.Value.ReplyEnvelopes.Value)
                {
                    request.EnvelopeIds.Add(envelope.Value.Id.Value.Value);
                }

                ReplyEnvelopeCheckEncryptionStatusResponseMessage response = client.ReplyEnvelopeCheckEncryptionStatus(request);

                // A reply that is still encrypting adds a warning but does not stop the method;
                // the response is still returned, and the caller decides what to do with
                // StillEncrypting.
                if (response.StillEncrypting)
                {
                    AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.ReplyEnvelopesNotSuccessFullyEncrypted.Value);
                }

                return response;
            }
        }
    }
}
