/*
 * Collects the file id, key location and name of every item document and questionnaire document in
 * the current reply envelope into three parallel lists. It then asks the documents service to
 * build one ZIP archive from those lists and redirects the browser to that archive. Removing a
 * single document goes through the same routine as removing a selected group. To do that, the
 * selected-documents list is rewritten so it holds only the clicked id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;

using AlneDex.Mvc.Marketplace.Tendering.Controllers;

using ReplyEnvelopeControllerGenerated = AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ReplyEnvelopeControllerGenerated;

using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;

using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Override of standard ReplyEnvelopeController
    /// </summary>
    public partial class ReplyEnvelopeController : ReplyEnvelopeControllerGenerated
    {
        /// <summary>
        /// Override of standard DownloadAllDocuments. It sequentially combines all the documents into a 
        /// single ZIP and permits download in template way
        /// </summary>
        /// <returns></returns>
        protected override ActionResult DownloadZIPInternal()
        {
            //We need to add all the documents that we gather in a single ZIP
            CustomList<string> allFileIds = new CustomList<string>();
            // The three lists are parallel: index n in each describes the same file, so every add
            // must push to all three together or the service will pair ids, locations and names
            // wrongly.
            CustomList<string> allKeyLocations = new CustomList<string>();
            CustomList<string> allOriginalFileNames = new CustomList<string>();


            //Check availability, don't add messages
            if (CheckAllAvailability())
            {
                //Get all items
                foreach (ReplyEnvelopeItemModelValueNode item in Model.CurrentEnvelope.Value.Items.Value)
                {
                    // Items with no Documents value are skipped instead of enumerated.
                    if (item.Value.Documents.HasValue)
                    {
                        //Go over all the docs in each item
                        foreach (ReplyEnvelopeItemDocModelValueNode doc in item.Value.Documents.Value)
                        {
                            //Avoid null
                            if (doc.Value.OriginalDocumentId.HasValue)
                            {
                                // The guard checks OriginalDocumentId, but the three values are
                                // read from OriginalDocumentAux, so that node and its FileId,
                                // KeyLocation and File name must be filled whenever the id is.
                                allFileIds.Add(doc.Value.OriginalDocumentAux.Value.FileId.Value);
                                allKeyLocations.Add(doc.Value.OriginalDocumentAux.Value.KeyLocation.Value);
                                allOriginalFileNames.Add(doc.Value.OriginalDocumentAux.Value.File.Value.Name.Value);
                            }
                        }
                    }
                }

                #region Questionnaire docs section

                // Questionnaire entries carry only document ids, so their file details are fetched
                // from the documents service in one batch request.
                if (this.Model.CurrentEnvelope.Value.QuestionnaireDocuments.HasValue
                    && this.Model.CurrentEnvelope.Value.QuestionnaireDocuments.Value.Count() > 0)
                {
                    //Get all the documentIds
                    List<Int32ValueNode> documentIdList = this.Model.CurrentEnvelope.Value.QuestionnaireDocuments.Value.Select(x => x.Value.DocumentId).ToList();

                    var idList = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord();
                    foreach (Int32ValueNode docId in documentIdList)
                    {
                        idList.Add(docId.Value.Value);
                    }

                    GetDocumentsByIdResponseMessage response = null;

                    // This client is disposed as soon as the response arrives, and a separate
                    // client is opened later for the ZIP call.
                    using (DocumentsServiceClient client = new DocumentsServiceClient())
                    {
                        GetDocumentsByIdRequestMessage request = new GetDocumentsByIdRequestMessage(this.CurrentUserContext);
                        request.IdList = idList;
                        response = client.GetDocumentsById(request);
                    }

                    // Each returned record adds one entry to all three lists, keeping them
                    // aligned, in the order the service returns them.
                    foreach (DocumentDataContract docDataContract in response.QueryResult.Items)
                    {
                        allFileIds.Add(docDataContract.FileId);
                        allKeyLocations.Add(docDataContract.KeyLocation);
                        allOriginalFileNames.Add(docDataContract.Name);
                    }
                }

                #endregion

                #region Zip and redirect

                GetDocumentsZIPResponseMessage responseForZip = null;
                using (DocumentsServiceClient client = new DocumentsServiceClient())
                {
                    GetDocumentsZIPRequestMessage requestForZip = new GetDocumentsZIPRequestMessage(this.CurrentUserContext);
                    requestForZip.FileIdList = new CustomListDataContract<string>(allFileIds);
                    requestForZip.KeyLocationsList = new CustomListDataContract<string>(allKeyLocations);
                    requestForZip.OriginalFileNameList = new CustomListDataContract<string>(allOriginalFileNames);
                    // The archive name is the envelope reference, an underscore, a fourteen-digit
                    // UTC timestamp down to the second, and ".zip", so downloads made in different
                    // seconds get distinct names.
                    requestForZip.ZIPFileName = Model.CurrentEnvelope.Value.Reference.Value + "_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".zip";
                    requestForZip.DocUniqueIdentifier = Model.ProcessCodeBuyer.Value;

                    responseForZip = client.GetDocumentsZIP(requestForZip);
                }

                // A null response or a DocumentID of zero or less means there is no archive to
                // fetch, so nothing is written and the action still ends with an empty result.
                if (responseForZip != null
                    && responseForZip.DocumentID > 0)
                {
                    // The redirect is written straight to the output instead of being returned as
                    // an ActionResult, which is why the method always returns EmptyResult.
                    using (HtmlTextWriter output = CreateHtmlTextWriter())
                        WriteRedirectToUrl(output, Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(responseForZip.DocumentID, false, false, Model.ProcessCodeBuyer.Value), true, false, false);
                }
                #endregion
            }
            // This is also reached when CheckAllAvailability fails, in which case no service call
            // is made at all.
            return new EmptyResult();
        }


        /// <summary>
        /// Removes a single document from the reply envelope
        /// </summary>
        /// <returns></returns>
        protected override ActionResult RemoveSingleDocumentInternal()
        {
            ///Set selected docs to the single clicked, in case it's not there
            if (Model.SelectedDocumentsList.HasValue == false)
            {
                // Creating a fresh list here, or clearing the existing one below, means only the
                // clicked document is removed and none from an earlier selection.
                Model.SelectedDocumentsList.Value = new NodeBase<Int64ValueNode>();
            }
            else
            {
                Model.SelectedDocumentsList.ClearChildNodes();
            }

            Int64ValueNode singleDocumentValueNode = new Int64ValueNode(Convert.ToInt64(RemoveSingleDocumentDocumentId));
            Model.SelectedDocumentsList.Value.AddChildNode(singleDocumentValueNode);

            // Single and group removal share RemoveDocumentsInternal, which acts on whatever
            // Model.SelectedDocumentsList holds.
            return RemoveDocumentsInternal();

        }

        /// <summary>
        /// Removes a group of documents from the current reply envelope
        /// </summary>
        /// <returns></returns>
        public ActionResult RemoveSelectedDocuments()
        {
            // Here the selection is used exactly as posted in the model, without the rewriting
            // done for a single document.
            return RemoveDocumentsInternal();
        }
    }
}
