/*
 * Builds a ZIP download of the envelope documents the user has ticked, drawn from two selection
 * trees: ordinary item documents and questionnaire documents. Item documents supply their original
 * document's file id, key location, name and id straight from the model. Each selected
 * questionnaire document is instead fetched one at a time from the documents service. Once
 * CheckAvailability accepts the collected ids, the documents service builds the ZIP and a redirect
 * to its retrieval URL is written into the response.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ReplyEnvelopeController : ReplyEnvelopeControllerGenerated
    {
        /// <summary>
        /// Override logic for the download of selected documents
        /// </summary>
        protected override ActionResult DownloadSelectedDocumentsInternal()
        {
            // These four lists are filled in step: every accepted document appends one entry to
            // each, so position i in all four describes the same file when they are copied into
            // the ZIP request.
            CustomList<string> docFileIdList = new CustomList<string>();
            CustomList<string> docKeyLocationList = new CustomList<string>();
            CustomList<string> docOriginalFileNameList = new CustomList<string>();
            CustomListDataContract<long> docIdList = new CustomListDataContract<long>();

            if (Model.SelectedDocumentsList.HasValue && Model.SelectedDocumentsList.Value.ChildNodesCount > 0)
            {
                foreach (var item in Model.CurrentEnvelope.Value.Items.Value)
                {
                    if (item.Value.Documents.HasValue)
                    {
                        foreach (var docNode in item.Value.Documents.Value)
                        {
                            // A document is taken only when some selected node's value equals its
                            // Id and it has an OriginalDocumentId; selected documents without an
                            // original are skipped silently.
                            if (Model.SelectedDocumentsList.Value.FirstOrDefault((obj) => obj.Value.Value == docNode.Value.Id.Value) != null && docNode.Value.OriginalDocumentId.HasValue)
                            {
                                // Values come from OriginalDocumentAux rather than the node
                                // itself, so the ZIP holds the original files.
                                docFileIdList.Add(docNode.Value.OriginalDocumentAux.Value.FileId.Value);
                                docKeyLocationList.Add(docNode.Value.OriginalDocumentAux.Value.KeyLocation.Value);
                                docOriginalFileNameList.Add(docNode.Value.OriginalDocumentAux.Value.File.Value.Name.Value);
                                docIdList.Add(docNode.Value.OriginalDocumentId.Value.Value);
                            }
                        }
                    }
                }
            }

            //Get files from questionnaires as well
            if (Model.SelectedDocumentsQuestionnaireList.HasValue && Model.SelectedDocumentsQuestionnaireList.Value.ChildNodesCount > 0)
            {
                // Only the questionnaire documents whose Id is among the selected nodes are fetched.
                foreach (var item in Model.CurrentEnvelope.Value.QuestionnaireDocuments.Value)
                {
                    if (Model.SelectedDocumentsQuestionnaireList.Value.FirstOrDefault((obj) => obj.Value.Value == item.Value.Id.Value) == null)
                    {
                        continue;
                    }

                    GetDocumentByIdResponseMessage response = null;
                    // A new service client is opened and disposed for each selected questionnaire
                    // document, so n selected documents mean n service calls.
                    using (DocumentsServiceClient client = new DocumentsServiceClient())
                    {
                        GetDocumentByIdRequestMessage request = new GetDocumentByIdRequestMessage(CurrentUserContext);
                        // A missing DocumentId is sent as null instead of being skipped, leaving
                        // the outcome to the service response.
                        request.DocumentId = item.Value.DocumentId.Value.HasValue ? (long)item.Value.DocumentId.Value.Value : default(long?);
                        response = client.GetDocumentById(request);
                    }

                    // A null response adds nothing to any list, which keeps the four lists
                    // aligned.
                    if(response != null)
                    {
                        docFileIdList.Add(response.Doc.FileId);
                        docKeyLocationList.Add(response.Doc.KeyLocation);
                        docOriginalFileNameList.Add(response.Doc.Name);
                        docIdList.Add(response.Doc.Id);
                    }
                }
            }

            //Check if any file is selected, to download
            if ((Model.SelectedDocumentsList.HasValue && Model.SelectedDocumentsList.Value.ChildNodesCount > 0) || (Model.SelectedDocumentsQuestionnaireList.HasValue && Model.SelectedDocumentsQuestionnaireList.Value.ChildNodesCount > 0))
            {
                //CHeck availability on security level
                if (CheckAvailability(docIdList))
                {
                    GetDocumentsZIPResponseMessage resp = null;
                    using (DocumentsServiceClient client = new DocumentsServiceClient())
                    {
                        GetDocumentsZIPRequestMessage request = new GetDocumentsZIPRequestMessage(CurrentUserContext);
                        request.FileIdList = new CustomListDataContract<string>(docFileIdList);
                        request.KeyLocationsList = new CustomListDataContract<string>(docKeyLocationList);
                        request.OriginalFileNameList = new CustomListDataContract<string>(docOriginalFileNameList);
                        // The archive name is the envelope reference, an underscore, a 14-digit
                        // UTC timestamp down to the second, then .zip.
                        request.ZIPFileName = Model.CurrentEnvelope.Value.Reference.Value + "_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".zip";
                        request.DocUniqueIdentifier = Model.ProcessCodeBuyer.Value;
                        resp = client.GetDocumentsZIP(request);
                    }

                    // The redirect is written only for a positive DocumentID; otherwise the action
                    // ends with no output and no message.
                    if (resp != null && resp.DocumentID > 0)
                    {
                        using (HtmlTextWriter writer = CreateHtmlTextWriter())
                        {
                            WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(resp.DocumentID, false, false, Model.ProcessCodeBuyer.Value), true, false, false);
                        }
                    }
                }
            }
            else
            {
                // This error appears only when both selection trees are empty; selected nodes that
                // match no document still lead to a ZIP request with empty lists.
                AddMessageToPanel(MessageType.Error, CommonLibrarySentences.DocumentsMessages.DocumentSelectionValidation.Value);
            }

            // Any output is written through the HtmlTextWriter, so the action returns an empty
            // result rather than a view or file.
            return new EmptyResult();
        }
    }
}
