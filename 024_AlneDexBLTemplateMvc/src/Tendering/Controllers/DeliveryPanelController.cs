/*
 * Runs a modal panel where the user picks an action (submit, withdraw or leave) for each proposal
 * and then sends all choices to the tendering service in one request. FillModel and
 * InitializeElements prepare icons, info messages and the timestamp state. The row builders read
 * the model's SubmitAvailableActions and each proposal's SelectedAction. RefreshTimestampsTable
 * queries the timestamp proxy and stores its outcome in canExecuteAction and resultType, which the
 * timestamp box and RefreshSubmitButton read afterwards, so it has to run first in each request.
 * SubmitInternal runs a chain of guards, then ValidateCurrentActions, and calls the service only
 * when all of them pass.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    using AlneDex.BLTemplate.Mvc.Helpers;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using TenderingMessages = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages;
    using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;

    /// <summary>
    /// Overrides hooks of DeliveryPanelControllerGenerated. The base builds the default elements,
    /// and this class adjusts them and supplies the action handlers for dropdown changes,
    /// submission, redirection and the timestamp display.
    /// </summary>
    public class DeliveryPanelController : DeliveryPanelControllerGenerated
    {
        /// <summary>
        /// Set only by RefreshTimestampsTable. It is true when the balance check is switched off,
        /// when the proxy reports that the action can run, or when the result is Ok_Zero. It is
        /// false otherwise, including when the proxy returns no result. The timestamp box and
        /// RefreshSubmitButton read it, so their output depends on a refresh having run earlier in
        /// the same request.
        /// </summary>
        public bool canExecuteAction;
        /// <summary>
        /// The last result category from the timestamp proxy. It starts as ERR and is reset to ERR
        /// on every refresh, so a missing proxy response falls through to the unexpected-error
        /// branch of the timestamp box.
        /// </summary>
        public TimestampBalanceResultTypeDataContract resultType = TimestampBalanceResultTypeDataContract.ERR;

        #region Initialization

        /// <summary>
        /// After the base fill, each submit action's icon is turned from a bare file name into a
        /// full content URL under Images\SubmissionIcons. For example, an icon value of a.png
        /// becomes the content URL for Images\SubmissionIcons\a.png. Nodes without a value or
        /// without an icon keep their original data, and an absent action list skips the loop
        /// entirely.
        /// </summary>
        protected override void FillModel(InitDeliveryPanelModelResponseMessage resp)
        {
            base.FillModel(resp);

            if (this.Model.SubmitAvailableActions != null
                && this.Model.SubmitAvailableActions.HasValue)
            {
                foreach (SelectOptionModelModelValueNode action in this.Model.SubmitAvailableActions.Value.ChildNodes)
                {
                    if (action.HasValue && action.Value != null && action.Value.Icon != null && action.Value.Icon.HasValue)
                    {
                        action.Value.Icon.Value = this.GenerateContentUrl(@"Images\SubmissionIcons\" + action.Value.Icon.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the base dropdown element but replaces its item creator, so the options come only
        /// from the actions this proposal allows. The option whose value equals the resolved
        /// selected action is marked as selected. The row container's CSS class is also extended
        /// based on that action.
        /// </summary>
        public override MVCViewSelect InitializeSubmitActionElement(MVCViewElement parent, ProposalDeliveryModelValueNode item, int rowIdxProposals)
        {
            MVCViewSelect ddlDrop = base.InitializeSubmitActionElement(parent, item, rowIdxProposals);
            SelectOptionModelModelValueNodeCollectionValueNode actionsToBeDisplayed;
            int selectedAction;
            // Besides filtering the options, this call applies a pending dropdown change to the
            // row whose Id matches RepeaterItemId. As a result, selectedAction already reflects
            // that change.
            FillSubmitAvailableActionsIcons(item, out actionsToBeDisplayed, out selectedAction);
            ddlDrop.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<SelectOptionModelModelValueNode, SelectOptionModelModel>(actionsToBeDisplayed, new MVCViewOptionValueNodeCreator<SelectOptionModelModelValueNode, SelectOptionModelModel>(delegate(SelectOptionModelModelValueNode submitActionItem)
            {
                MVCViewOption orderOption = new MVCViewOption()
                {
                    Text = submitActionItem.Value.Text,
                    Value = submitActionItem.Value.Value,
                    Icon = submitActionItem.Value.Icon,
                    Selected = item.Value.SelectedAction.HasValue && submitActionItem.Value.Value.Value == selectedAction
                };
                return orderOption;
            }));

            // A row whose resolved action is Leave gets the grey class only when its container
            // already has a CSS class. In any other case, including Leave with a null class, the
            // black class is appended instead.
            if (selectedAction == (int)DeliveryActionsDataContract.Leave && parent.ParentElement.CssClass != null)
            {
                parent.ParentElement.CssClass += " Grey_6";
            }
            else
            {
                parent.ParentElement.CssClass += " Black";
            }


            return ddlDrop;
        }

        /// <summary>
        /// Filters the global SubmitAvailableActions list down to the entries present in this
        /// proposal's AvailableActions, keeping the global order. Example: a global list of Submit,
        /// Withdraw, Leave with a proposal allowing Leave and Submit yields Submit then Leave.
        /// selectedAction becomes the integer value of the kept option that equals the proposal's
        /// SelectedAction, or stays 0 when none matches.
        /// </summary>
        private void FillSubmitAvailableActionsIcons(ProposalDeliveryModelValueNode item, out SelectOptionModelModelValueNodeCollectionValueNode actionsToBeDisplayed, out int selectedAction)
        {
            actionsToBeDisplayed = new SelectOptionModelModelValueNodeCollectionValueNode();
            actionsToBeDisplayed.Value = new NodeBase<SelectOptionModelModelValueNode>();
            selectedAction = 0;
            // Both values are written by SelectActionChangeInternal. Copying the change into the
            // matching proposal node here means later steps, such as the timestamp refresh and the
            // submit-button checks, see the new action on that row.
            if (this.Model.RepeaterItemId.HasValue && this.Model.SelectedActionChanged.HasValue)
            {
                if (item.Value.Id.Value == this.Model.RepeaterItemId.Value)
                {
                    item.Value.SelectedAction.Value = (DeliveryActionsDataContract)this.Model.SelectedActionChanged.Value.Value;
                }
            }
            foreach (var opt in this.Model.SubmitAvailableActions.Value)
            {

                // The match is by integer: each allowed action enum is cast to int and compared
                // with the option's numeric value, so option values must use the same numbering as
                // DeliveryActionsDataContract.
                if (item.Value.AvailableActions.Value.Exists(d => (int)d.Value.Value == opt.Value.Value.Value))
                {
                    actionsToBeDisplayed.Value.AddChildNode(opt);
                    if (opt.Value.Value.Value.HasValue && item.Value.SelectedAction.HasValue)
                    {
                        if (opt.Value.Value.Value == (int)item.Value.SelectedAction.Value)
                        {
                            selectedAction = opt.Value.Value.Value.Value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles a dropdown change on one row. It stores the chosen code and row id in the model,
        /// rebuilds and renders the proposal list so the row builder applies the change, and then
        /// recomputes the timestamps and submit button for the new selection.
        /// </summary>
        protected override ActionResult SelectActionChangeInternal()
        {
            this.Model.SelectedActionChanged.Value = SelectActionChangeCode;
            this.Model.RepeaterItemId.Value = SelectActionChangeId;
            // The model values have to be set before these initializers run, because
            // FillSubmitAvailableActionsIcons reads them while it builds each row.
            InitializeProposalsReadyForSubmissionMainProposalsElement();
            InitializeProposalsReadyForSubmissionElement();
            using (HtmlTextWriter sb = CreateHtmlTextWriter())
            {
                _divProposalsReadyForSubmissionMain.Render(sb);
                _divProposalsReadyForSubmissionMainRptProposals.Render(sb);
            }
            return RefreshSubmitButton();
        }

        /// <summary>
        /// Sets up the panel. The base initializes the elements, then the disclaimer is filled,
        /// informational messages are queued, and the timestamp state is recomputed last.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            // The disclaimer text is held HTML-encoded in the model and is decoded here before
            // being assigned to the literal.
            _litDisclaimer1.Text = new StringValueWrapper(HttpUtility.HtmlDecode(this.Model.FenlalioDisclaimerText.Value));

            // A missing node, a null value or false all produce the due-date-expired message. Only
            // an explicit true suppresses it.
            if (!this.Model.ContractNoticeCanSubmit.HasValue
                || !this.Model.ContractNoticeCanSubmit.Value.HasValue
                || !this.Model.ContractNoticeCanSubmit.Value.Value)
            {
                this.Messages.Add(new MVCViewMessage()
                {
                    Text = TenderingMessages.DeliveryPanelDueDateExpired.Value,
                    MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Info
                });
            }

            AddMessageIfExistsMissingDocuments();
            AddMessageIfEncryptionIsNotCompleted();
            // This runs after the base initialization, so canExecuteAction and resultType are
            // current for any element rebuilt later in the request.
            RefreshTimestampsTable();
        }

        /// <summary>
        /// Adds a coloured right border to the proposal block according to its selected action.
        /// Submit, Withdraw and Leave each get their own class, and a proposal with no selected
        /// action gets no extra class.
        /// </summary>
        public override MVCViewDiv InitializeProposalMainElement(MVCViewElement parent, ProposalDeliveryModelValueNode item, int rowIdxProposals)
        {
            MVCViewDiv divProposalMain = base.InitializeProposalMainElement(parent, item, rowIdxProposals);

            // The Equals comparisons run on a nullable enum, so a null action simply matches none
            // of the branches instead of throwing.
            DeliveryActionsDataContract? selectedAction = item.Value.SelectedAction.Value;

            if (selectedAction.Equals(DeliveryActionsDataContract.Submit))
            {
                divProposalMain.CssClass += " borderRightMainColor10";
            }
            else if (selectedAction.Equals(DeliveryActionsDataContract.Withdraw))
            {
                divProposalMain.CssClass += " borderRightMainColor11";
            }
            else if (item.Value.SelectedAction.Value.Equals(DeliveryActionsDataContract.Leave)) 
            {
                divProposalMain.CssClass += " borderRightMainColor8";
            }

            return divProposalMain;
        }

        #endregion

        #region Timestamps

        /// <summary>
        /// Fills the timestamp box after recomputing the balance. When the action can run, it shows
        /// the balance message and the requirement and hides the buy link. Otherwise resultType
        /// chooses the message, and the balance problems also show a buy link.
        /// </summary>
        public override void InitializeTimestampsForSubmissionElement()
        {
            base.InitializeTimestampsForSubmissionElement();

            RefreshTimestampsTable();
            // The requirement text is built from TimestampsToUse after the refresh. For example, a
            // value of 3 is inserted into the format. A non-breaking space is appended so any
            // status text added later does not run into it.
            String timestampRequiredMessage = String.Format(TenderingMessages.TimestampsRequiredMessage.Value + "&nbsp;", this.Model.TimestampsToUse.Value.Value);

            if (canExecuteAction)
            {
                _divTotalTimestamps.CssClass = "creditsSquare MainColor10 pull-right";
                _spnTimestampBalanceMessage.Text = new StringValueWrapper(String.Format(TenderingMessages.TimestampsBalanceMessage.Value, this.Model.TSAProvider.Value));
                _spnTimestampMessage.Text = new StringValueWrapper(timestampRequiredMessage);
                _spnBuyTimestampsLink.Text = new StringValueWrapper("");
                _spnBuyTimestampsLink.CssClass = "DisplayNone";
                _brkTSMB2.CssClass = "DisplayNone";
                // A balance of Int32.MaxValue is treated as unlimited: the count shows the
                // infinity entity, the message switches to the unlimited variant, and the method
                // returns early.
                if (this.Model.TimestampBalance.Value != null)
                {
                    if (this.Model.TimestampBalance.Value.Value == Int32.MaxValue)
                    {
                        _spnTimestampBalance.Text = new StringValueWrapper("&infin;");
                        _spnTimestampBalanceMessage.Text = new StringValueWrapper(String.Format(TenderingMessages.TimestampsBalanceUnlimitedMessage.Value, this.Model.TSAProvider.Value));
                        return;
                    }
                }
                // This is reached for any finite or null balance. It sets the same standard
                // balance text as above, so the unlimited case is the only one that changes it.
                _spnTimestampBalanceMessage.Text = new StringValueWrapper(String.Format(TenderingMessages.TimestampsBalanceMessage.Value, this.Model.TSAProvider.Value));
                return;
            }

            // The buy link targets an offer-selection page of a neighbouring application. The
            // BusinessLine segment is removed from the application path, and single quotes are
            // stripped from the generated URL so it fits inside the single-quoted onclick script.
            // The click navigates the parent window, not the panel's own window.
            string buyLink = String.Format("<a class=\"CreditsQuickPreviewLink\" href=\"javascript:void(0);\" onclick=\"javascript:window.parent.location.href = '{0}';\">{1}</a>.",
                         HttpContext.Request.ApplicationPath.Replace("BusinessLine", "") + MVCHelper.CreateFullUrl("ZalvaRo", null, "Store", "OfferSelection", "Index", null).Replace("'", ""),
                         Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.MessagesMessages.TimestampsBalanceBuyMessageHere.Value);

            // This is reached only when canExecuteAction is false. Insufficient, no-timestamps and
            // expired balances show the buy link and its line break. Communication and unexpected
            // errors hide the link. Insufficient is the only case that keeps the balance box
            // visible, in a different colour class. Result types without a case here leave the
            // elements as the base initializer set them.
            switch (resultType)
            {
                case TimestampBalanceResultTypeDataContract.Balance_Insufficient:
                    _spnTimestampBalanceMessage.Text = new StringValueWrapper(String.Format(TenderingMessages.TimestampsBalanceMessage.Value, this.Model.TSAProvider.Value));
                    _spnTimestampMessage.Text = new StringValueWrapper(timestampRequiredMessage + TenderingMessages.TimestampsBalanceMessageInsufficient.Value);
                    _spnBuyTimestampsLink.Text = new StringValueWrapper(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.MessagesMessages.TimestampsBalanceBuyMessage.Value + buyLink);
                    _spnBuyTimestampsLink.CssClass = "spanBox ClearBoth TextBold";
                    _brkTSMB2.CssClass = "";
                    _divTotalTimestamps.CssClass = "creditsSquare MainColor11 pull-right";
                    break;
                case TimestampBalanceResultTypeDataContract.Balance_NoTimestamps:
                    _spnTimestampBalanceMessage.Text = new StringValueWrapper("");
                    _spnTimestampMessage.Text = new StringValueWrapper(timestampRequiredMessage + TenderingMessages.TimestampsBalanceMessageNoTimestamps.Value);
                    _spnBuyTimestampsLink.Text = new StringValueWrapper(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.MessagesMessages.TimestampsBalanceBuyMessage.Value + buyLink);
                    _spnBuyTimestampsLink.CssClass = "spanBox ClearBoth TextBold";
                    _brkTSMB2.CssClass = "";
                    _divTotalTimestamps.CssClass = "DisplayNone";
                    break;
                case TimestampBalanceResultTypeDataContract.Balance_Expired:
                    _spnTimestampBalanceMessage.Text = new StringValueWrapper("");
                    _spnTimestampMessage.Text = new StringValueWrapper(timestampRequiredMessage + String.Format(TenderingMessages.TimestampsBalanceMessageExpired.Value, this.Model.TSAProvider.Value));
                    _spnBuyTimestampsLink.Text = new StringValueWrapper(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.MessagesMessages.TimestampsBalanceBuyMessage.Value + buyLink);
                    _spnBuyTimestampsLink.CssClass = "spanBox ClearBoth TextBold";
                    _brkTSMB2.CssClass = "";
                    _divTotalTimestamps.CssClass = "DisplayNone";
                    break;

                //communication Errors
                case TimestampBalanceResultTypeDataContract.Balance_CommunicationError:
                    _spnTimestampBalanceMessage.Text = new StringValueWrapper("");
                    _spnTimestampMessage.Text = new StringValueWrapper(timestampRequiredMessage + TenderingMessages.TimestampsBalanceMessageCommunicationError.Value);
                    _spnBuyTimestampsLink.Text = new StringValueWrapper("");
                    _spnBuyTimestampsLink.CssClass = "DisplayNone";
                    _brkTSMB2.CssClass = "DisplayNone";
                    _divTotalTimestamps.CssClass = "DisplayNone";
                    break;
                // ERR is also the value that remains when the proxy gave no result. Unlike the
                // other cases, this message leaves out the requirement text.
                case TimestampBalanceResultTypeDataContract.ERR:
                    _spnTimestampBalanceMessage.Text = new StringValueWrapper("");
                    _spnTimestampMessage.Text = new StringValueWrapper(TenderingMessages.TimestampsBalanceMessageUnexpectedError.Value);
                    _spnBuyTimestampsLink.Text = new StringValueWrapper("");
                    _spnBuyTimestampsLink.CssClass = "DisplayNone";
                    _brkTSMB2.CssClass = "DisplayNone";
                    _divTotalTimestamps.CssClass = "DisplayNone";
                    break;
            }
        }

        /// <summary>
        /// Adds info messages about missing documents. With exactly one entry, a single-reply
        /// message uses that entry's value. With several entries, each gets its own message built
        /// from its key and value. A closing advice message follows in both cases. For example, two
        /// entries produce three messages, and a missing or empty list adds nothing.
        /// </summary>
        private void AddMessageIfExistsMissingDocuments()
        {
            if (this.Model.MissingDocuments.HasValue && this.Model.MissingDocuments.Value.ChildNodesCount > 0)
            {
                if (this.Model.MissingDocuments.Value.ChildNodesCount == 1)
                {
                    this.Messages.Add(new MVCViewMessage()
                    {
                        MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Info,
                        Text = String.Format(TenderingMessages.DeliveryPanelMissingDocumentsFromSingleReply.Value, this.Model.MissingDocuments.Value.First().Value.Value.Value)
                    });
                }
                else
                {
                    foreach (KeyValuePairModelValueNode missingDocument in this.Model.MissingDocuments.Value)
                    {
                        this.Messages.Add(new MVCViewMessage()
                        {
                            MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Info,
                            Text = String.Format(TenderingMessages.DeliveryPanelMissingDocumentsFromSeveralReplies.Value, missingDocument.Value.Key.Value, missingDocument.Value.Value.Value)
                        });
                    }
                }

                this.Messages.Add(new MVCViewMessage()
                {
                    MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Info,
                    Text = TenderingMessages.DeliveryPanelAdviseWhenIsNotReadyToSubmit.Value
                });
            }
        }

        private void AddMessageIfEncryptionIsNotCompleted()
        {
            // The nested value is read directly without a HasValue check, so this relies on
            // EncryptionComplete always holding a value.
            if (!this.Model.EncryptionComplete.Value.Value)
            {
                this.Messages.Add(new MVCViewMessage()
                {
                    MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Info,
                    Text = TenderingMessages.DeliveryPanelEncryptionNotCompleted.Value
                });
            }
        }

        #endregion

        #region Elements

        /// <summary>
        /// Replaces the base element with a disabled currency box showing the proposal's total,
        /// formatted with the model's decimal places and currency code. The id and name carry the
        /// row index; for example, row 2 gives txtTotalValueNumber_2.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox InitializeTotalValueNumberElement(MVCViewElement parent, ProposalDeliveryModelValueNode item, int rowIdxProposals)
        {
            MvcViewCurrencyBox txtTotalValueNumberElement = new MvcViewCurrencyBox("BusinessLine.Tendering.DeliveryPanel.txtTotalValueNumber@")
            {
                Controller = this,
                Id = string.Format("txtTotalValueNumber_{0}", rowIdxProposals),
                Name = string.Format("txtTotalValueNumber_{0}", rowIdxProposals),
                ValueNode = delegate()
                {
                    return item.Value.TotalValue;
                },
                IsEnabled = false,
                ParentElement = parent,
                HelpText = new StringValueWrapper(""),
                Title = new StringValueWrapper(""),
                Value = item.Value.TotalValue,
                DecimalDigits = this.Model.TotalDecimalPlaces,
                CurrencyCode = this.Model.CurrencyCode
                
            };

            // When the row has a TotalValue node, that node is given a new identifier with a fixed
            // hierarchical name, so it is addressed by that name instead of its default one. Rows
            // without a value or total leave their identifier unchanged.
            if (item.HasValue && !object.ReferenceEquals(item.Value.TotalValue, null))
            {
                MVCViewElementNodeIdentifier newId = new MVCViewElementNodeIdentifier(item.Value.TotalValue);
                newId.Name = @"frmContent_fdsMain_tblMainTableProposals_trRow1_tdCell1_divDivProposals_tblTableProposals_rptProposals_rpteProposals_trRowProposal@_tdCell1_tblTableSingleProposal_trSimpleView_tdCell1_tblTableSimpleView_trRow2_tdCell1_divProposalValueArea_spnTotalValue";
                item.Value.TotalValue.NodeId = newId;

            }


            // Sets an explicitly empty CSS class on the returned box, replacing whatever the
            // initializer above produced.
            txtTotalValueNumberElement.CssClass = "";

            return txtTotalValueNumberElement;
        }

        /// <summary>
        /// Keeps the base state span and replaces only its alt text with a translated screen
        /// message. The default value Submitted is attached in case no translation is found.
        /// </summary>
        public override MVCViewSpan InitializeProposalStateImgElement(MVCViewElement parent, ProposalDeliveryModelValueNode item, int rowIdxProposals)
        {
            MVCViewSpan spnProposalElement = base.InitializeProposalStateImgElement(parent, item, rowIdxProposals);

            spnProposalElement.Alt = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
            {
                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ScreenMessage,
                ScreenCode = "BusinessLine.Tendering.TenderingMessages.ReplyEnvelopeStatusSubmitted",
                DefaultValue = new StringValueWrapper("Submitted")
            };

            return spnProposalElement;
        }

        #endregion

        #region Redirection

        /// <summary>
        /// With an identifier, the modal closes and redirects to the reply edit page, passing the
        /// identifier as docUniqueIdentifier. Without one, nothing happens. An empty result is
        /// returned in both cases, because the redirect goes through CloseModalAndRedirectToAction.
        /// </summary>
        protected override ActionResult CloseModalAndRedirectInternal()
        {

            if (CloseModalAndRedirectUniqueIdentifier != null)
            {
                MVCViewArgumentCollection urlParams = new MVCViewArgumentCollection(
                    new MVCViewArgument
                    {
                        Name = "docUniqueIdentifier",
                        Value = new StringValueWrapper(CloseModalAndRedirectUniqueIdentifier)
                    });
                String urlProposalsEditTab = MVCHelper.CreateUrl("Tendering", "ProcedureReplyEdit", "Update", urlParams);
                this.CloseModalAndRedirectToAction(urlProposalsEditTab);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Builds the same offer-selection URL as the buy link in the timestamp box and redirects
        /// there while closing the modal.
        /// </summary>
        protected override ActionResult RedirectToStoreMagementInternal()
        {
            this.CloseModalAndRedirectToAction(HttpContext.Request.ApplicationPath.Replace("BusinessLine", "")
                            + MVCHelper.CreateFullUrl("ZalvaRo", null, "Store", "OfferSelection", "Index", null).Replace("'", ""));

            return new EmptyResult();
        }

        #endregion

        #region Actions

        /// <summary>
        /// Asks the tendering service to change the submission type of one reply. It then replaces
        /// that proposal's node value with the updated reply and re-renders the proposal block.
        /// </summary>
        protected override ActionResult ChangeSubmissionTypeInternal()
        {
            ChangeReplySubmissionTypeResponseMessage resp = null;
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                ChangeReplySubmissionTypeRequestMessage req = new ChangeReplySubmissionTypeRequestMessage(CurrentUserContext);
                req.ReplyUniqueIdentifier = this.ChangeSubmissionTypeUniqueIdentifier;
                resp = client.ChangeReplySubmissionType(req);

                if (resp != null && resp.ModifiedReply != null)
                {
                    // Single throws unless exactly one listed proposal has the posted identifier,
                    // so the identifier has to belong to the current list.
                    ProposalDeliveryModelValueNode replyToBeChanged = this.Model.ProposalsList.Value.Single(obj => obj.Value.UniqueIdentifier.Value == this.ChangeSubmissionTypeUniqueIdentifier);
                    // TransformReply carries over the panel-only fields from the old node, so the
                    // user's current action choice survives the refresh.
                    replyToBeChanged.Value = TransformReply(resp.ModifiedReply, replyToBeChanged);
                }

                // The block is rebuilt and rendered even when the service returned no modified
                // reply. In that case it just shows the unchanged list.
                this.InitializeProposalsReadyForSubmissionMainElement();
                using (HtmlTextWriter sb = CreateHtmlTextWriter())
                {
                    _divProposalsReadyForSubmissionMain.Render(sb);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Builds a new model from the service reply. Identity, type, states, submission data and
        /// version numbers come from the reply. The state label, lots, enabled flag, available and
        /// selected actions, and the unapplied-amendments flag are copied from the existing node. A
        /// reply without a total value gets 0.
        /// </summary>
        private ProposalDeliveryModel TransformReply(ProcedureReplyDataContract reply, ProposalDeliveryModelValueNode oldNode)
        {
            ProposalDeliveryModel proposal = new ProposalDeliveryModel();

            proposal.Id.Value = reply.Id;
            proposal.Name.Value = reply.Name;
            proposal.Reference.Value = reply.Reference;
            proposal.UniqueIdentifier.Value = reply.UniqueIdentifier;
            proposal.ReplyType.Value = reply.ReplyType;

            if (reply.TotalValue.HasValue && reply.TotalValue.HasValue)
                proposal.TotalValue.Value = reply.TotalValue;
            else
                proposal.TotalValue.Value = 0;
            proposal.State.Value = reply.State;
            proposal.BaseState.Value = reply.BaseState;
            proposal.StateLabel.Value = oldNode.Value.StateLabel.Value;
            proposal.SubmissionType.Value = reply.SubmissionType;
            proposal.SubmissionDateTime.Value = reply.SubmissionDateTime;
            proposal.ContractNoticeVersion.Value = reply.ContractNoticeVersion;
            proposal.ReplyVersion.Value = reply.VersionNumber;
            proposal.Lots.Value = oldNode.Value.Lots.Value;
            proposal.ActionsEnabled.Value = oldNode.Value.ActionsEnabled.Value;
            proposal.AvailableActions.Value = oldNode.Value.AvailableActions.Value;
            proposal.SelectedAction.Value = oldNode.Value.SelectedAction.Value;
            proposal.HasUnappliedAmendments.Value = oldNode.Value.HasUnappliedAmendments.Value;

            return proposal;
        }

        #endregion

        #region Buttons

        /// <summary>
        /// After the base handles the posted form, the timestamps and submit button are recomputed,
        /// because the chosen actions may have changed.
        /// </summary>
        protected override ActionResult ProposalActionChangedInternal(System.Web.Mvc.FormCollection frmData)
        {
            base.ProposalActionChangedInternal(frmData);
            return RefreshSubmitButton();
        }

        /// <summary>
        /// A change to the disclaimer agreement only needs the timestamps and submit button
        /// refreshed.
        /// </summary>
        protected override ActionResult DisclaimerAgreementChangeInternal(System.Web.Mvc.FormCollection frmData)
        {
            return RefreshSubmitButton();
        }

        /// <summary>
        /// Works out whether submission is allowed, then renders the submit button and the
        /// timestamp box. CanSubmit is true only when the timestamp check passes, the list exists,
        /// every proposal has an action, and at least one action is not Leave. Examples: Leave,
        /// Leave, Submit gives true; Leave, Leave gives false; Submit plus a proposal with no
        /// action gives false.
        /// </summary>
        private ActionResult RefreshSubmitButton()
        {

            // This has to run first: it calls RefreshTimestampsTable, which sets the
            // canExecuteAction value read below.
            InitializeTimestampsForSubmissionElement();

            ProposalDeliveryModelValueNode actionNotSubmitWithdraw = null;

            if (canExecuteAction)
            {
                if (this.Model.ProposalsList.Value != null)
                {
                    // The first pass looks for a proposal without an action, which blocks
                    // submission. Only when every proposal has an action is the variable reused
                    // for the first proposal whose action is not Leave.
                    actionNotSubmitWithdraw = this.Model.ProposalsList.Value.FirstOrDefault(obj => !obj.Value.SelectedAction.HasValue || !obj.Value.SelectedAction.Value.HasValue);

                    if (actionNotSubmitWithdraw != null)
                    {
                        this.Model.CanSubmit.Value = false;
                    }
                    else
                    {
                        actionNotSubmitWithdraw = this.Model.ProposalsList.Value.FirstOrDefault(obj => obj.Value.SelectedAction.Value.Value != DeliveryActionsDataContract.Leave);
                        this.Model.CanSubmit.Value = actionNotSubmitWithdraw != null;
                    }
                }
                else
                {
                    this.Messages.Add(new MVCViewMessage()
                                    {
                                        Text = TenderingMessages.DeliveryPanelDueDateExpired.Value,
                                        MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Info
                                    });
                    this.Model.CanSubmit.Value = false;
                }
            }
            else
            {
                this.Model.CanSubmit.Value = false;
            }
            // The small-company flag is derived from the first non-Leave proposal only. It is true
            // if any of that proposal's lots was replied and limits replies to small companies.
            // When submission is blocked, the flag is reset to false. SubmitInternal checks it
            // later.
            if (this.Model.CanSubmit.Value.Value && actionNotSubmitWithdraw != null && actionNotSubmitWithdraw.HasValue)
            {
                this.Model.LotsRepliedAreLimitedToSmallCompanies.Value = actionNotSubmitWithdraw.Value.Lots != null && actionNotSubmitWithdraw.Value.Lots.HasValue && actionNotSubmitWithdraw.Value.Lots.Value.Exists(delegate(LotModelValueNode lot)
                {
                    return lot.Value.LotReplied.HasValue && lot.Value.LotReplied.Value.GetValueOrDefault() && lot.Value.LimitRepliesToSmallCompanies.HasValue && lot.Value.LimitRepliesToSmallCompanies.Value.GetValueOrDefault();
                });
            }
            else 
            {
                this.Model.LotsRepliedAreLimitedToSmallCompanies.Value = false; 
            }

            // The submit element is re-initialized after CanSubmit and the flag are set, so the
            // rendered button reflects them.
            InitializeSubmitProposalElement();

            using (HtmlTextWriter sb = CreateHtmlTextWriter())
            {
                _btnSubmitProposal.Render(sb);
                _divTimestampsForSubmission.Render(sb);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Resets the timestamp state and then recomputes it. If CheckTimestampBalance is false,
        /// the action is allowed and the counts stay 0. Otherwise it collects the proposals set to
        /// Submit or Withdraw, asks the timestamp proxy for the current company's balance, and
        /// copies the result into the fields and the model. Without a proxy result,
        /// canExecuteAction stays false and resultType stays ERR.
        /// </summary>
        private void RefreshTimestampsTable()
        {
            // The reset comes first so values from an earlier call in the same request never carry
            // over. Other methods read these fields right after this one.
            this.canExecuteAction = false;
            this.resultType = TimestampBalanceResultTypeDataContract.ERR;
            this.Model.TimestampBalance.Value = 0;
            this.Model.TimestampsToUse.Value = 0;
            this.Model.TSAProvider.Value = string.Empty;
            this.Model.TSAProviderName.Value = string.Empty;

            if (!this.Model.CheckTimestampBalance.Value.Value)
            {
                this.canExecuteAction = true;
                return;
            }


            Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> proposalsUniqueIdentifiers = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>();
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> proposalsTSAEvents = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>();
            if (this.Model.ProposalsList != null &&
                this.Model.ProposalsList.HasValue)
            {

                // The two lists are filled in step, so each identifier's event code sits at the
                // same index. Leave proposals and proposals without an action are skipped. For
                // example, the actions Submit, Leave, Withdraw give a NumberOfReplies of 2.
                foreach (ProposalDeliveryModelValueNode reply in this.Model.ProposalsList.Value)
                {
                    if (reply.Value.SelectedAction.HasValue)
                    {
                        if (reply.Value.SelectedAction.Value == DeliveryActionsDataContract.Submit
                            || reply.Value.SelectedAction.Value == DeliveryActionsDataContract.Withdraw)
                        {
                            proposalsUniqueIdentifiers.Add(reply.Value.UniqueIdentifier);
                            proposalsTSAEvents.Add(this.GetTSAEventByActionAndReplyType(reply.Value.SelectedAction.Value.Value, reply.Value.ReplyType.Value.Value));
                        }
                    }
                }
            }
            ProcedureReplyTimestampBalanceObjectDataContract timestampBalanceObject = new ProcedureReplyTimestampBalanceObjectDataContract();
            timestampBalanceObject.NumberOfReplies = proposalsUniqueIdentifiers.Count;
            timestampBalanceObject.OpportunityDossierUniqueIdentifier = this.Model.OpportunityDossierUniqueIdentifier.Value;
            timestampBalanceObject.UniqueIdentifiers = proposalsUniqueIdentifiers;
            timestampBalanceObject.TSAEvents = proposalsTSAEvents;

            TimestampBalanceResultDataContract timestampBalanceResponse = null;
            using (TsaproxyServiceClient client = new TsaproxyServiceClient())
            {

                GetTimestampBalanceRequestMessage req = new GetTimestampBalanceRequestMessage(this.CurrentUserContext);
                req.CompanyCode = this.CurrentUserContext.CurrentCompanyCode;
                req.TimestampBalanceObject = timestampBalanceObject;
                GetTimestampBalanceResponseMessage resp = client.GetTimestampBalance(req);
                if (resp != null && resp.Result != null)
                {
                    timestampBalanceResponse = resp.Result;
                }
            }

            if (timestampBalanceResponse != null)
            {
                canExecuteAction = timestampBalanceResponse.CanExecuteAction;
                this.Model.TSAProvider.Value = timestampBalanceResponse.ProviderName;
                this.Model.TSAProviderName.Value = timestampBalanceResponse.TSAProviderName;
                this.resultType = timestampBalanceResponse.ResultType;
                this.Model.TimestampsToUse.Value = timestampBalanceResponse.TimestampsNecessary;
                this.Model.TimestampBalance.Value = timestampBalanceResponse.TimestampsOwned;

                // Ok_Zero forces the required count to 0 and allows the action, whatever
                // CanExecuteAction said.
                if (this.resultType == TimestampBalanceResultTypeDataContract.Ok_Zero)
                {
                    this.Model.TimestampsToUse.Value = 0;
                    this.canExecuteAction = true;
                }
            }
        }

        /// <summary>
        /// Picks an event code string from the action and reply type. Each combination of Submit or
        /// Withdraw with FullProposal, Proposal or Declaration has its own code. Any other action
        /// or reply type returns an empty string, and the caller still adds that empty string to
        /// the events list.
        /// </summary>
        private string GetTSAEventByActionAndReplyType(DeliveryActionsDataContract action, ReplyTypeDataContract replyType)
        {
            string tsaEvent = String.Empty;

            if (action == DeliveryActionsDataContract.Submit)
            {
                if (replyType == ReplyTypeDataContract.FullProposal)
                {
                    tsaEvent = "TSAEV.3";
                }
                else if (replyType == ReplyTypeDataContract.Proposal)
                {
                    tsaEvent = "TSAEV.5";
                }
                else if (replyType == ReplyTypeDataContract.Declaration)
                {
                    tsaEvent = "TSAEV.4";
                }
            }
            else if (action == DeliveryActionsDataContract.Withdraw)
            {
                if (replyType == ReplyTypeDataContract.FullProposal)
                {
                    tsaEvent = "TSAEV.9";
                }
                else if (replyType == ReplyTypeDataContract.Proposal)
                {
                    tsaEvent = "TSAEV.11";
                }
                else if (replyType == ReplyTypeDataContract.Declaration)
                {
                    tsaEvent = "TSAEV.10";
                }
            }
            return tsaEvent;
        }

        /// <summary>
        /// Runs the submission. These guards run in order, and each one stops with a message and an
        /// empty result: no action other than Leave, a Submit on a proposal with unapplied
        /// amendments, a company or group that is not approved, a procedure limited to small
        /// companies, replied lots limited to small companies, and finally ValidateCurrentActions
        /// errors. The whole proposal list is sent only after all of them pass.
        /// </summary>
        protected override ActionResult SubmitInternal()
        {
            SubmitDeliveryPanelResponseMessage resp = null;

            // This is a deferred query, evaluated again by Count and by the loop below. It reads
            // SelectedAction without checks, so a proposal with no selected action makes it throw.
            IEnumerable<ProposalDeliveryModelValueNode> proposalsChoosenToBeSubmited = this.Model.ProposalsList.Value.Where(obj => obj.Value.SelectedAction.Value.Value != DeliveryActionsDataContract.Leave);
            if (proposalsChoosenToBeSubmited == null || proposalsChoosenToBeSubmited.Count() == 0)
            {
                // With nothing chosen, HasAmendments true gives the amendments message, and
                // anything else gives the no-actions message.
                if (this.Model.HasAmendments != null && this.Model.HasAmendments.Value.Value)
                {
                    this.Messages.Add(new MVCViewMessage()
                    {
                        Text = TenderingMessages.DeliveryPanelSubmissionAmendmentsMsg.Value,
                        MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Info
                    });
                }
                else
                {
                    this.Messages.Add(new MVCViewMessage()
                    {
                        Text = TenderingMessages.DeliveryPanelNoActions.Value,
                        MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Info
                    });
                }
                return new EmptyResult();
            }


            // A proposal with unapplied amendments may still be withdrawn or left. Only a Submit
            // on such a proposal stops the whole submission.
            foreach (ProposalDeliveryModelValueNode selectedProposal in proposalsChoosenToBeSubmited)
            {
                if (selectedProposal.Value.SelectedAction.Value.Value == DeliveryActionsDataContract.Submit
                    && selectedProposal.Value.HasUnappliedAmendments.Value.Value)
                {
                    this.Messages.Add(new MVCViewMessage()
                    {
                        Text = TenderingMessages.ProcedureStateInvalidSubmission.Value,
                        MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Info
                    });
                    return new EmptyResult();
                }
            }

            // The approval check and the small-company checks below block only when their flags
            // hold an explicit value. Missing or null flags let the submission continue.
            if (this.Model.IsCompanyOrCompanyGroupApproved != null && this.Model.IsCompanyOrCompanyGroupApproved.HasValue)
            {
                if (this.Model.IsCompanyOrCompanyGroupApproved.Value.HasValue)
                {
                    if (!this.Model.IsCompanyOrCompanyGroupApproved.Value.Value)
                    {
                        this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, TenderingMessages.CompanyGroupNotSubmitWithdrawProposals.Value);
                        return new EmptyResult();
                    }
                }
            }

            if (this.Model.LimitRepliesToSmallCompanies != null)
            {
                if (this.Model.LimitRepliesToSmallCompanies.Value.HasValue)
                {
                    if (this.Model.LimitRepliesToSmallCompanies.Value.Value
                        && this.Model.IsSmallCompany != null)
                    {
                        if (this.Model.IsSmallCompany.Value.HasValue)
                        {
                            if (!this.Model.IsSmallCompany.Value.Value)
                            {
                                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, TenderingMessages.ProcedureLockedToSmallCompanies.Value);
                                return new EmptyResult();
                            }
                        }
                    }
                }
            }

            // RefreshSubmitButton sets this flag from the first non-Leave proposal's lots, so it
            // reflects the state after the last button refresh.
            if (this.Model.LotsRepliedAreLimitedToSmallCompanies != null)
            {
                if (this.Model.LotsRepliedAreLimitedToSmallCompanies.Value.HasValue)
                {
                    if (this.Model.LotsRepliedAreLimitedToSmallCompanies.Value.Value
                        && this.Model.IsSmallCompany != null)
                    {
                        if (this.Model.IsSmallCompany.Value.HasValue)
                        {
                            if (!this.Model.IsSmallCompany.Value.Value)
                            {
                                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, TenderingMessages.LotsRepliedAreLimitedToSmallCompanies.Value);
                                return new EmptyResult();
                            }
                        }
                    }
                }
            }

            // Every error returned is shown, and any error at all stops the submission. An empty
            // list lets it proceed.
            List<string> currentActionsErrors = ValidateCurrentActions();

            if (currentActionsErrors != null && currentActionsErrors.Count > 0)
            {
                foreach (string error in currentActionsErrors)
                {
                    this.Messages.Add(
                        new MVCViewMessage()
                        {
                            Text = error,
                            MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Info
                        });
                }
                return new EmptyResult();
            }

            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                SubmitDeliveryPanelRequestMessage req = new SubmitDeliveryPanelRequestMessage(CurrentUserContext);
                // The whole list is sent, Leave proposals included, together with the TSA provider
                // name currently held in the model.
                req.DeliveryProposals = TenderingModelsAdapter.Transform(this.Model.ProposalsList.Value);
                req.ProposalType = this.Model.ProposalType.Value.Value;
                req.TSAProviderName = this.Model.TSAProviderName.Value;
                req.ContractNoticeUniqueIdentifier = this.Model.ContractNoticeUniqueIdentifier.Value;
                resp = client.SubmitDeliveryPanel(req);

                if (resp != null && resp.Success)
                {
                    // HideExternalProposalWidgetMsg chooses the external-proposal success text
                    // over the normal one.
                    if (resp.HideExternalProposalWidgetMsg)
                    {
                        this.Messages.Add(new MVCViewMessage()
                        {
                            Text = TenderingMessages.DeliveryPanelExternalProposalSubmited.Value,
                            MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Success
                        });
                    }
                    else
                    {
                        this.Messages.Add(new MVCViewMessage()
                        {
                            Text = TenderingMessages.DeliveryPanelProposalsSubmited.Value,
                            MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Success
                        });
                    }

                    // After success, the modal closes and redirects to the opportunity work area
                    // when an opportunity dossier identifier is set. Otherwise it redirects to the
                    // buyer work area when a buyer dossier identifier is set. With neither, no
                    // redirect is requested.
                    if (!String.IsNullOrEmpty(this.Model.OpportunityDossierUniqueIdentifier.Value))
                    {

                        using (HtmlTextWriter sb = CreateHtmlTextWriter())
                        {
                            this.CloseModalAndRedirectToAction("Tendering",
                                                            "OpportunityWorkArea",
                                                            "Index",
                                                            new Dictionary<string, object>() { 
                                                        { "DocUniqueIdentifier", this.Model.OpportunityDossierUniqueIdentifier.Value } 
                                                    });
                        }
                    }
                    else if (!String.IsNullOrEmpty(this.Model.BuyerDossierUniqueIdentifier.Value))
                    {

                        using (HtmlTextWriter sb = CreateHtmlTextWriter())
                        {
                            if (resp.HideExternalProposalWidgetMsg)
                            {
                                this.CloseModalAndRedirectToAction("Tendering",
                                                            "BuyerWorkArea",
                                                             "Index",
                                                             new Dictionary<string, object>() { { "DocUniqueIdentifier", this.Model.BuyerDossierUniqueIdentifier.Value }, { "ReplyIsExternalProposal", true } });
                            }
                            this.CloseModalAndRedirectToAction("Tendering",
                                                            "BuyerWorkArea",
                                                             "Index",
                                                             new Dictionary<string, object>() { { "DocUniqueIdentifier", this.Model.BuyerDossierUniqueIdentifier.Value } });
                        }
                    }

                    // After a successful submission, the submit button is rebuilt and rendered
                    // disabled.
                    this.InitializeSubmitProposalElement();

                    using (HtmlTextWriter sb = CreateHtmlTextWriter())
                    {
                        _btnSubmitProposal.IsEnabled = false;
                        _btnSubmitProposal.Render(sb);
                    }
                }
                else
                {
                    // Known error codes from the service map to specific translated messages. Some
                    // of these are filled with the failing proposal id, its error text, or the
                    // user and time of a reply version change. Any unrecognised code gets the
                    // generic problem message.
                    if (resp.ErrorMessage == "DeliveryPanelSubmissionProblemErrorClosingQuestionnaire")
                    {
                        this.Messages.Add(new MVCViewMessage()
                        {
                            Text = TenderingMessages.DeliveryPanelSubmissionProblemErrorClosingQuestionnaire.Value,
                            MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Info
                        });
                    }
                    else if (resp.ErrorMessage == "DeliveryPanelSubmissionProblemErrorExecutingActionForProposal")
                    {
                        this.Messages.Add(new MVCViewMessage()
                        {
                            Text = String.Format(TenderingMessages.DeliveryPanelSubmissionProblemErrorExecutingActionForProposal.Value, resp.ErrorMessageProposalID),
                            MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Info
                        });
                    }
                    else if (resp.ErrorMessage == "DeliveryPanelSubmissionProblemErrorExecutingActionProposalReason")
                    {
                        this.Messages.Add(new MVCViewMessage()
                        {
                            Text = String.Format(TenderingMessages.DeliveryPanelSubmissionProblemErrorExecutingActionProposalReason.Value, resp.ErrorMessageProposalID, resp.ErrorMessageProposalErrorMsg),
                            MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Danger
                        });
                    }
                    else if (resp.ErrorMessage == "DeliveryPanelSubmissionProblemErrorWithdrawNotAvailableForNegotiation")
                    {
                        this.Messages.Add(new MVCViewMessage()
                        {
                            Text = (TenderingMessages.DeliveryPanelSubmissionProblemErrorWithdrawNotAvailableForNegotiation.Value),
                            MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Danger
                        });
                    }
                    else if (resp.ErrorMessage == "DeliveryPanelSubmissionReplyVersionChanged")
                    {
                        this.Messages.Add(new MVCViewMessage()
                        {
                            Text = String.Format((TenderingMessages.DeliveryPanelSubmissionReplyVersionChanged.Value), resp.ErrorMessageProposalID, resp.ErrorReplyVersionChangedUserDisplayName, resp.ErrorReplyVersionChangedDateTime),
                            MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Info
                        });
                    }
                    else if (resp.ErrorMessage == "NotAllDocumentsValid")
                    {
                        this.Messages.Add(new MVCViewMessage()
                        {
                            Text = TenderingMessages.NotAllDocumentsValid.Value,
                            MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Info
                        });
                    }
                    else if (resp.ErrorMessage == "DeliveryPanelDueDateExpired")
                    {
                        this.Messages.Add(
                            new MVCViewMessage()
                            {
                                Text = TenderingMessages.DeliveryPanelDueDateExpired.Value,
                                MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Info
                            });
                    }
                    else
                    {
                        this.Messages.Add(
                            new MVCViewMessage()
                            {
                                Text = TenderingMessages.DeliveryPanelSubmissionProblem.Value,
                                MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Danger
                            });
                    }
                }
            }
            return new EmptyResult();
        }

        protected override ActionResult CancelInternal()
        {
            // Closes the modal without sending any selection.
            return this.CloseModal();
        }

        #endregion

        /// <summary>
        /// Validates the delivery panel, where you need to have only one proposal with base action, you need to have a proposal submited
        /// </summary>
        /// <returns>returns a List with the errors</returns>
        private List<string> ValidateCurrentActions()
        {
            // Most rules return at their first failure. The timestamp check and the missing-base
            // check only add an error and continue. For example, a balance of 2 with 3 required
            // adds the insufficient message, and the remaining rules still run.
            List<string> actionsErrors = new List<string>();

            if (this.Model.TimestampBalance.Value < this.Model.TimestampsToUse.Value)
            {
                actionsErrors.Add(TenderingMessages.InsufficientTimestamps.Value);
            }
            // An explicit false ends validation at once with this error, plus the timestamp error
            // if that was added.
            if (this.Model.CanSubmitExternalProposal.HasValue && this.Model.CanSubmitExternalProposal.Value.HasValue)
            {
                if (!this.Model.CanSubmitExternalProposal.Value.Value)
                {
                    actionsErrors.Add(BusinessLineSentences.TenderingMessages.CannotSubmitExternalProposal.Value);
                    return actionsErrors;
                }
            }

            // With variants allowed, the code looks for a base proposal already received. If it is
            // being withdrawn, at most one other base may be submitted, and with none submitted
            // the variants are checked. If the received base is not withdrawn, no base may be
            // submitted. If no base was received, exactly one base must be submitted.
            if (this.Model.AllowVariantProposals.HasValue && this.Model.AllowVariantProposals.Value.GetValueOrDefault())
            {
                ProposalDeliveryModelValueNode singleProposal = null;
                singleProposal = this.Model.ProposalsList.Value.FirstOrDefault(obj => obj.Value.BaseState.Value == ReplyStateDataContract.Received
                    && obj.Value.SubmissionType.Value.Value == SubmissionTypeDataContract.Base);

                if (singleProposal != null)
                {
                    DeliveryActionsDataContract selectedActionOfTheRest = singleProposal.Value.SelectedAction.Value.Value;

                    if (selectedActionOfTheRest == DeliveryActionsDataContract.Withdraw)
                    {
                        // Counts the base proposals whose selected action is Submit.
                        int countWithdrawBaseProposals = 0;
                        if (this.Model.ProposalsList.HasValue)
                        {
                            foreach (ProposalDeliveryModelValueNode proposal in this.Model.ProposalsList.Value.ChildNodes)
                            {
                                DeliveryActionsDataContract selectedActionOfTheRestTmp = proposal.Value.SelectedAction.Value.Value;

                                if (selectedActionOfTheRestTmp == DeliveryActionsDataContract.Submit
                                    && proposal.Value.SubmissionType.Value.Value == SubmissionTypeDataContract.Base)
                                {
                                    countWithdrawBaseProposals++;
                                }
                            }
                        }

                        // Example: a received base being withdrawn, with two other bases set to
                        // Submit, gives a count of 2 and the only-one-base error.
                        if (countWithdrawBaseProposals > 1)
                        {

                            actionsErrors.Add(BusinessLineSentences.TenderingMessages.DeliveryPanelOnlyOneBaseProposal.Value);
                            return actionsErrors;
                        }
                        else if (countWithdrawBaseProposals == 0)
                        {
                            // Stays true unless a variant blocks. A received variant that is not
                            // being withdrawn blocks, and so does a not-yet-received variant set
                            // to Submit. The first blocking variant ends the scan and adds the
                            // submit-base-or-remove-variants error.
                            bool exitForeach2 = true;
                            foreach (ProposalDeliveryModelValueNode proposal in this.Model.ProposalsList.Value)
                            {
                                if (proposal.Value.SubmissionType.Value.Value == SubmissionTypeDataContract.Variant)
                                {
                                    if (proposal.Value.BaseState.Value.Value == ReplyStateDataContract.Received
                                        && proposal.Value.SelectedAction.Value.Value != DeliveryActionsDataContract.Withdraw)
                                    {
                                        exitForeach2 = false;
                                        break;
                                    }
                                    else if (proposal.Value.BaseState.Value.Value != ReplyStateDataContract.Received
                                        && proposal.Value.SelectedAction.Value.Value == DeliveryActionsDataContract.Submit)
                                    {
                                        exitForeach2 = false;
                                        break;
                                    }
                                }
                            }
                            if (!exitForeach2)
                            {
                                actionsErrors.Add(BusinessLineSentences.TenderingMessages.DeliveryPanelSubmitBaseOrRemoveVariants.Value);
                                return actionsErrors;
                            }
                        }
                    }
                    else
                    {
                        // The received base is kept, so any base set to Submit is rejected,
                        // including the received base itself if its action is Submit.
                        foreach (ProposalDeliveryModelValueNode proposal in this.Model.ProposalsList.Value)
                        {
                            if (proposal.Value.SubmissionType.Value.Value == SubmissionTypeDataContract.Base)
                            {
                                if (proposal.Value.SelectedAction.Value.Value == DeliveryActionsDataContract.Submit)
                                {
                                    actionsErrors.Add(BusinessLineSentences.TenderingMessages.DeliveryPanelNoMoreBaseProposals.Value);
                                    return actionsErrors;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // No received base: the count of bases set to Submit decides. Two or more
                    // returns the only-one-base error. Zero adds the must-submit-one-base error
                    // without returning.
                    int countSubmitBase = 0;
                    foreach (ProposalDeliveryModelValueNode proposal in this.Model.ProposalsList.Value)
                    {
                        if (proposal.Value.SubmissionType.Value.Value == SubmissionTypeDataContract.Base)
                        {
                            DeliveryActionsDataContract selectedActionOfTheRestTmp = proposal.Value.SelectedAction.Value.Value;

                            if (selectedActionOfTheRestTmp == DeliveryActionsDataContract.Submit)
                            {
                                countSubmitBase++;
                            }
                        }
                    }

                    if (countSubmitBase > 1)
                    {

                        actionsErrors.Add(BusinessLineSentences.TenderingMessages.DeliveryPanelOnlyOneBaseProposal.Value);
                        return actionsErrors;
                    }
                    else if (countSubmitBase == 0)
                    {
                        actionsErrors.Add(BusinessLineSentences.TenderingMessages.DeliveryPanelMustSubmitOneBase.Value);
                    }
                }

            }
            else
            {
                // SingleOrDefault throws when more than one proposal is in the received state, so
                // at most one is allowed here. If the received proposal is kept, no proposal may
                // be submitted. If it is being withdrawn, or none is received, at most one may be
                // submitted.
                ProposalDeliveryModelValueNode singleProposalReceivedState = this.Model.ProposalsList.Value.SingleOrDefault(obj => obj.Value.BaseState.Value.Value == ReplyStateDataContract.Received);
                if (singleProposalReceivedState != null)
                {
                    if (singleProposalReceivedState.Value.SelectedAction.Value.Value != DeliveryActionsDataContract.Withdraw)
                    {
                        foreach (ProposalDeliveryModelValueNode proposal in this.Model.ProposalsList.Value)
                        {
                            if (proposal.Value.SelectedAction.Value.Value == DeliveryActionsDataContract.Submit)
                            {
                                actionsErrors.Add(BusinessLineSentences.TenderingMessages.DeliveryPanelCantSubmitProposalWithoutRemoving.Value);
                                return actionsErrors;
                            }
                        }
                    }
                    else 
                    {
                       if (!OnlyOneSubmission())
                        {
                            actionsErrors.Add(BusinessLineSentences.TenderingMessages.DeliveryPanelOnlyOneProposal.Value);
                            return actionsErrors;
                        }
                    }
                }
                else
                {
                    if (!OnlyOneSubmission())
                    {
                        actionsErrors.Add(BusinessLineSentences.TenderingMessages.DeliveryPanelOnlyOneProposal.Value);
                        return actionsErrors;
                    }
                }
            }

            return actionsErrors;
        }

        /// <summary>
        /// Counts the proposals whose action is Submit and accepts zero or one. For example,
        /// Submit, Leave, Submit gives 2 and returns false.
        /// </summary>
        private bool OnlyOneSubmission()
        {
            int submitActionCount = 0;
            foreach (ProposalDeliveryModelValueNode currentProposal in this.Model.ProposalsList.Value)
            {
                if (currentProposal.Value.SelectedAction.Value.Value == DeliveryActionsDataContract.Submit)
                {
                    submitActionCount++;
                }
            }
            return submitActionCount <= 1;
        }
    }
}
