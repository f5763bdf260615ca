/*
 * Handles the reply-analysis edit screen's actions: accepting or rejecting a partial reply through
 * the tendering service, downloading attachments as a zip through the documents service, and
 * setting the back link's sentence code. Each action reports its outcome with AddMessageToPanel
 * and writes its visible effect (a redirect, or re-rendered header elements) to an HTML text
 * writer. Each then returns an EmptyResult, so the response content comes only from those writes.
 * The two download actions build three index-aligned lists of file id, key location and file name,
 * and hand them to the shared DownloadFileList helper, which requests the zip and redirects to it.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ReplyAnalysisEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ReplyAnalysisEditControllerGenerated
    {
        #region methods

        /// <summary>
        /// Accepts the partial reply at most once per model: after a successful merge,
        /// ReplyAnalysisMergedWithSuccess is true and later calls return an empty result without
        /// calling the service.
        /// </summary>
        protected override ActionResult AcceptPartialReplyInternal()
        {
            // Both a null and a false flag count as not yet merged, so the request is sent in
            // either case.
            if (Model.ReplyAnalysisMergedWithSuccess.Value == null || Model.ReplyAnalysisMergedWithSuccess.Value != true)
            {
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    // The request carries the current procedure step and the current reply, each
                    // converted from view models into service contracts by the adapters.
                    AcceptPartialReplyAnalysisRequestMessage req = new AcceptPartialReplyAnalysisRequestMessage(CurrentUserContext)
                    {
                        CurrentStep = ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value),
                        ReplyAnalysis = TenderingModelsAdapter.Transform(Model.CurrentReply.Value)
                    };

                    AcceptPartialReplyAnalysisResponseMessage response = client.AcceptPartialReplyAnalysis(req);

                    // first check if we have an error
                    if (!string.IsNullOrEmpty(response.ErrorMessage))
                    {
                        // On error the flag is left unset, so the user can trigger the accept
                        // again after reading the message.
                        AddMessageToPanel(MessageType.Error, response.ErrorMessage);
                        return new EmptyResult();
                    }
                    else
                    {
                        // add success message
                        AddMessageToPanel(MessageType.Success, BusinessLineSentences.TenderingMessages.ReplyAnalysisMergedReplySuccess.Value);

                        // The success message is added in both branches. A returned merged
                        // identifier sends the browser to the Update action for that merged
                        // document, while an empty one keeps the user on this page and refreshes
                        // its elements in place.
                        if (!string.IsNullOrEmpty(response.MergedReplyAnalysisUniqueIdentifier))
                        {
                            // The flag is set before the redirect is written, so the model is
                            // already marked merged whatever the writer does.
                            Model.ReplyAnalysisMergedWithSuccess.Value = true;

                            using (var w = CreateHtmlTextWriter())
                                WriteRedirectToAction(w, "Tendering", "ReplyAnalysisEdit", "Update", new Dictionary<string, object> { { "DocUniqueIdentifier", response.MergedReplyAnalysisUniqueIdentifier } });
                        }
                        else
                        {
                            Model.ReplyAnalysisMergedWithSuccess.Value = true;
                            RefresPageElements();
                        }
                    }
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Unlike accept, reject has no guard flag, so every call reaches the service. EnvelopeId
        /// passes RejectPartialReplyId, or null when it has no value.
        /// </summary>
        protected override ActionResult RejectPartialReplyInternal()
        {
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                RejectPartialReplyAnalysisRequestMessage req = new RejectPartialReplyAnalysisRequestMessage(CurrentUserContext)
                {
                    CurrentStep = ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value),
                    ReplyAnalysis = TenderingModelsAdapter.Transform(Model.CurrentReply.Value),
                    EnvelopeId = RejectPartialReplyId.HasValue ? RejectPartialReplyId : null
                };

                RejectPartialReplyAnalysisResponseMessage resp = client.RejectPartialReplyAnalysis(req);

                // On success the reply and the matching open envelope are updated from the
                // response, and then the header block and the state cell are rebuilt and rendered
                // so the page shows the new state.
                if (resp.Success)
                {
                    //Add success Message to Panel
                    AddMessageToPanel(MessageType.Success, BusinessLineSentences.TenderingMessages.ReplyAnalysisPartialReplyRejectedSuccess.Value);

                    //Update Reply Analysis
                    Model.CurrentReply.Value = TenderingModelsAdapter.Transform(Model.CurrentReply.Value, resp.UpdatedReplyAnalysis);

                    //Update Reject Partial Reply Window Inbox Envelope
                    if (resp.UpdatedInboxEnvelope != null)
                    {
                        // The returned envelope is matched to an open envelope by Id. When none
                        // matches, no open envelope is changed, though the reply itself was
                        // already updated.
                        var envelope = Model.OpenEnvelopes.Value.FirstOrDefault(o => o.Value.Id.Value == resp.UpdatedInboxEnvelope.Id);
                        if (envelope != null && envelope.Value != null)
                        {
                            envelope.Value = TenderingModelsAdapter.Transform(envelope.Value, resp.UpdatedInboxEnvelope);
                        }
                    }

                    //Refresh State Table
                    InitializeHeader1P2GenElement();
                    InitializeHeaderP2GenHeaderTableRow4Cell2StateElement();

                    using (var writer = CreateHtmlTextWriter())
                    {
                        // The header block is written first and the state cell second, in one
                        // writer.
                        _fdsHeader1P2Gen.Render(writer);
                        _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2SpnState.Render(writer);
                    }
                }
                else
                {
                    //add Error Message to Panel
                    if (!string.IsNullOrEmpty(resp.ErrorMessage))
                    {
                        // When the service reports failure with no error message, nothing is added
                        // to the panel and the response stays empty.
                        AddMessageToPanel(MessageType.Error, resp.ErrorMessage);
                    }
                }
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Zips every attachment of the current reply. With no attachments, no service call is made
        /// and nothing is written.
        /// </summary>
        protected override ActionResult DownloadAllDocumentsInternal()
        {
            CustomList<string> fileIdList = new CustomList<string>();
            CustomList<string> keyLocationList = new CustomList<string>();
            CustomList<string> originalFileNameList = new CustomList<string>();
            // The zip name is the reply's unique identifier with dots turned into underscores,
            // then an underscore, the UTC time as fourteen digits from year to second, and ".zip".
            // For example, identifier "A.B.C" gives "A_B_C_" plus those digits plus ".zip".
            string outputFilename = Model.CurrentReply.Value.UniqueIdentifier.Value.Replace(".", "_") + "_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".zip";

            //FILLING THE PARAMETERS TO PACK ALL FILES IN A ZIP AND RETURN THAT ZIP TO BE DOWNLOADED

            #region Download All Documents

            foreach (DocumentModelValueNode docValueNode in Model.Attachments.Value.ChildNodes)
            {
                // The three lists are appended together, so index i refers to the same attachment
                // in each. DownloadFileList and the zip request depend on this alignment.
                fileIdList.Add(docValueNode.Value.FileId.Value);
                keyLocationList.Add(docValueNode.Value.KeyLocation.Value);
                originalFileNameList.Add(docValueNode.Value.Name.Value);
            }

            // The list is created above, so in practice only the count matters here. Zero
            // attachments skips the download.
            if (fileIdList != null && fileIdList.Count > 0)
            {
                DownloadFileList(fileIdList, keyLocationList, originalFileNameList, outputFilename);
            }

            #endregion

            return new EmptyResult();
        }

        protected override ActionResult DownloadSelectedDocumentsInternal()
        {
            // Nothing is sent and nothing is written when the selection is missing, has no value
            // or has no child nodes.
            if (Model.SelectedAttachments != null && Model.SelectedAttachments.HasValue && Model.SelectedAttachments.Value.ChildNodesCount > 0)
            {
                //Files
                CustomList<long> docIdList = new CustomList<long>(
                    Model.SelectedAttachments.Value.ChildNodes.Select(node => node.Value.Value).ToList()
                );

                // These lists are filled in the order of the selected ids, not the order of the
                // attachments.
                CustomList<string> fileIdList = new CustomList<string>();
                CustomList<string> keyLocationList = new CustomList<string>();
                CustomList<string> originalFileNameList = new CustomList<string>();
                string outputFilename = Model.CurrentReply.Value.UniqueIdentifier.Value.Replace(".", "_") + "_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".zip";

                //FILLING THE PARAMETERS TO PACK ALL FILES IN A ZIP AND RETURN THAT ZIP TO BE DOWNLOADED
                //we iterate every docId and find the corresponding DocumentModelValueNode - we fill the zip parameters
                //one by one
                foreach (long documentId in docIdList)
                {
                    // Each selected id is looked up among the attachments by document Id. An id
                    // with no match is skipped, and an id selected twice adds the same file twice.
                    DocumentModelValueNode valueNode = Model.Attachments.Value.ChildNodes.FirstOrDefault(c => c.Value.Id.Value.Value == documentId);
                    if (valueNode != null)
                    {
                        fileIdList.Add(valueNode.Value.FileId.Value);
                        keyLocationList.Add(valueNode.Value.KeyLocation.Value);
                        originalFileNameList.Add(valueNode.Value.Name.Value);
                    }
                }
                // This call runs even when no selected id matched, so the lists can be empty here.
                // The zip request is then made with empty lists.
                DownloadFileList(fileIdList, keyLocationList, originalFileNameList, outputFilename);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Requests a zip of the files with the provided fileIdList and keyLocationList and redirects to its download
        /// </summary>
        /// <param name="fileIdList">File Identifiers</param>
        /// <param name="keyLocationList">File key locations, in the same order as the file identifiers</param>
        /// <param name="originalFileNameList">Original file names, in the same order as the file identifiers</param>
        /// <param name="outputFilename">The output zip filename</param>
        private void DownloadFileList(CustomList<string> fileIdList, CustomList<string> keyLocationList, CustomList<string> originalFileNameList, string outputFilename)
        {
            // The response is declared outside the using block so it can still be checked after
            // the client is disposed.
            GetDocumentsZIPResponseMessage response = null;
            using (DocumentsServiceClient client = new DocumentsServiceClient())
            {
                GetDocumentsZIPRequestMessage req = new GetDocumentsZIPRequestMessage(UserContext.CurrentUserContext)
                {
                    FileIdList = new CustomListDataContract<string>(fileIdList),
                    KeyLocationsList = new CustomListDataContract<string>(keyLocationList),
                    OriginalFileNameList = new CustomListDataContract<string>(originalFileNameList),
                    ZIPFileName = outputFilename,
                    DocUniqueIdentifier = Model.CurrentReply.Value.PPI.Value
                };
                response = client.GetDocumentsZIP(req);
            }

            // The redirect is written only for a positive DocumentID. A null response or a zero id
            // leaves the response empty, with no panel message.
            if (response != null && response.DocumentID > 0)
            {
                using (var writer = CreateHtmlTextWriter())
                {
                    // The retrieval URL is built from the new zip's DocumentID and the reply's
                    // PPI, and the boolean flags are passed to both helpers exactly as given.
                    WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(response.DocumentID, false, false, Model.CurrentReply.Value.PPI.Value), true, false, false);
                }
            }
        }

        #endregion

        #region Overrides

        public override void InitializeToolBarPlaceHolderBackElement()
        {
            base.InitializeToolBarPlaceHolderBackElement();
            // The sentence code is set after base initialization, so this code is the one in
            // effect on the back link when the element is used.
            _tbToolBarPlaceHolderLnkBack.SetSentenceCode("BusinessLine.Tendering.ReplyAnalysisEdit.nullBrowser");
        }

        #endregion
    }
}
