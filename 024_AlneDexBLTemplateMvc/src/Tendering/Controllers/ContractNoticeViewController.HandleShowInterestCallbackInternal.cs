/*
 * Implements part of the contract notice view controller: the show-interest popup callback,
 * translated labels for schedule dates and the base price, disabling the page once the award is
 * finalized, and the download of a bidder reply as one archive. The callback reads the popup's
 * model, may redirect, copies the interest state into the page model and re-renders a fixed set of
 * rows through an HTML writer. The download asks the receiver service for the reply's envelopes
 * and builds one ZIP per distinct envelope name in parallel tasks, which append to shared lists
 * under a lock. It then zips those ZIPs into a single file and writes a redirect to it. Failures
 * become warning messages in the panel, and both actions return an EmptyResult, so their output
 * goes through the writer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Fenlalioreceiver;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ContractNoticeViewController : ContractNoticeViewControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Handles the return from the show-interest popup. When no popup model is stored under
        /// HandleShowInterestCallbackPopupModelKey, nothing is initialized or rendered and an empty
        /// result is returned.
        /// </summary>
        protected override ActionResult HandleShowInterestCallbackInternal()
        {
            ShowInterestModel model = GetModelInstance<ShowInterestModel>(HandleShowInterestCallbackPopupModelKey);
            if (model != null)
            {
                // HasOpportunityAccess wraps a nullable flag. Only an explicit false sends the
                // user to the error page with code 1002 and the previous context URL; a missing
                // value lets processing go on.
                if (model.HasOpportunityAccess.HasValue && !model.HasOpportunityAccess.Value.Value)
                {
                    RedirectToErrorPage("1002", null, Model.PreviousContextUrl.Value);
                    return new EmptyResult();
                }

                // The page model takes the interest state from the popup before any of the
                // elements below are initialized.
                Model.OpportunityDossierInterestState.Value = model.OpportunityDossierInterestState.Value;

                // An absent or empty message adds nothing; otherwise the text is shown as an INFO
                // message.
                if (model.Message.HasValue && !string.IsNullOrEmpty(model.Message.Value))
                {
                    Messages.Add(new MVCViewMessage() { Text = model.Message.Value, MessageType = Fenlalio.CommonLibrary.Messages.MessageType.INFO });
                }

                // A step redirect needs both the step metadata and a non-empty dossier identifier.
                // The method does not return after it, so the rows below are still initialized and
                // written.
                if (model.InterestStepMetaData.Value != null && !string.IsNullOrEmpty(model.InterestDossierUniqueIdentifier.Value))
                {
                    RedirectToStep(model.InterestStepMetaData.Value, model.InterestDossierUniqueIdentifier.Value);
                }

                // All elements are initialized before the writer is opened, because the rendering
                // below uses the fields these calls set up, such as _tbToolBar and
                // _trRequestQuestionnaireRow.
                InitializeToolBarElement();
                this.InitializeToolBarPlaceHolderElement();
                this.InitializeRequestQuestionnaireRowElement();
                this.InitializeRowDocumentListAnchorRowElement();
                this.InitializePublicMessagesAnchorElement();
                this.InitializePublicMessagesElement();
                this.InitializeRowPublicMessagesBeforeInterestElement();
                this.InitializeProcedureReceiptsAnchorElement();
                this.InitializeProcedureReceiptsElement();


                // Output order is fixed. The toolbar and its placeholder come first, followed by
                // the questionnaire, document list anchor, public messages,
                // messages-before-interest and procedure receipts rows.
                using (var writer = CreateHtmlTextWriter())
                {                    
                    _tbToolBar.Render(writer);
                    this._tbToolBarPlaceHolder.Render(writer);

                    this.WriteRow(writer, _trRequestQuestionnaireRow);
                    this.WriteRow(writer, _trRowDocumentListAnchorRow);                    
                    this.WriteRow(writer, _trPublicMessagesAnchor);
                    this.WriteRow(writer, _trPublicMessages);
                    this.WriteRow(writer, _trRowPublicMessagesBeforeInterest);                    
                    this.WriteRow(writer, _trProcedureReceiptsAnchor);
                    this.WriteRow(writer, _trProcedureReceipts);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Label for items in the base class cannot be overriden since it does not repeat
        /// </summary>
        public override MVCViewLabel InitializeScheduleDateTimeLabelElement(MVCViewElement parent, ContractNoticeDateModelValueNode item, int rowIdxSchedule)
        {
            // The base element is kept, and only its Text is replaced with a translator lookup
            // keyed by the procedure profile and the schedule item.
            var elem = base.InitializeScheduleDateTimeLabelElement(parent, item, rowIdxSchedule);

            // The key suffix depends on the item. An opening envelope index wins over a request
            // unique name, and with neither the key ends at the schedule type. Example: profile
            // name P, profile document D, type T and index 2 give
            // ProcedureProfile_P_D_Schedule_T_Phase_2. With no index and request name R the key is
            // ProcedureProfile_P_D_Schedule_T_ConfiguredDateLabelFor_R.
            string key;
            if (item.Value.OpeningEnvelopeIndex.HasValue)
            {
                key = string.Format("ProcedureProfile_{0}_{1}_Schedule_{2}_Phase_{3}",
                    Model.CurrentNotice.Value.ProcedureProfileName,
                    Model.CurrentNotice.Value.ProfileDocUniqueName,
                    item.Value.Type.ToString(),
                    item.Value.OpeningEnvelopeIndex.Value);
            }
            else if (!string.IsNullOrEmpty(item.Value.RequestUniqueName))
            {
                key = string.Format("ProcedureProfile_{0}_{1}_Schedule_{2}_ConfiguredDateLabelFor_{3}",
                    Model.CurrentNotice.Value.ProcedureProfileName,
                    Model.CurrentNotice.Value.ProfileDocUniqueName,
                    item.Value.Type.ToString(),
                    item.Value.RequestUniqueName);
            }
            else
            {
                key = string.Format("ProcedureProfile_{0}_{1}_Schedule_{2}",
                    Model.CurrentNotice.Value.ProcedureProfileName,
                    Model.CurrentNotice.Value.ProfileDocUniqueName,
                    item.Value.Type.ToString());
            }

            // The item's own Label is given as DefaultValue alongside the key, in the document
            // template items scope.
            elem.Text = new TranslatorValueWrapper()
            {
                ScreenCode = key,
                ScopeCode = SentenceTypeDataContract.DOCUMENTTEMPLATEITEMS,
                DefaultValue = item.Value.Label
            };

            return elem;
        }

        /// <summary>
        /// Builds the elements through the base class, then turns the whole model read-only when
        /// the current notice's state is AWARDFINALIZED. For any other state, IsEnabled is left as
        /// the base set it.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            if (this.Model.CurrentNotice.Value.ContractNoticeState.Value == ContractNoticeStateDataContract.AWARDFINALIZED)
            {
                this.Model.IsEnabled = false;
            }
        }
        /// <summary>
        /// Keeps the base label and points its help text, title and text at one translator key,
        /// BasePriceTranslatorKey. Only the text carries a default, the literal Base Price.
        /// </summary>
        public override void InitializeMainObjectBasePriceGenElement()
        {
            base.InitializeMainObjectBasePriceGenElement();

            this._lblMainObjectBasePriceGen.HelpText = new TranslatorValueWrapper()
            {
                ScreenCode = this.Model.BasePriceTranslatorKey.Value,
                ScopeCode = SentenceTypeDataContract.DOCUMENTTEMPLATEITEMS
            };

            this._lblMainObjectBasePriceGen.Title = new TranslatorValueWrapper()
            {
                ScreenCode = this.Model.BasePriceTranslatorKey.Value,
                ScopeCode = SentenceTypeDataContract.DOCUMENTTEMPLATEITEMS
            };


            this._lblMainObjectBasePriceGen.Text = new TranslatorValueWrapper()
            {
                ScreenCode = this.Model.BasePriceTranslatorKey.Value,
                ScopeCode = SentenceTypeDataContract.DOCUMENTTEMPLATEITEMS,
                DefaultValue = new StringValueWrapper("Base Price")
            };
        }

        /// <summary>
        /// Builds a single ZIP of one bidder reply and redirects to it. Nothing happens unless
        /// DownloadReplyDocumentReplyListId has a value above zero. The reply's envelopes come from
        /// the receiver service, and each envelope becomes its own ZIP before all of them are
        /// zipped together.
        /// </summary>
        protected override ActionResult DownloadReplyDocumentInternal()
        {
            if (DownloadReplyDocumentReplyListId.HasValue && DownloadReplyDocumentReplyListId.Value > 0)
            {
                GetEnvelopeByProcedureBiddersRepliesListItemIdResponseMessage response = null;
                // The client is disposed before the response is examined. A null response, a null
                // envelope list or an empty list leads to the DocumentNotFound warning at the end.
                using (FenlalioreceiverServiceClient client = new FenlalioreceiverServiceClient())
                {
                    GetEnvelopeByProcedureBiddersRepliesListItemIdRequestMessage request = new GetEnvelopeByProcedureBiddersRepliesListItemIdRequestMessage(CurrentUserContext);
                    request.ProcedureBiddersRepliesListItemId = DownloadReplyDocumentReplyListId.Value;
                    response = client.GetEnvelopeByProcedureBiddersRepliesListItemId(request);
                }

                if (response != null && response.Envelope != null && response.Envelope.Count > 0)
                {
                    // These three lists run side by side: entry i of each describes the same
                    // envelope archive, so the three adds inside each task are made together under
                    // the lock.
                    CustomList<string> fileIdList = new CustomList<string>();
                    CustomList<string> keyLocationList = new CustomList<string>();
                    CustomList<string> originalFileNameList = new CustomList<string>();

                    #region NW-8272 defensive approach for retrieving the required documents - group tasks and handle errors
                    // The check on envelope names runs on the calling thread before Task.Run, so a
                    // repeated name starts no second task and envelopeNameList needs no lock.
                    // Envelopes without a document list are skipped the same way.
                    var envelopeNameList = new CustomList<string>();
                    var tasks = new List<Task>();
                    var listLock = new object();
                    foreach (var envelope in response.Envelope.Items)
                    {
                        // add task for each envelope
                        // skip if envelope name already handled
                        if (envelopeNameList.Exists(x => x == envelope.Name) || envelope.Documents == null ||
                            envelope.Documents.ExistingEntities == null || envelope.Documents.ExistingEntities.Items == null)
                            continue;

                        envelopeNameList.Add(envelope.Name);
                        // Each task captures its own envelope, because foreach variables are fresh
                        // per iteration in C#. It also reads Model and CurrentUserContext from the
                        // controller while other tasks run.
                        Task task = Task.Run(() =>
                        {
                            GetDocumentsZIPResponseMessage docsZipResponse = null;
                            using (DocumentsManagerServiceClient client = new DocumentsManagerServiceClient(CurrentUserContext))
                            {
                                GetDocumentsZIPRequestMessage request = new GetDocumentsZIPRequestMessage(CurrentUserContext);
                                // Every envelope ZIP is requested under the notice's PPI, with the
                                // envelope name as the ZIP file name.
                                request.DocUniqueIdentifier = this.Model.CurrentNotice.Value.PPI.Value;
                                request.ZIPFileName = envelope.Name;

                                var fileList = new List<FileValueNode>();
                                foreach (var document in envelope.Documents.ExistingEntities.Items)
                                {
                                    // add each document from this envelope to the response
                                    var fileValueNode = new FileValueNode();
                                    // FileName prefers a non-empty UserFilename and falls back to
                                    // OriginalFileName.
                                    fileValueNode.Value.FileId.Value = document.DocUniqueIdentifier.Value;
                                    fileValueNode.Value.FileName.Value = document.UserFilename.HasValue &&
                                      !string.IsNullOrEmpty(document.UserFilename.Value) ? document.UserFilename.Value :
                                      document.OriginalFileName.Value;
                                    fileList.Add(fileValueNode);
                                }

                                #region NW-8272 defensive approach for retrieving the required documents
                                // Each file is matched back to its documents by user file name or
                                // original file name, and the first match's IsConfidential decides
                                // the list. A file whose name matches no document lands in neither
                                // list. Only confidential files are probed below; the others stay
                                // in fileList untouched.
                                var confidentialFileIdList = new CustomList<string>();
                                var regularFileIdList = new CustomList<string>();
                                foreach (var item in fileList)
                                {
                                    var enumerable = envelope.Documents.ExistingEntities.Items.Where<DocumentDataContract>(x => (x.UserFilename.HasValue && !string.IsNullOrEmpty(x.UserFilename.Value) 
                                        && x.UserFilename.Value.Equals(item.Value.FileName.Value)) || x.OriginalFileName.Value.Equals(item.Value.FileName.Value));
                                    if (!enumerable.Any<DocumentDataContract>())
                                    {
                                        continue;
                                    }
                                    else if (enumerable.FirstOrDefault<DocumentDataContract>().IsConfidential.Value.Value)
                                    {
                                        confidentialFileIdList.Add(item.Value.FileId.Value);
                                    }
                                    else
                                        regularFileIdList.Add(item.Value.FileId.Value);
                                }

                                #region NW-12437 - remove confidential files from the received file list, since they will fail on the retrieve in the get zip request
                                // check each file from the received envelope
                                foreach (var documentId in confidentialFileIdList.Items)
                                {
                                    // For each confidential file, a GET to its retrieve URL is
                                    // sent with the current session context header.
                                    // HttpWebRequest.GetResponse throws a WebException on an error
                                    // status, and any exception is logged and removes that file
                                    // from fileList, so the ZIP request leaves it out. A
                                    // successful response is closed at once and the file stays.
                                    try
                                    {
                                        #region NW-8273 - this retrieve file url will check for the user and subscription
                                        var retrieveFileUrl = ArchiveHelper.GetRetrieveFileURL(documentId);
                                        // dummy httpGET to the retrieve document
                                        var httpRequest = (HttpWebRequest)WebRequest.Create(retrieveFileUrl);
                                        httpRequest.Method = "GET";
                                        httpRequest.Headers.Add(Fenlalio.CommonLibrary.MvcBase.Constants.SecurityConstants.HTTP_HEADER_CURRENT_USER_SESSION_CONTEXT, this.CurrentUserContext.GuidIdentifier.ToString());
                                        httpRequest.GetResponse().Close();
                                        #endregion
                                    }
                                    catch (Exception ex)
                                    {                                        
                                        // log the error, so we dont fail all the process for a single file failure
                                        this.Log.Error(ex);
                                        // remove the file from the original list - otherwise we will fail anyway on the zip creation
                                        fileList.RemoveAll(x => x.Value.FileId.Value == documentId);                                        
                                    }
                                }

                                // after removing the not available documents, and in this case the current user is not allowed to download the
                                // confidential files - add a message informing that some confidential/non available files will not be provided
                                if (fileList.Count == 0)
                                {
                                    // This warning is added from the worker task, and the ZIP
                                    // request below is still sent even when fileList is empty.
                                    this.AddMessageToPanel(MessageType.WARNING, BLTemplateLabels.TenderingLabels.CURRENT_USER_IS_NOT_ALLOWED_TO_ACCESS_CONFIDENTIAL_DOCUMENTS.Value);
                                }
                                #endregion 

                                // The three request lists are projected from the same fileList in
                                // the same order, so index i in each refers to one file.
                                request.FileIdList = new CustomListDataContract<string>(fileList.Select(x => x.Value.FileId.Value));
                                request.KeyLocationsList = new CustomListDataContract<string>(fileList.Select(x => x.Value.ArchivePath.Value));
                                request.OriginalFileNameList =  new CustomListDataContract<string>(fileList.Select(x => x.Value.FileName.Value));
                                #endregion

                                // The call runs inside the using block, so the manager client is
                                // disposed only after the ZIP response is back.
                                docsZipResponse = client.GetDocumentsZIP(request);
                            }

                            // if we have a valid result from the service
                            if (docsZipResponse != null && docsZipResponse.DocumentID > 0)
                            {
                                // add the contract notice reference as, in case insensitive, to prevent senseless duplications
                                lock (listLock)
                                if (!fileIdList.Exists(x => string.Equals(x, Model.CurrentNotice.Value.PPI.Value, StringComparison.InvariantCultureIgnoreCase)))
                                {
                                    // Each appended entry pairs the envelope ZIP's DocumentID with
                                    // the PPI as key location and the envelope name as file name.
                                    // The lock above covers the whole if statement, so the check
                                    // and the three adds happen as one step.
                                    fileIdList.Add(docsZipResponse.DocumentID.ToString());
                                    keyLocationList.Add(Model.CurrentNotice.Value.PPI.Value);
                                    originalFileNameList.Add(envelope.Name);
                                }
                            }
                        });
                        tasks.Add(task);
                    }

                    // Blocks until every envelope task finishes. An exception thrown in any task,
                    // for example by a service call, surfaces here wrapped in an
                    // AggregateException, and this method adds no panel message for it.
                    Task.WaitAll(tasks.ToArray());
                    #endregion

                    // if NO documents where available, inform the user
                    if (fileIdList.Count == 0)
                    {                        
                        // Reached when no envelope produced a ZIP with a positive DocumentID,
                        // including when every envelope was skipped.
                        AddMessageToPanel(MessageType.WARNING, CommonLibrarySentences.DocumentsMessages.AllDocumentsAreConfidential.Value);                        
                        return new EmptyResult();
                    }

                    GetDocumentsZIPResponseMessage response2 = null;
                    // The reply item supplies ReplyUniqueIdentifier for the outer ZIP name. It is
                    // looked up by the same id that was sent to the receiver service.
                    ProcedureBiddersRepliesListItemModelValueNode repliesListItem = Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.Value.FirstOrDefault(x => x.Value.ReplyListItemId.Value == DownloadReplyDocumentReplyListId.Value);
                    using (DocumentsServiceClient client = new DocumentsServiceClient())
                    {
                        GetDocumentsZIPRequestMessage request = new GetDocumentsZIPRequestMessage(UserContext.CurrentUserContext);
                        request.FileIdList = new CustomListDataContract<string>(fileIdList);
                        request.KeyLocationsList = new CustomListDataContract<string>(keyLocationList);
                        request.OriginalFileNameList = new CustomListDataContract<string>(originalFileNameList);
                        // The name is the reply identifier, an underscore, the UTC time as 14
                        // digits running from year to second, and .zip.
                        request.ZIPFileName = $"{repliesListItem.Value.ReplyUniqueIdentifier.Value}_{DateTime.UtcNow.ToString("yyyyMMddHHmmss")}.zip";
                        request.DocUniqueIdentifier = this.Model.CurrentNotice.Value.PPI.Value;
                        // The envelope ZIPs collected above are zipped again into one archive,
                        // also under the notice's PPI.
                        response2 = client.GetDocumentsZIP(request);
                    }

                    if (response2 != null && response2.DocumentID > 0)
                    {
                        using (var writer = CreateHtmlTextWriter())
                        {
                            // The retrieve URL for the combined archive's DocumentID is written
                            // through the HTML writer as a redirect.
                            WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(response2.DocumentID, false, false, Model.CurrentNotice.Value.PPI.Value), true);
                        }
                    }
                    else
                    {
                        // A null response or a DocumentID of zero or less means there is no
                        // combined archive, which is reported as DocumentUnavailable.
                        AddMessageToPanel(MessageType.WARNING, CommonLibrarySentences.DocumentsMessages.DocumentUnavailable.Value);
                    }
                }
                else
                {
                    AddMessageToPanel(MessageType.WARNING, CommonLibrarySentences.DocumentsMessages.DocumentNotFound.Value);
                }
            }

            return new EmptyResult();
        }
    }
}
