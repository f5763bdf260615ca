/*
 * Builds a ZIP of the original documents attached to the current negotiation reply and redirects
 * the browser to it. The file also holds the archive availability check, a signature validation
 * check and a model reload. DownloadAllInternal first calls CheckAllAvailability, which collects
 * original document ids across every envelope, item and document and hands them to
 * CheckAvailability. Only when the archive helper reports them available does it walk the same
 * structure again, send file ids, key locations and names to the documents service, and write a
 * redirect to the returned archive document. Failed checks add a message to the panel instead.
 * CallInitTransactionToFillModel clears the reply-related model values and refills the model from
 * the tendering service unless AvoidCallingInitTransaction is set.
 */
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.DataSheetManager.DataSheet;
using System.Web.Mvc;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// This class represents the controller for the negotiation reply Edit View.
    /// </summary>
    public partial class NegotiationReplyEditController : NegotiationReplyEditControllerGenerated
    {
        /// <summary>
        /// This method returns all documents from Reply Envelopes to a ZIP that is opened in a new window. 
        /// </summary>
        /// <param name="frmData">The HTML form data</param>
        /// <returns></returns>
        protected override ActionResult DownloadAllInternal(System.Web.Mvc.FormCollection frmData)
        {
            // These three lists are parallel: entries at the same index describe one document,
            // because all three are appended together in a single branch below.
            CustomList<string> listOfGuids = new CustomList<string>();
            CustomList<string> listOfKeyLocations = new CustomList<string>();
            CustomList<string> listOfFileNames = new CustomList<string>();

            // When the check fails, nothing is written to the response and only an EmptyResult
            // comes back; the message CheckAvailability added to the panel is the user's feedback.
            if (this.CheckAllAvailability())
            {
                foreach (var envel in this.Model.CurrentNegotiationReply.Value.ReplyEnvelopes.Value)
                {
                    foreach (var item in envel.Value.Items.Value)
                    {
                        // ReplyEnvelopes and Items are read without a HasValue test; only an
                        // item's Documents collection is tested, and items without documents are
                        // skipped.
                        if (item.Value.Documents.HasValue)
                        {
                            foreach (var doc in item.Value.Documents.Value)
                            {
                                // This uses the same filter as CheckAllAvailability, so the
                                // documents checked for availability are the ones added to the ZIP
                                // request.
                                if (doc.Value.OriginalDocumentId.HasValue)
                                {
                                    listOfGuids.Add(doc.Value.OriginalDocumentAux.Value.FileId.Value);
                                    listOfKeyLocations.Add(doc.Value.OriginalDocumentAux.Value.KeyLocation.Value);
                                    listOfFileNames.Add(doc.Value.OriginalDocumentAux.Value.File.Value.Name.Value);
                                }

                            }
                        }
                    }
                }

                {
                    GetDocumentsZIPResponseMessage response = null;

                    using (DocumentsServiceClient client = new DocumentsServiceClient())
                    {
                        GetDocumentsZIPRequestMessage request = new GetDocumentsZIPRequestMessage(this.CurrentUserContext);

                        request.FileIdList = new CustomListDataContract<string>(listOfGuids);
                        request.KeyLocationsList = new CustomListDataContract<string>(listOfKeyLocations);
                        request.OriginalFileNameList = new CustomListDataContract<string>(listOfFileNames);
                        // The ZIP name is the reply reference, an underscore, then fourteen UTC
                        // digits for year, month, day, hour, minute and second, so a reference ABC
                        // gives ABC_ followed by those digits and .zip.
                        request.ZIPFileName = this.Model.CurrentNegotiationReply.Value.Reference.Value + "_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".zip";
                        request.DocUniqueIdentifier = this.Model.ContractNoticePPI.Value;
                        // The call is made inside the using block so the client is disposed once
                        // the response is in hand; the response itself is kept in the outer
                        // variable.
                        response = client.GetDocumentsZIP(request);
                    }

                    // A null response or a DocumentID of zero or less writes no redirect, and the
                    // user gets an empty result with no message.
                    if (response != null)
                    {
                        if (response.DocumentID > 0)
                        {
                            using (var writer = this.CreateHtmlTextWriter())
                            {
                                // The redirect is written as HTML straight into the response,
                                // which is why the action can return an EmptyResult. The target
                                // URL is built from the ZIP's archive document id and the contract
                                // notice PPI value.
                                this.WriteRedirectToUrl(writer, Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(response.DocumentID, false, false, this.Model.ContractNoticePPI.Value), true, false, false);
                            }
                        }
                    }
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// This method checks if all documents from Reply Envelopes are available in the Archive.
        /// </summary>
        /// <returns>Returns if the documents are available or not</returns>
        private bool CheckAllAvailability()
        {
            // Ids are gathered envelope by envelope, item by item, in the same nesting as the
            // download loop.
            CustomListDataContract<long> docsIdsList = new CustomListDataContract<long>();
            foreach (var envel in this.Model.CurrentNegotiationReply.Value.ReplyEnvelopes.Value)
            {
                foreach (var item in envel.Value.Items.Value)
                {
                    if (item.Value.Documents.HasValue)
                    {
                        foreach (var doc in item.Value.Documents.Value)
                        {
                            if (doc.Value.OriginalDocumentId.HasValue)
                            {
                                // OriginalDocumentId is unwrapped twice here, once for the outer
                                // wrapper and once for the inner nullable value.
                                docsIdsList.Add(doc.Value.OriginalDocumentId.Value.Value);
                            }
                        }
                    }
                }
            }

            return this.CheckAvailability(docsIdsList);
        }

        /// <summary>
        /// This method checks if the documents are available in the Archive. If the documents are not available an information message is shown.
        /// </summary>
        /// <param name="list">The list of documents</param>
        /// <returns>Returns if the documents are available or not</returns>
        private bool CheckAvailability(CustomListDataContract<long> list)
        {
            bool result = false;
            Fenlalio.CommonLibrary.Messages.MessageType _messageType;
            string _message;

            // The helper returns the message type and text through out parameters, and they are
            // used only when it reports the documents unavailable.
            if (Fenlalio.CommonLibrary.MvcBase.Helpers.DocHelper.DocumentsAvailableWithMessage(list, out _messageType, out _message, false, false))
            {
                result = true;
            }
            else
            {
                // Failure leaves result false and puts the helper's message in the panel for the
                // caller's view.
                this.AddMessageToPanel(_messageType, _message);
            }

            return result;
        }

        /// <summary>
        /// This method checks the signature validation available.
        /// </summary>
        /// <returns>Returns if the signatures are valid or not</returns>
        private bool CheckSignaturesAvailability()
        {
            CustomListDataContract<long> docsIdsList = new CustomListDataContract<long>();

            // Starting at true means a reply with no signatures passes without calling the
            // validator at all.
            bool result = true;
            foreach (var envel in this.Model.CurrentNegotiationReply.Value.ReplyEnvelopes.Value)
            {
                foreach (var item in envel.Value.Items.Value)
                {
                    if (item.Value.Documents.HasValue)
                    {
                        foreach (var doc in item.Value.Documents.Value)
                        {
                            // A document counts only when its auxiliary data, its signature
                            // collection and at least one child signature node are all present.
                            if (doc.Value.OriginalDocumentAux.HasValue && doc.Value.OriginalDocumentAux.Value.Signatures.HasValue && doc.Value.OriginalDocumentAux.Value.Signatures.Value.HasChildNodes)
                            {
                                // The ids gathered here are those of the signature nodes, not of
                                // the documents that carry them.
                                docsIdsList.AddRange(doc.Value.OriginalDocumentAux.Value.Signatures.Value.ChildNodes.Select(s => s.Value.Id.Value.Value));
                            }
                        }
                    }
                }
            }
            {
                Fenlalio.CommonLibrary.Messages.MessageType _messageType;
                string _message;

                if (docsIdsList.Count > 0)
                {
                    result = false;
                    // These values are set before the call, though the out parameters overwrite
                    // them.
                    _messageType = Fenlalio.CommonLibrary.Messages.MessageType.Information;
                    _message = null;

                    if (Fenlalio.CommonLibrary.MvcBase.Helpers.DocHelper.SignaturesValidWithMessage(docsIdsList, out _messageType, out _message, false))
                    {
                        result = true;
                    }
                    else
                    {
                        // On failed validation, the envelopes table is initialized and rendered
                        // into the response before the message is added, so the page shows the
                        // table alongside the warning.
                        this.InitializeTblEnvelopesMainElement();
                        using (var writer = this.CreateHtmlTextWriter())
                        {
                            this._tblTblEnvelopesMain.Render(writer);
                        }
                        this.AddMessageToPanel(_messageType, _message);
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// This method calls the placed transaction.
        /// </summary>
        /// <param name="docUniqueIdentifier">The document identifier</param>
        private void CallInitTransactionToFillModel(string docUniqueIdentifier)
        {
            // check if the 'call' should be avoided
            if (!this.AvoidCallingInitTransaction)
            {
                // The reply, division and print data are cleared before the service call, so if
                // the call throws, these model values stay null.
                this.Model.CurrentNegotiationReply.Value = null;
                this.Model.CurrentReplyDivision.Value = null;
                this.Model.DivisionInformations.Value = null;
                this.Model.PrintDivisionInformations.Value = null;
                this.Model.ReplyDivisions.Value = null;

                InitNegotiationReplyEditModelResponseMessage response = null;
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    // The request carries the current user context and the document identifier
                    // passed in by the caller.
                    InitNegotiationReplyEditModelRequestMessage request = new InitNegotiationReplyEditModelRequestMessage(this.CurrentUserContext);
                    request.DocUniqueIdentifier = docUniqueIdentifier;

                    response = client.InitNegotiationReplyEditModel(request);
                }

                // The model is refilled from whatever the tendering service returned for this
                // identifier.
                this.FillModel(response);
            }
        }
    }
}
