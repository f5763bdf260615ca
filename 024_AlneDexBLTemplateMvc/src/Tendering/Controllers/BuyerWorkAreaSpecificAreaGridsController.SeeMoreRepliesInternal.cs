/*
 * These controller actions show the request replies widget as HTML or as a PDF, bundle files named
 * in the model into a zip download, start an external proposal for the buyer, and check whether a
 * reply being created has finished. Each action takes its inputs from Model values set before the
 * call. Every action except the proposal action returns an EmptyResult, so its output comes from
 * the widget render, the PDF helper, the download helper or changes to the Model.
 * CheckReplyCreateStateInternal needs Model.ReplyUIdBeingCreated set beforehand. It clears that
 * value once the service reports the reply, so later checks return straight away.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using System.Web.UI;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System.Collections.Generic;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Web.Mvc;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System.Linq;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Newtonsoft.Json;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages;
using AlneDex.BLTemplate.Mvc.Helpers;
using TenderingServiceClient = AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    //$ID$ If you want to add additional code, it's highly recommended to do on partial class BuyerWorkAreaSpecificAreaGridsController.cs
    public partial class BuyerWorkAreaSpecificAreaGridsController : BuyerWorkAreaSpecificAreaGridsControllerGenerated
    {
        #region EvaluationController items and members

        #endregion

        #region BuyerDossierWorkAreaController items and members

        /// <summary>
        /// Shows every reply. RepliesGridList is given the whole RepliesList, and the current
        /// context URL is refreshed, before the widget is initialized and rendered.
        /// </summary>
        protected override ActionResult SeeMoreRepliesInternal()
        {
            Model.RepliesGridList.Value = Model.RepliesList.Value;
            #region CurrentPageName_changing
            UpdateCurrentContextUrl();
            #endregion
            InitializeWidgetRequestRepliesElement();

            // The widget writes its HTML straight to this writer, and the using block disposes the
            // writer after rendering. So the action returns an empty result rather than a view.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _sumWidgetRequestReplies.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Builds a PDF of the replies widget. PrintElements is emptied before the widget is
        /// initialized again. If initialization leaves the widget null, no PDF is produced and an
        /// empty result is returned.
        /// </summary>
        protected override ActionResult RepliesPrintPDFInternal()
        {
            PrintElements.Clear();
            InitializeWidgetRequestRepliesElement();
            if (_sumWidgetRequestReplies != null)
            {
                return PrintPdfGeneric(_sumWidgetRequestReplies);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Builds three lists that are matched by position: URLs taken from the hash values,
        /// display names, and one "File" extension for each name. For example, two names give the
        /// extension list ["File", "File"]. The download helper receives the lists together with
        /// the zip file name held in the model.
        /// </summary>
        protected override ActionResult DownloadONLVFilesInternal()
        {
            try
            {
                CustomList<string> urlList = new CustomList<string>();
                urlList.AddRange(Model.ONLVDownloadFilesHash.Value.Select(svn => svn.Value));
                CustomList<string> nameList = new CustomList<string>();
                nameList.AddRange(Model.ONLVDownloadFilesName.Value.Select(svn => svn.Value));
                CustomList<string> extensionList = new CustomList<string>();

                // The extension list follows the name list's count, not the URL list's count.
                foreach (var item in nameList)
                {
                    extensionList.Add("File");
                }
                DownloadSyncFileList(urlList, extensionList, nameList, Model.ONLVDownloadZipFileName.Value);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Builds a commit message for the current user and fills its business transaction process
        /// info for the buyer side from the current document. It then hands the message to the
        /// buyer proposal helper with the current PPI identifier, context URL and page name.
        /// </summary>
        protected override ActionResult CreateExternalProposalInternal()
        {
            // SetCurrentUrl runs before CurrentContextUrl.Value is read in the call below.
            SetCurrentUrl();
            CommitDocumentInstanceChangeRequestMessage msg = new CommitDocumentInstanceChangeRequestMessage(CurrentUserContext);
            ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(msg, ProcedureOriginSideDataContract.Buyer, this.CurrentDocument, null);

            return CreateExternalProposalForBuyer(msg, Model.CurrentPPI.Value.UniqueIdentifier.Value, CurrentContextUrl.Value, Model.CurrentPageName.Value);
        }

        #endregion

        #region Indirect task controller items and members

        #endregion

        #region ActivityController items and members

        #endregion

        #region Services controller items and members

        #endregion

        #region ChangeReplyStateController items and members

        #endregion

        #region TranslationController items and members

        #endregion

        #region WidgetDocumentInstanceStorageController items and members

        #endregion

        #region ProcedureCommunicationController items and members

        #endregion

        #region WidgetRequestRepliesController items and members

        #endregion

        #region ProcedureInformationComissionController items and members

        #endregion

        #region WidgetExportAccessCredentialsController items and members

        #endregion

        #region ViewsController items and members

        #endregion

        #region InboxController items and members

        #endregion

        #region ASync Methods

        /// <summary>
        /// Checks whether the reply in Model.ReplyUIdBeingCreated exists yet. A missing or empty
        /// identifier ends the check at once. After the opening phase it checks the reply's inbox
        /// envelopes instead of its reply analysis.
        /// </summary>
        protected override ActionResult CheckReplyCreateStateInternal()
        {
            if (Model.ReplyUIdBeingCreated.HasValue == false || string.IsNullOrEmpty(Model.ReplyUIdBeingCreated.Value))
            {
                return new EmptyResult();
            }

            string replyReference = null;

            #region Is In Opening Phase

            // The flag stays true unless IsOpeningPhase holds true. For example, a null or false
            // IsOpeningPhase leads to the reply analysis branch.
            bool isOpeningNotConcluded = true;
            if (Model.IsOpeningPhase != null && Model.IsOpeningPhase.HasValue && Model.IsOpeningPhase.Value != null)
            {
                bool? isOpeningPhase = Model.IsOpeningPhase.Value;
                if (isOpeningPhase.HasValue)
                {
                    bool? openingBool = Model.IsOpeningPhase.Value;
                    if (openingBool.HasValue && openingBool.Value == true)
                    {
                        isOpeningNotConcluded = false;
                    }
                }
            }

            #endregion

            // The reply analysis request is keyed by the identifier of the reply being created.
            if (isOpeningNotConcluded)
            {
                #region Check if reply is created

                using (var tenderingClient = new TenderingServiceClient())
                {
                    GetReplyAnalysisByReplyUniqueIdentifierRequestMessage getReplyAnalysisRequest = new GetReplyAnalysisByReplyUniqueIdentifierRequestMessage(CurrentUserContext);
                    getReplyAnalysisRequest.ReplyUniqueIdentifier = Model.ReplyUIdBeingCreated.Value;
                    GetReplyAnalysisByReplyUniqueIdentifierResponseMessage getReplyAnalysisResponse = tenderingClient.GetReplyAnalysisByReplyUniqueIdentifier(getReplyAnalysisRequest);

                    // A null response or a null QueryResult counts as not finished yet, so
                    // ReplyUIdBeingCreated is kept for the next check.
                    if (getReplyAnalysisResponse == null || getReplyAnalysisResponse.QueryResult == null)
                    {
                        Model.HasReplyCreationFinished.Value = false;

                    }
                    else
                    {
                        Model.HasReplyCreationFinished.Value = true;
                    }

                    //Changing GUI
                    if (Model.HasReplyCreationFinished.Value == true)
                    {
                        // Single needs exactly one reply in RepliesList with the same identifier.
                        // It throws if there is none or more than one.
                        var item = Model.RepliesList.Value.Where(x => x.Value.ReplyUniqueIdentifier.HasValue && x.Value.ReplyUniqueIdentifier.Value.Equals(Model.ReplyUIdBeingCreated.Value)).Single();

                        item.Value.StateLabel.Value = getReplyAnalysisResponse.QueryResult.StateLabel;
                        item.Value.ReplyReference.Value = getReplyAnalysisResponse.QueryResult.ProcedureReplyName;
                        // The chained assignment stores the service's unique identifier both on
                        // the list item and in replyReference, and the success message then uses
                        // it.
                        replyReference = item.Value.UniqueIdentifier.Value = getReplyAnalysisResponse.QueryResult.UniqueIdentifier;
                        // Clearing the identifier makes the next call return at the first guard.
                        Model.ReplyUIdBeingCreated.Value = null;
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, String.Format(CreateExternalProposalSucessMessage.Value, replyReference));
                    }

                #endregion
                }
            }
            else if (Model.IsExternalProposal != null && Model.IsExternalProposal.HasValue && Model.IsExternalProposal.Value != null)
            {
                // Reached only when IsOpeningPhase is true. The envelope check then runs only if
                // IsExternalProposal is also true.
                bool? isExternalProposal = Model.IsExternalProposal.Value;
                if (isExternalProposal.HasValue)
                {
                    bool? externalProposalBool = Model.IsExternalProposal.Value;
                    if (externalProposalBool.HasValue && externalProposalBool.Value == true)
                    {
                        using (var tenderingClient = new TenderingServiceClient())
                        {
                            #region Verifying Reply Envelopes Analysis

                            GetInboxEnvelopesByReplyIdentifierRequestMessage msg = new GetInboxEnvelopesByReplyIdentifierRequestMessage(CurrentUserContext);
                            msg.ReplyIdentifierUID = Model.ReplyUIdBeingCreated.Value;
                            GetInboxEnvelopesByReplyIdentifierResponseMessage response = tenderingClient.GetInboxEnvelopesByReplyIdentifier(msg);
                            // As in the other branch, a null response or a null QueryResult leaves
                            // creation marked as unfinished.
                            if (response == null || response.QueryResult == null)
                            {
                                Model.HasReplyCreationFinished.Value = false;
                            }
                            else
                            {
                                Model.HasReplyCreationFinished.Value = true;
                            }

                            #endregion

                            #region Reloading Views after the Reply Envelopes Analysis

                            bool externalProposal = false;
                            // The checks above have already shown that IsExternalProposal.Value is
                            // true, so reading .Value.Value here gives true.
                            externalProposal = Model.IsExternalProposal.Value.Value;

                            // HasReplyCreationFinished was set just above, so its inner value is
                            // always present at this point.
                            if (Model.HasReplyCreationFinished.Value.Value)
                            {
                                if (externalProposal)
                                {
                                    // The reply identifier is kept for the message before it is
                                    // cleared.
                                    replyReference = Model.ReplyUIdBeingCreated.Value;
                                    // This branch puts the raw reply identifier into the success
                                    // message, while the other branch uses the unique identifier
                                    // returned by the service.
                                    Model.ReplyUIdBeingCreated.Value = null;
                                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, String.Format(CreateExternalProposalSucessMessage.Value, replyReference));
                                }
                            }

                            #endregion

                        }

                    }
                }

            }
            // The result carries no content. Any effect of the check is in the Model changes and
            // panel messages made above.
            return new EmptyResult();
        }
        #endregion
    }
}
