/*
 * Handles the edit page of a procedure assessment. Each action reads and changes the tree-based
 * Model (current reply, reply analyses, document selection, publication state of the bidders
 * lists, assessment state) and returns an EmptyResult. Visible output is written instead as
 * rendered HTML fragments, redirect instructions or panel messages through the writer from
 * CreateHtmlTextWriter. Finishing or opening the assessment moves the assessment's BaseState to
 * the value named by the current step's action metadata, commits the step and document through
 * ProcedureProfileServiceClient, and then either calls HandleDorviFen or re-renders the page.
 * Document downloads rely on SelectUnselectDoc having first filled the DocumentsSelection pairs
 * that DownloadEnvelopeSelectedDocs later filters and zips.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using ProcedureProfileServiceClient = AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient;
using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ProcedureAssessmentEditController : ProcedureAssessmentEditControllerGenerated
    {
        /// <summary>
        /// The step metadata lives in the model node, so base-class code and the commit requests
        /// that transform Model.CurrentStep all see the same value.
        /// </summary>
        public override StepMetaDataModel CurrentStep
        {
            get
            {
                return this.Model.CurrentStep.Value;
            }
            set
            {
                this.Model.CurrentStep.Value = value;
            }
        }

        /// <summary>
        /// Read-only; the procedure document the base classes work on is the assessment held in the
        /// model, so replacing Model.CurrentAssessment changes what this returns.
        /// </summary>
        public override IProcedureDocumentModel CurrentDocument
        {
            get
            {
                return this.Model.CurrentAssessment.Value;
            }
        }

        /// <summary>
        /// Returning null means this controller supplies no approval area element.
        /// </summary>
        protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// The getter returns the model's own node, while the setter copies only the string Value
        /// into that existing node. The passed node instance is therefore never stored, and a null
        /// argument would fail on value.Value.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey
        {
            get
            {
                return this.Model.TaskApprovalModelKey;
            }
            set
            {
                this.Model.TaskApprovalModelKey.Value = value.Value;
            }
        }

        /// <summary>
        /// A new list is built on each read, and it holds only the main form's main table, so only
        /// that table is offered for printing.
        /// </summary>
        public override CustomList<MVCViewElement> PrintElements
        {
            get
            {
                CustomList<MVCViewElement> cl = new CustomList<MVCViewElement>
                 {
                     this._frmMainFormTblMainTable
                 };

                return cl;
            }
        }

        /// <summary>
        /// The init action name is whatever InitAction converts to with ToString.
        /// </summary>
        public override string GetInitActionName()
        {
            return this.Model.InitAction.ToString();
        }

        /// <summary>
        /// Elements are initialized again before rendering so the output reflects the current model
        /// state. The main form is rendered first, then InitializeAndRenderToolBars renders the
        /// toolbars through its own writer, so the toolbars follow the form in the output.
        /// </summary>
        public override void RefresPageElements()
        {
            this.InitializeElements();

            using (System.Web.UI.HtmlTextWriter htmlStringBuilder = this.CreateHtmlTextWriter())
            {
                this._frmMainForm.Render(htmlStringBuilder);

                this.InitializeAndRenderToolBars();
            }
        }

        /// <summary>
        /// Toolbar elements are created only when still null, which keeps already built instances,
        /// and OnAfterInitializeElements runs once both are guaranteed to exist.
        /// </summary>
        private void InitializeAndRenderToolBars()
        {
            if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
            {
                this.InitializeMainFormMainTableRow1Cell1ToolBarElement();
            }

            if (this._tbToolBarPlaceHolder == null)
            {
                this.InitializeToolBarPlaceHolderElement();
            }

            // Called after the two lazy initializations so any post-initialization hook sees
            // non-null toolbar elements.
            this.OnAfterInitializeElements();

            using (System.Web.UI.HtmlTextWriter htmlStringBuilder = this.CreateHtmlTextWriter())
            {
                // The toolbar is written before its placeholder, and the output keeps that order.
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Render(htmlStringBuilder);
                this._tbToolBarPlaceHolder.Render(htmlStringBuilder);
            }
        }

        #region Action Methods

        /// <summary>
        /// Applies a reply assessment committed in a popup. The popup's model is fetched by key,
        /// and its reply analysis is copied into CurrentReply. The matching status row and the
        /// envelopes region are refreshed, the reply analysis node is swapped for the committed
        /// one, and CurrentReply is cleared. Nothing changes when the key is empty or the popup
        /// model has no reply analysis.
        /// </summary>
        protected override ActionResult OnReplyAssessmentCommitedInternal()
        {
            if (!String.IsNullOrEmpty(this.OnReplyAssessmentCommitedPopupModelKey))
            {
                ReplyAssessmentEditModel replyEditModel = this.GetModelInstance<ReplyAssessmentEditModel>(this.OnReplyAssessmentCommitedPopupModelKey);

                if (replyEditModel != null && replyEditModel.CurrentReplyAnalysis != null)
                {
                    this.Model.CurrentReply.Value = replyEditModel.CurrentReplyAnalysis.Value;

                    // HasValue is false when the popup handed over a null analysis, in which case
                    // the model keeps the null and nothing else is touched.
                    if
                    (
                        this.Model.CurrentReply.HasValue
                    )
                    {
                        // The helper row is matched by comparing its ReplyAnalysisUniqueIdentifier
                        // with the reply's UniqueIdentifier, and the first match is used.
                        ReplyAnalysisBidAssessmentHelperModelValueNode helper = this.Model.ReplyAnalysisBidAssessment.Value
                            .FirstOrDefault(o => o.Value.ReplyAnalysisUniqueIdentifier.Value == this.Model.CurrentReply.Value.UniqueIdentifier.Value);

                        if (helper != null)
                        {
                            // The status becomes a translated text whose screen code is built from
                            // the profile name, the reply's profile document name and its state.
                            // For example, profile "P1", document "Reply" and state "Open" give
                            // "ProcedureProfile_P1_Reply_State_Open". The raw state string is
                            // passed as DefaultValue.
                            helper.Value.Status.Value = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper
                            {
                                ScreenCode = $"ProcedureProfile_{this.Model.CurrentStep.Value.ProfileName.Value}_{this.Model.CurrentReply.Value.ProfileDocUniqueName.Value}_State_{this.Model.CurrentReply.Value.State.Value}",
                                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Comments,
                                DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentReply.Value.State.Value),
                            }.Value;

                            // The envelopes region is created lazily only if it does not exist
                            // yet, so an existing instance is reused for rendering.
                            if (this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopes == null)
                            {
                                this.InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesElement();
                            }

                            // Rendering the envelopes region writes the updated status so the page
                            // can show it without a full refresh.
                            using (var htmlTextWriter = this.CreateHtmlTextWriter())
                            {
                                this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopes.Render(htmlTextWriter);
                            }
                        }

                        // The node is replaced by removing the entry with the same unique
                        // identifier and appending a new node that wraps the committed reply, so
                        // the replaced reply moves to the end of the collection.
                        var removeNode = this.Model.ReplyAnalysis.Value.FirstOrDefault(obj => obj.Value.UniqueIdentifier.Value == this.Model.CurrentReply.Value.UniqueIdentifier.Value);

                        this.Model.ReplyAnalysis.Value.RemoveChildNode(removeNode);

                        var newReplyAnalysis = new ReplyAnalysisModelValueNode { Value = this.Model.CurrentReply.Value };

                        this.Model.ReplyAnalysis.Value.AddChildNode(newReplyAnalysis);

                        // Clearing CurrentReply leaves no reply in edition once the commit has
                        // been applied.
                        this.Model.CurrentReply.Value = null;
                    }
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Publishing is delegated to DossierHelper with the disclaimer, the request identifier,
        /// the public flag, the model key and this controller. BiddersListIsPublic must hold a
        /// value because its inner Value is read directly.
        /// </summary>
        protected override ActionResult PublishBiddersListInternal()
        {
            return DossierHelper.PublishBiddersList(
                disclaimer: this.Model.DisclaimerBiddersList.Value,
                requestUniqueIdentifier: this.Model.CurrentAssessment.Value.RequestUniqueIdentifier.Value,
                isPublic: this.Model.BiddersListIsPublic.Value.Value,
                modelKey: this.Model.ModelKey.Value,
                ctrl: this);
        }

        /// <summary>
        /// Records the bidders list as published. When the model has no list state yet, one is
        /// created with bidders Published and replies NotPublished. Otherwise only the bidders
        /// detail is set to Published, and the replies detail keeps its state.
        /// </summary>
        public ActionResult BiddersListPublished()
        {
            if (!this.Model.CurrentBiddersRepliesList.HasValue)
            {
                this.Model.CurrentBiddersRepliesList.Value = new ProcedureBiddersRepliesListToPublishModel();
                this.Model.CurrentBiddersRepliesList.Value.BiddersListDetail.Value = new ProcedureBiddersRepliesListToPublishDetailModel();
                this.Model.CurrentBiddersRepliesList.Value.BiddersListDetail.Value.State.Value = ListToPublishStateDataContract.Published;
                this.Model.CurrentBiddersRepliesList.Value.RepliesListDetail.Value = new ProcedureBiddersRepliesListToPublishDetailModel();
                this.Model.CurrentBiddersRepliesList.Value.RepliesListDetail.Value.State.Value = ListToPublishStateDataContract.NotPublished;
            }
            else
            {
                this.Model.CurrentBiddersRepliesList.Value.BiddersListDetail.Value.State.Value = ListToPublishStateDataContract.Published;
            }

            // The flag is derived from the state just written, so it is true after this action. It
            // drives the View label chosen in InitializePublishBiddersListElement and its toolbar
            // counterpart. Because RefresPageElements is virtual, the cast call that follows still
            // runs this class's override and re-renders the page with the new label.
            this.Model.BiddersListIsPublished.Value = this.Model.CurrentBiddersRepliesList.Value.BiddersListDetail.Value.State.Value == ListToPublishStateDataContract.Published;

            ((AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditModel>)this).RefresPageElements();

            // The success message is added only after the state and the page have been updated.
            this.AddMessageToPanel(MessageType.Success, BusinessLineSentences.TenderingMessages.ProcedureInboxEditBiddersListPublishedSuccess.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// Mirrors PublishBiddersListInternal for the replies list, using its own disclaimer and
        /// public flag. BiddersProposalsListIsPublic must hold a value.
        /// </summary>
        protected override ActionResult PublishBiddersRepliesListInternal()
        {
            return DossierHelper.PublishBiddersRepliesList(
                disclaimer: this.Model.DisclaimerBiddersProposalsList.Value,
                requestUniqueIdentifier: this.Model.CurrentAssessment.Value.RequestUniqueIdentifier.Value,
                isPublic: this.Model.BiddersProposalsListIsPublic.Value.Value,
                modelKey: this.Model.ModelKey.Value,
                ctrl: this);
        }

        /// <summary>
        /// Mirrors BiddersListPublished with the roles swapped. A newly created state marks replies
        /// Published and bidders NotPublished, while an existing state only has its replies detail
        /// set to Published.
        /// </summary>
        public ActionResult RepliesListPublished()
        {
            if (!this.Model.CurrentBiddersRepliesList.HasValue)
            {
                this.Model.CurrentBiddersRepliesList.Value = new ProcedureBiddersRepliesListToPublishModel();
                this.Model.CurrentBiddersRepliesList.Value.RepliesListDetail.Value = new ProcedureBiddersRepliesListToPublishDetailModel();
                this.Model.CurrentBiddersRepliesList.Value.RepliesListDetail.Value.State.Value = ListToPublishStateDataContract.Published;
                this.Model.CurrentBiddersRepliesList.Value.BiddersListDetail.Value = new ProcedureBiddersRepliesListToPublishDetailModel();
                this.Model.CurrentBiddersRepliesList.Value.BiddersListDetail.Value.State.Value = ListToPublishStateDataContract.NotPublished;
            }
            else
            {
                this.Model.CurrentBiddersRepliesList.Value.RepliesListDetail.Value.State.Value = ListToPublishStateDataContract.Published;
            }

            // This flag feeds the View label in the two BiddersRepliesList initializers, which run
            // again during the page refresh that follows.
            this.Model.BiddersRepliesListIsPublished.Value = this.Model.CurrentBiddersRepliesList.Value.RepliesListDetail.Value.State.Value == ListToPublishStateDataContract.Published;

            ((AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditModel>)this).RefresPageElements();

            this.AddMessageToPanel(MessageType.Success, BusinessLineSentences.TenderingMessages.ProcedureInboxEditRepliesListPublishedSuccess.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// Copies the envelope index, envelope id and phase index of the user's selection into the
        /// model so later requests can rebuild the selected envelope and phase from them.
        /// </summary>
        protected override ActionResult SetCurrentSelectionInternal()
        {
            this.Model.SelectedEnvelopeIndex.Value = SetCurrentSelectionEnvelopeIndex;
            this.Model.SelectedEnvelopeId.Value = SetCurrentSelectionEnvelopeId;
            this.Model.SelectedPhaseIndex.Value = SetCurrentSelectionPhaseIndex;

            return new EmptyResult();
        }

        /// <summary>
        /// Committing the main form needs no extra work here, so only an EmptyResult is returned.
        /// </summary>
        protected override ActionResult OnMainFormEditionCommitedInternal()
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Toggles one document in the download selection, and only when both ids are given. Each
        /// pair stores the document id as Key and the envelope id as a string Value. For example,
        /// document 42 in envelope 7 is added as (42, "7") on the first call and removed on the
        /// next.
        /// </summary>
        protected override ActionResult SelectUnselectDocInternal()
        {
            if (this.SelectUnselectDocEnvelopeId != null && this.SelectUnselectDocDocId != null)
            {
                // The selection collection is created on first use so the lookup below never runs
                // on a missing node.
                if (!this.Model.DocumentsSelection.HasValue)
                {
                    this.Model.DocumentsSelection.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LongValuePairModelValueNode>();
                }

                // Matching uses only the document id, so the same document chosen under another
                // envelope counts as already selected and is removed.
                var existingNode = this.Model.DocumentsSelection.Value.ChildNodes.FirstOrDefault(o => o.Value.Key.Value == this.SelectUnselectDocDocId.Value);

                if (existingNode != null)
                {
                    this.Model.DocumentsSelection.Value.RemoveChildNode(existingNode);
                }
                else
                {
                    LongValuePairModel newLongValuePair = new LongValuePairModel();
                    newLongValuePair.Key.Value = this.SelectUnselectDocDocId.Value;
                    newLongValuePair.Value.Value = this.SelectUnselectDocEnvelopeId.Value.ToString();

                    this.Model.DocumentsSelection.Value.AddChildNode(new LongValuePairModelValueNode(newLongValuePair));
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Zips the selected documents of one envelope. Selected pairs are filtered by the envelope
        /// id, the documents are fetched by id, and a zip is requested with their file ids, key
        /// locations and names. The client is then redirected to the zip's retrieval URL. A warning
        /// is shown when nothing in that envelope is selected.
        /// </summary>
        protected override ActionResult DownloadEnvelopeSelectedDocsInternal()
        {
            if (DownloadEnvelopeSelectedDocsEnvelopeId != null)
            {
                if (!this.Model.DocumentsSelection.HasValue)
                {
                    this.Model.DocumentsSelection.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LongValuePairModelValueNode>();
                }

                // The envelope filter compares strings, matching how SelectUnselectDoc stored the
                // id, so envelope 7 matches "7". The query is deferred and is enumerated both by
                // Count and by the id list built below.
                var filteredDocSelectionCollection = this.Model.DocumentsSelection.Value.ChildNodes.Where(o => o.Value.Value.Value == DownloadEnvelopeSelectedDocsEnvelopeId.Value.ToString()).Select(o => o.Value.Key.Value.Value);

                if (filteredDocSelectionCollection.Count() > 0)
                {
                    CustomList<string> fileIdCollection = new CustomList<string>();
                    CustomList<string> keyLocationCollection = new CustomList<string>();
                    CustomList<string> nameCollection = new CustomList<string>();

                    // The zip name is the assessment identifier with dots replaced by underscores,
                    // an underscore, a 14-digit UTC timestamp and ".zip". For example, "A.1.2"
                    // becomes "A_1_2_" followed by the timestamp and ".zip".
                    var zipFileName = this.Model.CurrentAssessment.Value.UniqueIdentifier.Value.Replace(".", "_") + "_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".zip";

                    GetDocumentsZIPResponseMessage zipResponse = null;

                    using (var documentsServiceClient = new DocumentsServiceClient())
                    {
                        var requestGetDocumentsByIdRequestMessage = new GetDocumentsByIdRequestMessage(UserContext.CurrentUserContext);
                        requestGetDocumentsByIdRequestMessage.IdList = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(filteredDocSelectionCollection);
                        var response = documentsServiceClient.GetDocumentsById(requestGetDocumentsByIdRequestMessage);

                        // When the lookup returns no response or no result, no zip is requested
                        // and zipResponse stays null. As a result no redirect and no message are
                        // produced.
                        if (response != null && response.QueryResult != null)
                        {
                            // The three lists are filled together, so the same index in each
                            // refers to the same document, which the zip request's parallel lists
                            // depend on.
                            foreach (var doc in response.QueryResult.Items)
                            {
                                fileIdCollection.Add(doc.FileId);
                                keyLocationCollection.Add(doc.KeyLocation);
                                nameCollection.Add(doc.Name);
                            }

                            var requestGetDocumentsZIPRequestMessage = new GetDocumentsZIPRequestMessage(UserContext.CurrentUserContext);
                            requestGetDocumentsZIPRequestMessage.FileIdList = new CustomListDataContract<string>(fileIdCollection);
                            requestGetDocumentsZIPRequestMessage.KeyLocationsList = new CustomListDataContract<string>(keyLocationCollection);
                            requestGetDocumentsZIPRequestMessage.OriginalFileNameList = new CustomListDataContract<string>(nameCollection);
                            requestGetDocumentsZIPRequestMessage.ZIPFileName = zipFileName;

                            zipResponse = documentsServiceClient.GetDocumentsZIP(requestGetDocumentsZIPRequestMessage);
                        }
                    }

                    // The redirect happens only when the service returned a positive document id
                    // for the zip; otherwise the action ends silently.
                    if (zipResponse != null && zipResponse.DocumentID > 0)
                    {
                        using (var htmlTextWriter = this.CreateHtmlTextWriter())
                        {
                            this.WriteRedirectToUrl(htmlTextWriter, Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(zipResponse.DocumentID));
                        }
                    }
                }
                else
                {
                    // The warning is queued in Messages rather than the panel, for the case where
                    // the envelope has no selected documents.
                    this.Messages.Add(new MVCViewMessage()
                    {
                        MessageType = MessageType.Warning,
                        Text = BusinessLineSentences.TenderingMessages.ProcedureInboxEditNoDocumentsSelectedForDownload.Value,
                    });
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Accepts or rejects confidentiality for a document. It requires the document id, the
        /// accepted flag and a non-empty reply identifier. The envelope and phase selection is
        /// stored first so the page keeps the same position, and then the tendering service records
        /// the change against the current procedure request.
        /// </summary>
        protected override ActionResult ChangeDocumentConfidentialityInternal()
        {
            if (this.ChangeDocumentConfidentialityDocumentId != null && this.ChangeDocumentConfidentialityAccepted != null && !String.IsNullOrEmpty(this.ChangeDocumentConfidentialityReplyUniqueIdentifier))
            {
                this.Model.SelectedEnvelopeId.Value = this.ChangeDocumentConfidentialityEnvelopeId;
                this.Model.SelectedEnvelopeIndex.Value = this.ChangeDocumentConfidentialityEnvelopeIndex;
                this.Model.SelectedPhaseIndex.Value = this.ChangeDocumentConfidentialityPhaseIndex;

                using (TenderingServiceClient tenderingServiceClient = new TenderingServiceClient())
                {
                    var request = new ChangeDocumentConfidentialityRequestMessage(this.CurrentUserContext);
                    request.InboxEnvelopeId = this.ChangeDocumentConfidentialityEnvelopeId.Value;
                    request.DocumentId = this.ChangeDocumentConfidentialityDocumentId.Value;
                    request.HasAccepted = this.ChangeDocumentConfidentialityAccepted.Value;
                    request.ProcedureRequestUniqueIdentifier = this.Model.CurrentAssessment.Value.RequestUniqueIdentifier.Value;
                    request.ProcedureReplyUniqueIdentifier = this.ChangeDocumentConfidentialityReplyUniqueIdentifier;
                    var response = tenderingServiceClient.ChangeDocumentConfidentiality(request);

                    // When the service reports an added action, the adapter is given a null model
                    // and that returned action, and its result replaces ActionInEdition.
                    if (response.AddedAction != null)
                    {
                        this.Model.ActionInEdition.Value = TenderingModelsAdapter.Transform((InboxEnvelopeActionModel)null, response.AddedAction);
                    }
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Redirects to the archive retrieval URL of the given document, and does nothing when no
        /// id is passed.
        /// </summary>
        protected override ActionResult OpenOriginalDivisionInternal()
        {
            if (this.OpenOriginalDivisionDocumentId != null)
            {
                using (var htmlTextWriter = this.CreateHtmlTextWriter())
                {
                    this.WriteRedirectToUrl(htmlTextWriter, Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(this.OpenOriginalDivisionDocumentId.Value));
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Finishes the assessment only when every reply has been analyzed; otherwise it shows a
        /// warning and changes nothing. On success it records the executed action, applies the next
        /// base state from the step metadata, commits, and then either calls HandleDorviFen or
        /// refreshes the page.
        /// </summary>
        protected override ActionResult FinishAssessmentInternal()
        {
            if (VerifyBidsQualification())
            {
                this.OnDocumentExecutedAction(ActionTypeName.FinishAssessment);

                // First throws InvalidOperationException if the current step has no action named
                // FinishAssessment, so the step metadata must contain it.
                var selectedAction = this.CurrentStep.Actions.Value.First(o => o.Value.Name.Value == ActionTypeName.FinishAssessment.ToString()).Value;

                if (selectedAction.NextDocBaseState.HasValue && !String.IsNullOrEmpty(selectedAction.NextDocBaseState.Value))
                {
                    // Enum.Parse throws when the configured string is not a member name of
                    // ProcedureAssessmentStateDataContract. A null or empty value skips the
                    // change, and BaseState stays as it was.
                    var nextDocBaseState = (ProcedureAssessmentStateDataContract)Enum.Parse(typeof(ProcedureAssessmentStateDataContract), selectedAction.NextDocBaseState.Value);

                    this.Model.CurrentAssessment.Value.BaseState.Value = nextDocBaseState;
                }

                //
                // Execute Action
                CommitDocumentInstanceChangeResponseMessage requestResponse;

                // The commit sends both the transformed step and the assessment, including the
                // BaseState just set, so the service sees the new state.
                using (ProcedureProfileServiceClient procedureProfileServiceClient = new ProcedureProfileServiceClient())
                {
                    CommitDocumentInstanceChangeRequestMessage request = new CommitDocumentInstanceChangeRequestMessage(this.CurrentUserContext);
                    request.CurrentStep = ProcedureProfileModelsAdapter.Transform(this.Model.CurrentStep.Value);
                    request.Document = (IProcedureDocumentDataContract)TenderingModelsAdapter.Transform(this.Model.CurrentAssessment.Value);

                    requestResponse = procedureProfileServiceClient.CommitDocumentInstanceChange(request);
                }

                // A null response produces no message and no refresh. A non-empty ErrorMessage is
                // shown as an error instead of the success path.
                if (requestResponse != null)
                {
                    if (String.IsNullOrEmpty(requestResponse.ErrorMessage))
                    {
                        this.AddMessageToPanel(MessageType.Success, BusinessLineSentences.TenderingMessages.ProcedureAssessmentEditFinishAssessmentSucess.Value);

                        //
                        // Redirects
                        if (requestResponse.NeedsRedirectToDorviFen)
                        {
                            // When the service asks for it, the returned DorviFen is transformed
                            // and passed to HandleDorviFen with false. Otherwise the virtual
                            // RefresPageElements re-renders the page in place.
                            this.HandleDorviFen(ProcedureProfileModelsAdapter.Transform((StepMetaDataModel)null, requestResponse.DorviFen), false);
                        }
                        else
                        {
                            ((AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditModel>)this).RefresPageElements();
                        }
                    }
                    else
                    {
                        this.AddMessageToPanel(MessageType.Error, requestResponse.ErrorMessage);
                    }
                }
            }
            else
            {
                // Reached when VerifyBidsQualification found at least one reply still NotAnalized.
                this.AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.ProcedureAssessmentEditFinishAssessmentRepliesWarning.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Follows the same record, state change, commit and redirect-or-refresh flow as
        /// FinishAssessmentInternal, but without the reply qualification check.
        /// </summary>
        protected override ActionResult OpenAssessmentInternal()
        {
            // Executed document action
            this.OnDocumentExecutedAction(ActionTypeName.OpenAssessment);

            // First throws InvalidOperationException if the step lacks an action named
            // OpenAssessment.
            StepMetaDataActionModel openAssessmentAction = this.CurrentStep.Actions.Value.First(o => o.Value.Name.Value == ActionTypeName.OpenAssessment.ToString()).Value;

            if (openAssessmentAction.NextDocBaseState.HasValue && !String.IsNullOrEmpty(openAssessmentAction.NextDocBaseState.Value))
            {
                // Enum.Parse throws on a name that is not a member. Without a configured next
                // state, BaseState is left unchanged.
                var nextDocBaseState = (ProcedureAssessmentStateDataContract)Enum.Parse(typeof(ProcedureAssessmentStateDataContract), openAssessmentAction.NextDocBaseState.Value);

                this.Model.CurrentAssessment.Value.BaseState.Value = nextDocBaseState;
            }

            //
            // Execute Action
            CommitDocumentInstanceChangeResponseMessage requestResponse;

            // The commit carries the updated BaseState together with the transformed current step.
            using (ProcedureProfileServiceClient procedureProfileServiceClient = new ProcedureProfileServiceClient())
            {
                CommitDocumentInstanceChangeRequestMessage request = new CommitDocumentInstanceChangeRequestMessage(this.CurrentUserContext);
                request.CurrentStep = ProcedureProfileModelsAdapter.Transform(this.Model.CurrentStep.Value);
                request.Document = (IProcedureDocumentDataContract)TenderingModelsAdapter.Transform(this.Model.CurrentAssessment.Value);

                requestResponse = procedureProfileServiceClient.CommitDocumentInstanceChange(request);
            }

            if (requestResponse != null)
            {
                if (String.IsNullOrEmpty(requestResponse.ErrorMessage))
                {
                    this.AddMessageToPanel(MessageType.Success, BusinessLineSentences.TenderingMessages.ProcedureAssessmentEditOpenAssessmentSuccess.Value);

                    //
                    // Redirects
                    if (requestResponse.NeedsRedirectToDorviFen)
                    {
                        // The service's redirect request takes precedence over refreshing the
                        // page; otherwise the page is re-rendered in place.
                        this.HandleDorviFen(ProcedureProfileModelsAdapter.Transform((StepMetaDataModel)null, requestResponse.DorviFen), false);
                    }
                    else
                    {
                        ((AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditModel>)this).RefresPageElements();
                    }
                }
                else
                {
                    // A service error is shown as an error message, and the page is not refreshed.
                    this.AddMessageToPanel(MessageType.Error, requestResponse.ErrorMessage);
                }
            }

            return new EmptyResult();
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Returns false at the first reply whose BaseState is NotAnalized, and true when every
        /// reply is in another state, including when there are no replies.
        /// </summary>
        private bool VerifyBidsQualification()
        {
            foreach (var reply in this.Model.ReplyAnalysis.Value)
            {
                if (reply.Value.BaseState.Value == ReplyAnalysisStateDataContract.NotAnalized)
                {
                    return false;
                }
            }

            return true;
        }

        #endregion

        /// <summary>
        /// Builds a new phase node carrying only the selected phase index and id from the model; no
        /// other phase data is copied.
        /// </summary>
        private OpeningPhaseModelValueNode RecreatePhase()
        {
            OpeningPhaseModelValueNode newOpeningPhase = new OpeningPhaseModelValueNode();

            newOpeningPhase.Value = new OpeningPhaseModel();

            newOpeningPhase.Value.PhaseIndex.Value = this.Model.SelectedPhaseIndex.Value;
            newOpeningPhase.Value.Id.Value = this.Model.SelectedPhaseId.Value;

            return newOpeningPhase;
        }

        /// <summary>
        /// Builds a new envelope node from the stored selection, carrying only the acceptance
        /// state, envelope index and id.
        /// </summary>
        private InboxEnvelopeModelValueNode RecreateEnvelope()
        {
            InboxEnvelopeModelValueNode newInboxEnvelope = new InboxEnvelopeModelValueNode();

            newInboxEnvelope.Value = new InboxEnvelopeModel();

            newInboxEnvelope.Value.AcceptanceState.Value = this.Model.SelectedAcceptanceState.Value;
            newInboxEnvelope.Value.EnvelopeIndex.Value = this.Model.SelectedEnvelopeIndex.Value;
            newInboxEnvelope.Value.Id.Value = this.Model.SelectedEnvelopeId.Value;

            return newInboxEnvelope;
        }

        /// <summary>
        /// After the base builds the button, its help text, title and text switch to the View label
        /// once the bidders list is published. The outer null check covers a flag node that holds
        /// no value.
        /// </summary>
        public override void InitializePublishBiddersListElement()
        {
            base.InitializePublishBiddersListElement();

            if (this.Model.BiddersListIsPublished.Value != null && this.Model.BiddersListIsPublished.Value.Value)
            {
                this._btnPublishBiddersList.HelpText = BusinessLineSentences.TenderingMessages.ViewBiddersList;
                this._btnPublishBiddersList.Title = BusinessLineSentences.TenderingMessages.ViewBiddersList;
                this._btnPublishBiddersList.Text = BusinessLineSentences.TenderingMessages.ViewBiddersList;
            }
        }

        /// <summary>
        /// Same label switch for the toolbar copy of the publish bidders list button, driven by the
        /// same flag.
        /// </summary>
        public override void InitializeToolBarPlaceHolderPublishBiddersListElement()
        {
            base.InitializeToolBarPlaceHolderPublishBiddersListElement();

            if (this.Model.BiddersListIsPublished.Value != null && this.Model.BiddersListIsPublished.Value.Value)
            {
                this._tbToolBarPlaceHolderBtnPublishBiddersList.HelpText = BusinessLineSentences.TenderingMessages.ViewBiddersList;
                this._tbToolBarPlaceHolderBtnPublishBiddersList.Title = BusinessLineSentences.TenderingMessages.ViewBiddersList;
                this._tbToolBarPlaceHolderBtnPublishBiddersList.Text = BusinessLineSentences.TenderingMessages.ViewBiddersList;
            }
        }

        /// <summary>
        /// The toolbar button for the replies list switches to the View label when
        /// BiddersRepliesListIsPublished is true.
        /// </summary>
        public override void InitializeToolBarPlaceHolderPublishBiddersRepliesListElement()
        {
            base.InitializeToolBarPlaceHolderPublishBiddersRepliesListElement();

            if (this.Model.BiddersRepliesListIsPublished.Value != null && this.Model.BiddersRepliesListIsPublished.Value.Value)
            {
                this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList.HelpText = BusinessLineSentences.TenderingMessages.ViewBiddersRepliesList;
                this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList.Title = BusinessLineSentences.TenderingMessages.ViewBiddersRepliesList;
                this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList.Text = BusinessLineSentences.TenderingMessages.ViewBiddersRepliesList;
            }
        }

        /// <summary>
        /// The main replies list button gets the same View label switch, based on
        /// BiddersRepliesListIsPublished.
        /// </summary>
        public override void InitializePublishBiddersRepliesListElement()
        {
            base.InitializePublishBiddersRepliesListElement();

            if (this.Model.BiddersRepliesListIsPublished.Value != null && this.Model.BiddersRepliesListIsPublished.Value.Value)
            {
                this._btnPublishBiddersRepliesList.HelpText = BusinessLineSentences.TenderingMessages.ViewBiddersRepliesList;
                this._btnPublishBiddersRepliesList.Title = BusinessLineSentences.TenderingMessages.ViewBiddersRepliesList;
                this._btnPublishBiddersRepliesList.Text = BusinessLineSentences.TenderingMessages.ViewBiddersRepliesList;
            }
        }
    }
}
