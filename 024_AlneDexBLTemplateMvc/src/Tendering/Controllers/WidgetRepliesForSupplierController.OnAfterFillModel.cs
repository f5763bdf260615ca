/*
 * Supplies a supplier's replies widget on top of its generated controller base: it styles and
 * fills the reply and negotiation rows, builds the actions menu, and serves the copy, delete, PDF
 * print, create-reply, negotiation-decision and redirect actions. Most actions write HTML or
 * script into a writer from CreateHtmlTextWriter and return an EmptyResult, so what the browser
 * gets is that written markup and not a view. Refreshes go through CallInitTransactionToFillModel,
 * which clears the reply collections, asks the tendering service for a fresh widget model and
 * passes it to FillModel; the container is then rebuilt and rendered again. The Model is the
 * shared state: copy and delete load ProcedureRepliesForReplyModalDialogAction before opening
 * their dialogs, and print mode is switched on only while the print elements are built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Converters;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.CommonBusiness.Services.Contracts.Events;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    #region WidgetRepliesForSupplierController
    public partial class WidgetRepliesForSupplierController : Generated.WidgetRepliesForSupplierControllerGenerated
    {
        /// <summary>
        /// Registers what to do In the initialization of the Model fill.
        /// </summary>
        protected override void OnAfterFillModel()
        {
            // The base fill runs first so the two point counters below overwrite whatever values
            // it set.
            base.OnAfterFillModel();

            // Both counters are forced to zero after every fill, so any label built later from
            // PointPerUse shows 0 in its text.
            Model.AvailablePoints.Value = 0;
            Model.PointPerUse.Value = 0;

        }

        #region No Results Elements

        public override void InitializeWidgetNoResultsCreateProcedureReplyMessageLabelElement()
        {
            base.InitializeWidgetNoResultsCreateProcedureReplyMessageLabelElement();

            // Replaces the base label text with the business-line sentence for creating a reply.
            _spnWidgetNoResultsCreateProcedureReplyMessageSpan.Text = new StringValueWrapper(BusinessLineSentences.TenderingMessages.CreateProcedureReplyWorkspaceDetailLbl.Value);

        }
        public override void InitializeWidgetNoResultsPurchaseCreditsMessageLabelElement()
        {
            base.InitializeWidgetNoResultsPurchaseCreditsMessageLabelElement();

            // The sentence is a format string whose placeholder takes PointPerUse; with the zero
            // set in OnAfterFillModel a pattern such as "costs {0} points" becomes "costs 0
            // points".
            _spnWidgetNoResultsPurchaseCreditsMessageLabel.Text = new StringValueWrapper(string.Format(BusinessLineSentences.TenderingMessages.PurchaseCreditsWorkspaceDetailLbl.Value, Model.PointPerUse.Value));

        }
        #endregion

        #region Replies Elements
        public override void InitializeRepliesCreditMessageSpanElement()
        {
            base.InitializeRepliesCreditMessageSpanElement();

            // Uses the same sentence and PointPerUse value as the no-results purchase label, so
            // both messages show the same number.
            _spnRepliesCreditMessageSpan.Text = new StringValueWrapper(string.Format(BusinessLineSentences.TenderingMessages.PurchaseCreditsWorkspaceDetailLbl.Value, Model.PointPerUse.Value));

        }

        public override MVCViewSpan InitializeReplyBuyerFeedbackSpanElement(MVCViewElement replyBuyerFeedbackColColumn, ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxReplies)
        {
            // Lets the base build the span first, then passes it through the shared feedback
            // styling so reply rows and negotiation rows look alike.
            MVCViewSpan replyBuyerFeedbackSpan = base.InitializeReplyBuyerFeedbackSpanElement(replyBuyerFeedbackColColumn, item, rowIdxReplies);
            return InitializeBuyerFeedbackSpan(replyBuyerFeedbackSpan, item);
        }

        public override MVCViewSpan InitializeNegotiationBuyerFeedbackSpanElement(MVCViewElement parent, ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // Same post-processing as the reply feedback span, applied to the negotiation row's
            // span.
            MVCViewSpan negotiationReplyBuyerFeedbackSpan = base.InitializeNegotiationBuyerFeedbackSpanElement(parent, item, rowIdxRepliesRepeater);
            return InitializeBuyerFeedbackSpan(negotiationReplyBuyerFeedbackSpan, item);
        }

        /// <summary>
        /// Changes the span given to it in place and returns that same instance; it is used by both
        /// feedback span initializers.
        /// </summary>
        private MVCViewSpan InitializeBuyerFeedbackSpan(MVCViewSpan ReplyBuyerFeedbackSpan, ProcedureReplyForReplyWidgetModelValueNode item)
        {
            // Only when the model reports total feedback is the base text replaced; otherwise the
            // base text stays. The translation key ends with the enum member name, so a buyer
            // state named Accepted would look up "CommonBusiness.Events.BuyerState.Accepted" as a
            // SENTENCE_1 sentence.
            if (Model.HasTotalFeedback.Value.Value)
            {
                ReplyBuyerFeedbackSpan.Text = new StringValueWrapper(TranslatorManager.GetSentenceValue($"CommonBusiness.Events.BuyerState.{item.Value.BuyerState.Value.ToString()}", SentenceTypeDataContract.SENTENCE_1));
            }

            // The colour is set whether or not the text was replaced.
            ReplyBuyerFeedbackSpan.FontColor = "black";

            return ReplyBuyerFeedbackSpan;
        }

        public override MVCViewSpan InitializeReplyStateElement(MVCViewElement parent, ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxReplies)
        {
            // Keeps the span from the base and only picks its CSS class from the reply's base
            // state.
            MVCViewSpan replyStateSpan = base.InitializeReplyStateElement(parent, item, rowIdxReplies);

            // New replies are shown italic, Live ones bold and every other state normal; the
            // negotiation state column below uses the same mapping.
            if (item.Value.BaseState == ProcedureReplyStateDataContract.New)
                replyStateSpan.CssClass = "WorkspaceRepliesGridColumnLeftItalic";

            else if (item.Value.BaseState == ProcedureReplyStateDataContract.Live)
                replyStateSpan.CssClass = "WorkspaceRepliesGridColumnLeftBold";

            else
                replyStateSpan.CssClass = "WorkspaceRepliesGridColumnLeftNormal";

            return replyStateSpan;
        }

        public override MVCViewSpan InitializeNegotiationStateElement(MVCViewElement parent, ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
        {
            // Same state-to-class mapping as the reply state column, applied to negotiation rows.
            MVCViewSpan negotiationStateSpan = base.InitializeNegotiationStateElement(parent, item, rowIdxRepliesRepeater);

            if (item.Value.BaseState == ProcedureReplyStateDataContract.New)
                negotiationStateSpan.CssClass = "WorkspaceRepliesGridColumnLeftItalic";

            else if (item.Value.BaseState == ProcedureReplyStateDataContract.Live)
                negotiationStateSpan.CssClass = "WorkspaceRepliesGridColumnLeftBold";

            else
                negotiationStateSpan.CssClass = "WorkspaceRepliesGridColumnLeftNormal";

            return negotiationStateSpan;
        }

        public override MVCViewSpan InitializeAmendmentElement(MVCViewElement parent, ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxReplies)
        {
            // Decides whether the amendment marker is shown for this row and, if so, gives it the
            // amendment date as tooltip.
            MVCViewSpan amendmentSpan = base.InitializeAmendmentElement(parent, item, rowIdxReplies);

            bool HasDeletableAmendment = false;

            // Hidden by default; only the amendment branch further down can make it visible.
            amendmentSpan.IsVisible = new BooleanValueWrapper(false);

            // An amendment must be selected, and the row's reply must also be in Model.Replies,
            // matched by unique identifier; otherwise the span stays hidden and no service call is
            // made.
            if (Model.SelectedAmendmentUniqueIdentifier != null && Model.SelectedAmendmentUniqueIdentifier.HasValue
                && Model.Replies != null && Model.Replies.HasValue
                && Model.Replies.Value.ChildNodesCount > 0
                && Model.Replies.Value.ChildNodes.Count(o => o.Value.UniqueIdentifier.Value == item.Value.UniqueIdentifier.Value) > 0)
            {

                // The match is found again to read the reply's state from Model.Replies, whose
                // nodes carry ReplyStateDataContract rather than the row's own state type.
                ProcedureReplyModelValueNode RepliesNode = Model.Replies.Value.ChildNodes.FirstOrDefault(obj => obj.Value.UniqueIdentifier.Value == item.Value.UniqueIdentifier.Value);

                // A reply that is neither Sent nor Received counts as having a deletable amendment
                // without asking the service.
                if (RepliesNode != null && (RepliesNode.Value.BaseState != ReplyStateDataContract.Sent) && (RepliesNode.Value.BaseState != ReplyStateDataContract.Received))
                {
                    HasDeletableAmendment = true;
                }
                else
                {
                    // For Sent or Received replies the tendering service decides whether the
                    // selected amendment makes this reply invalid.
                    using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient tenderingServiceClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                    {
                        CheckIfProcedureReplyIsInvalidByAmendmentRequestMessage requestMessage = new CheckIfProcedureReplyIsInvalidByAmendmentRequestMessage(this.CurrentUserContext);
                        requestMessage.ReplyUniqueIdentifier = item.Value.UniqueIdentifier;

                        CheckIfProcedureReplyIsInvalidByAmendmentResponseMessage result = tenderingServiceClient.CheckIfProcedureReplyIsInvalidByAmendment(requestMessage);

                        if (result != null)
                        {
                            // A null response leaves the flag false, so the span stays hidden.
                            HasDeletableAmendment = result.IsInvalidByAmendment;
                        }
                    }
                }

                // Only here is the span made visible and given its date tooltip.
                if (HasDeletableAmendment)
                {
                    amendmentSpan.IsVisible = new BooleanValueWrapper(true);

                    // The date box is only used to hold the amendment date, pattern, time zone and
                    // controller; it is never added to the page, and its Value feeds the check
                    // below.
                    MVCViewDateTimeBox viewElementEditBox = new MVCViewDateTimeBox(null);

                    viewElementEditBox.Value = Model.SelectedAmendmentDate;
                    viewElementEditBox.Pattern = MVCViewDateBox.DatePattern.LongUTCPattern;
                    viewElementEditBox.TimeZoneCode = Model.TimeZoneCode;
                    viewElementEditBox.Controller = this;

                    MVCViewDateTimeBox InvitationToNegotiationWithReplyDatesComponent = viewElementEditBox;

                    string InvitationToNegotiationWithReplyDatesComponentCopletionDate = string.Empty;

                    // Formatting needs a non-empty time zone code and a date; when either is
                    // missing the title and alt text are set to an empty string.
                    if (Model.TimeZoneCode != null && Model.TimeZoneCode.HasValue && !string.IsNullOrEmpty(Model.TimeZoneCode.Value) && InvitationToNegotiationWithReplyDatesComponent.Value.HasValue)
                    {
                        InvitationToNegotiationWithReplyDatesComponentCopletionDate = DataFormatServiceBase.Instance.FormatToLongUTCDateTimePatternNoStyle(Model.SelectedAmendmentDate.Value.Value, MvcCultureHelper.Current.Name, Model.TimeZoneCode.Value);
                    }

                    // Title and Alt get the same text, so the date shows as the tooltip.
                    amendmentSpan.Title = new StringValueWrapper(InvitationToNegotiationWithReplyDatesComponentCopletionDate);
                    amendmentSpan.Alt = new StringValueWrapper(InvitationToNegotiationWithReplyDatesComponentCopletionDate);
                }
            }

            return amendmentSpan;
        }

        public override MVCViewLink InitializeReplyViewLinkElement(MVCViewElement parent, ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxReplies)
        {
            // Returns the base link unchanged.
            MVCViewLink replyViewLink = base.InitializeReplyViewLinkElement(parent, item, rowIdxReplies);
            return replyViewLink;
        }

        #endregion

        #region ActionsContextMenu Element

        public override void InitializeActionsContextMenuElement()
        {
            base.InitializeActionsContextMenuElement();

            // The menu button's title and its four CSS classes are set before any link is added.
            this._cmActionsContextMenu.ButtonTitle = BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText;

            this._cmActionsContextMenu.CssClass = "ContextMenu4";
            this._cmActionsContextMenu.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
            this._cmActionsContextMenu.MenuButtonCssClass = "ContextMenuButton_4";
            this._cmActionsContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_4";

            // The copy link is added only when the model allows the copy action.
            if (Model.IsCopyActionToolbarAvailable.Value.Value)
            {
                MVCViewLink copyLink = new MVCViewLink();
                copyLink.Id = "CopyLink";
                copyLink.Text = BusinessLineSentences.TenderingMessages.ActionsContextMenuCopyAction;

                // The trigger names the CopyReplies action on this controller in the Tendering
                // area and calls it by Ajax GET with the model key, so the server action works on
                // this same model.
                MVCViewElementCallActionTrigger onClickTrigger = new MVCViewElementCallActionTrigger();

                onClickTrigger.ActionName = "CopyReplies";
                onClickTrigger.ControllerName = "WidgetRepliesForSupplier";
                onClickTrigger.AreaName = "Tendering";
                onClickTrigger.UseAjax = true;
                onClickTrigger.IncludeModelKey = true;
                onClickTrigger.Method = HttpVerbs.Get;

                copyLink.OnClick.Add(onClickTrigger);

                this._cmActionsContextMenu.Links.Add(copyLink);
            }

            // The delete link is added only when the model allows the delete action; its trigger
            // is set up like the copy trigger but names DeleteReplies.
            if (Model.IsDeleteActionToolbarAvailable.Value.Value)
            {
                MVCViewLink deleteLink = new MVCViewLink();
                deleteLink.Id = "DeleteLink";
                deleteLink.Text = BusinessLineSentences.TenderingMessages.ActionsContextMenuDeleteAction;

                MVCViewElementCallActionTrigger onClickTrigger = new MVCViewElementCallActionTrigger();

                onClickTrigger.ActionName = "DeleteReplies";
                onClickTrigger.ControllerName = "WidgetRepliesForSupplier";
                onClickTrigger.AreaName = "Tendering";
                onClickTrigger.UseAjax = true;
                onClickTrigger.IncludeModelKey = true;
                onClickTrigger.Method = HttpVerbs.Get;

                deleteLink.OnClick.Add(onClickTrigger);

                this._cmActionsContextMenu.Links.Add(deleteLink);
            }

            // The PDF link is added with no availability check, after copy and delete, so it is
            // the last item in the menu.
            MVCViewLink printPDFLink = new MVCViewLink();
            printPDFLink.Id = "PrintPDFLink";
            printPDFLink.Text = BusinessLineSentences.TenderingMessages.ActionsContextMenuPrintPDFAction;

            MVCViewElementCallActionTrigger onClickPrintPDFTrigger = new MVCViewElementCallActionTrigger();

            onClickPrintPDFTrigger.ActionName = "PrintPDF";
            onClickPrintPDFTrigger.ControllerName = "WidgetRepliesForSupplier";
            onClickPrintPDFTrigger.AreaName = "Tendering";
            onClickPrintPDFTrigger.UseAjax = true;
            onClickPrintPDFTrigger.IncludeModelKey = true;
            onClickPrintPDFTrigger.Method = HttpVerbs.Get;

            printPDFLink.OnClick.Add(onClickPrintPDFTrigger);

            this._cmActionsContextMenu.Links.Add(printPDFLink);

            if (this._cmActionsContextMenu.Links == null || (this._cmActionsContextMenu.Links != null && this._cmActionsContextMenu.Links.Count == 0))
            {
                this._cmActionsContextMenu.IsVisible = BooleanValueWrapper.FALSE;
            }
        }

        #endregion

        protected override ActionResult AcceptNegotiationInviteInternal()
        {
            // The accept action passes its bound identifier with a true decision; the reject
            // action below passes false.
            RegisterNegotiationInviteDecision(AcceptNegotiationInviteNegotiationReplyUniqueIdentifier, true);

            return new EmptyResult();
        }

        protected override ActionResult RejectNegotiationInviteInternal()
        {
            // Same path as accepting, with the decision false.
            RegisterNegotiationInviteDecision(RejectNegotiationInviteNegotiationReplyUniqueIdentifier, false);

            return new EmptyResult();
        }

        private void RegisterNegotiationInviteDecision(string negotiationReplyUniqueIdentifier, bool decision)
        {
            // A null or empty identifier does nothing, and the action still returns an empty
            // result.
            if (!string.IsNullOrEmpty(negotiationReplyUniqueIdentifier))
            {
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    RegisterNegotiationInvitationDecisionRequestMessage request = new RegisterNegotiationInvitationDecisionRequestMessage(this.CurrentUserContext);
                    request.NegotiationReplyUniqueIdentifier = negotiationReplyUniqueIdentifier;
                    request.AcceptedBySupplier = decision;

                    RegisterNegotiationInvitationDecisionResponseMessage response = client.RegisterNegotiationInvitationDecision(request);

                    // The local model and the second service call are only touched when the
                    // decision is registered successfully.
                    if (response.Success)
                    {
                        // Looks up the negotiation reply in the model's list by unique identifier;
                        // if it is not there, the model is not changed, the widget is not
                        // refreshed and the approval call is not made.
                        NegotiationReplySearchQueryResultSetModelValueNode negotiationReply = Model.NegotiationReplyList.Value.FirstOrDefault(reply => reply.Value.UniqueIdentifier.Value == negotiationReplyUniqueIdentifier);

                        if (negotiationReply != null)
                        {
                            // The accepted flag is set on the model node before the refresh below,
                            // which may reload the model from the service.
                            negotiationReply.Value.InvitationAccepted.Value = decision;

                            // Refresh the widget
                            RefreshWidget(Model.OpportunityDossierUniqueIdentifier.Value, Model.ContractNoticeUniqueIdentifier.Value, Model.IsCreateReplyActionAvailable.Value.Value);

                            // The approval message is sent after the widget has been refreshed,
                            // using the identifier from the node found before the refresh; its
                            // response is not read.
                            SupplierNegotiationApprovalRequestMessage SupplierNegotiationApprovalRequest = new SupplierNegotiationApprovalRequestMessage(this.CurrentUserContext);

                            SupplierNegotiationApprovalRequest.Approved = decision;
                            SupplierNegotiationApprovalRequest.ReplyUniqueIdentifier = negotiationReply.Value.UniqueIdentifier;

                            client.SupplierNegotiationApproval(SupplierNegotiationApprovalRequest);
                        }
                    }
                }
            }
        }

        protected override ActionResult CopyRepliesInternal()
        {
            /// Clean the context variables
            Model.ProcedureRepliesForReplyModalDialogAction.Value = new NodeBase<ProcedureReplyModelValueNode>();
            // Both the dialog list and the selected IDs are reset so nothing is left over from an
            // earlier copy or delete.
            Model.SelectedIds.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();

            // Only replies in New, Revised or Sent state are offered for copying; for example,
            // from replies in New, Received and Sent state, the New and Sent ones are added.
            foreach (ProcedureReplyModelValueNode reply in Model.Replies.Value)
            {
                if (reply.Value.BaseState == ReplyStateDataContract.New
                    || reply.Value.BaseState == ReplyStateDataContract.Revised
                    || reply.Value.BaseState == ReplyStateDataContract.Sent)
                {
                    Model.ProcedureRepliesForReplyModalDialogAction.Value.AddChildNode(reply);
                }
            }

            // The response is a script block that opens the copy dialog on the client.
            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                htmlTextWriter.Write("<script language=\"javascript\">");
                MVCViewElementOpenNewModalSupportViewTrigger viewElementOpenNewModalSupportViewTrigger = new MVCViewElementOpenNewModalSupportViewTrigger();
                viewElementOpenNewModalSupportViewTrigger.ControllerName = "CopyRepliesSupportViewSupport";
                viewElementOpenNewModalSupportViewTrigger.AreaName = "Tendering";
                viewElementOpenNewModalSupportViewTrigger.ActionName = "Edit";
                viewElementOpenNewModalSupportViewTrigger.DialogHeight = 400;
                viewElementOpenNewModalSupportViewTrigger.ModalClose = true;
                viewElementOpenNewModalSupportViewTrigger.ModalDialogId = "CopyRepliesSupportView";
                viewElementOpenNewModalSupportViewTrigger.IframeScrollBar = true;
                viewElementOpenNewModalSupportViewTrigger.ShowTitle = true;
                viewElementOpenNewModalSupportViewTrigger.Title = BusinessLineSentences.TenderingMessages.CopyRepliesSupportViewTitle.Value;

                MVCViewElementOpenNewModalSupportViewTrigger renderElement = viewElementOpenNewModalSupportViewTrigger;

                // The trigger is rendered with the current model key, which ties the dialog to
                // this model's state, including the list filled above.
                renderElement.RenderWithModelKey(this.ModelKey.Value, htmlTextWriter);
                htmlTextWriter.Write("</script>");
            }

            return new EmptyResult();
        }

        protected override ActionResult DeleteRepliesInternal()
        {
            /// Clean the context variables
            Model.ProcedureRepliesForReplyModalDialogAction.Value = new NodeBase<ProcedureReplyModelValueNode>();
            // Same reset as in the copy action, so the delete dialog starts from an empty list.
            Model.SelectedIds.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();


            // Delete is stricter than copy: Sent replies are left out here, so only New and
            // Revised replies go into the dialog list.
            foreach (ProcedureReplyModelValueNode reply in Model.Replies.Value)
            {
                /// Any other status, can not be Deleted
                /// 
                if (reply.Value.BaseState == ReplyStateDataContract.New
                    || reply.Value.BaseState == ReplyStateDataContract.Revised)
                {
                    Model.ProcedureRepliesForReplyModalDialogAction.Value.AddChildNode(reply);
                }
            }


            // Writes a script that opens the delete dialog, rendered with the model key as in the
            // copy action.
            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                htmlTextWriter.Write("<script language=\"javascript\">");
                MVCViewElementOpenNewModalSupportViewTrigger viewElementOpenNewModalSupportViewTrigger = new MVCViewElementOpenNewModalSupportViewTrigger();
                viewElementOpenNewModalSupportViewTrigger.ControllerName = "DeleteRepliesSupportViewSupport";
                viewElementOpenNewModalSupportViewTrigger.AreaName = "Tendering";
                viewElementOpenNewModalSupportViewTrigger.ActionName = "Edit";
                viewElementOpenNewModalSupportViewTrigger.DialogHeight = 400;
                viewElementOpenNewModalSupportViewTrigger.ModalClose = true;
                viewElementOpenNewModalSupportViewTrigger.ModalDialogId = "DeleteRepliesSupportViewSupport";
                viewElementOpenNewModalSupportViewTrigger.IframeScrollBar = true;
                viewElementOpenNewModalSupportViewTrigger.ShowTitle = true;
                viewElementOpenNewModalSupportViewTrigger.Title = BusinessLineSentences.TenderingMessages.DeleteRepliesSupportViewTitle.Value;

                MVCViewElementOpenNewModalSupportViewTrigger renderElement = viewElementOpenNewModalSupportViewTrigger;

                renderElement.RenderWithModelKey(this.ModelKey.Value, htmlTextWriter);
                htmlTextWriter.Write("</script>");
            }

            return new EmptyResult();

        }

        protected override ActionResult PrintPDFInternal()
        {
            // Print mode must be on while the container is rebuilt so the elements are built for
            // printing; it is switched off again once they are collected.
            Model.IsOnPrintMode.Value = true;

            // Rebuilds the container and its child elements, including the two tables taken below.
            InitializeWidgetRepliesContainerElement();

            // Marks the container for print view after it has been rebuilt.
            _divWidgetRepliesContainer.ViewMode = MVCViewElementViewMode.Print;

            // Clears the list so only the elements added below go into the PDF.
            this.PrintElements.Clear();

            this.PrintElements.Add(_tblRepliesTableHeader);

            // A space is placed before the class name so it is appended to the existing classes
            // rather than joined onto the last one.
            _tblRepliesTable.CssClass += " FontSize12";
            this.PrintElements.Add(_tblRepliesTable);

            AlneDex.Archive.Client.ClientArchive clientArchive = new AlneDex.Archive.Client.ClientArchive();

            // The file name comes from the PPI with each dot replaced by an underscore, so a PPI
            // of "A.1.2" gives "A_1_2.pdf".
            string filename = Model.PPI.Value.Replace(".", "_") + ".pdf";

            // Print mode is switched off before the PDF is built; the elements were already
            // created in print mode.
            Model.IsOnPrintMode.Value = false;

            /// Generate PDF 
            using (Html2PdfConverter converter = new Html2PdfConverter(this.Request, this.ControllerContext, this.ViewData, false))
            {
                // The skin header and footer come from the user's original skin code, then each
                // print element becomes part of the PDF body in the order it was added.
                converter.LoadSkinHeaderAndFooter(CurrentUserContext.OriginalSkinCode);

                foreach (MVCViewElement pdfElement in this.PrintElements)
                {
                    converter.AddToBody(pdfElement);
                }


                /// Save temp file in archive and return StoredInArchiveFileID
                /// 

                try
                {
                    // The PDF bytes, translated with the resources from
                    // GetTranslationResourcePath, are stored as a temporary archive file, and the
                    // returned identifier is used to register the document.
                    string tempGUID = clientArchive.StoreTempFileFromByteArr(filename, converter.getPDFByteArrayWithTranslations(GetTranslationResourcePath()), CurrentUserContext.UserCode, CurrentUserContext.CurrentCompanyCode);

                    // The temporary document is owned by the current user alone.
                    CustomListDataContract<OwnerDataContract> owners = new CustomListDataContract<OwnerDataContract>() { new OwnerDataContract() { Code = CurrentUserContext.GetUserCode(), OwnerType = "User" } };

                    long? tempFileId = null;
                    using (DocumentsServiceClient contractsServiceClient = new DocumentsServiceClient())
                    {
                        var createTempDocumentRequestMessage = new CreateTempDocumentRequestMessage(CurrentUserContext);
                        createTempDocumentRequestMessage.FileName = filename;
                        createTempDocumentRequestMessage.FileId = tempGUID;
                        // The size is sent as zero rather than the PDF's byte count.
                        createTempDocumentRequestMessage.FileSize = 0;
                        createTempDocumentRequestMessage.Owners = owners;
                        CreateTempDocumentResponseMessage createTempDocumentResponseMessage = contractsServiceClient.CreateTempDocument(createTempDocumentRequestMessage);
                        tempFileId = createTempDocumentResponseMessage.DocumentID;
                    }

                    // The client is redirected to the archive retrieval URL only when the
                    // documents service returned a document ID; otherwise nothing is written.
                    if (tempFileId.HasValue)
                    {
                        using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                        {
                            WriteRedirectToUrl(htmlTextWriter, ArchiveHelper.GetRetrieveFileURL(tempFileId.Value));
                        }
                    }
                }
                catch (AlneDex.Archive.Client.Exceptions.ArchiveClientException ace)
                {
                    // Only archive client exceptions are caught, logged and shown as a generic
                    // error; an exception of any other type passes out of this action.
                    LogHelper.Instance.Error(ace);
                    AddMessageToPanel(MessageType.Error, MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);
                }
            }

            return new EmptyResult();
        }

        protected override ActionResult RedirectToDeliveryPanelInternal()
        {
            // Opens the delivery panel's Index action in a modal dialog in the Tendering area
            // instead of leaving the page.
            MVCViewElementOpenPageInModalDialogBoxTrigger openPageInModalDialogBoxTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger();
            openPageInModalDialogBoxTrigger.AreaName = "Tendering";
            openPageInModalDialogBoxTrigger.ControllerName = "DeliveryPanel";
            openPageInModalDialogBoxTrigger.ModalDialogId = "DeliveryPanelModalId";
            openPageInModalDialogBoxTrigger.IframeScrollBar = true;
            openPageInModalDialogBoxTrigger.ShowTitle = true;
            openPageInModalDialogBoxTrigger.ModalClose = true;
            openPageInModalDialogBoxTrigger.ActionName = "Index";
            openPageInModalDialogBoxTrigger.Title = Model.DeliveryPanelModalTitle;
            // The dossier identifier and time zone come from the action's bound values; the
            // previous context URL and the current page name come from the model.
            openPageInModalDialogBoxTrigger.Arguments = new MVCViewArgumentCollection(
                new MVCViewArgument[] {
                                            new MVCViewArgument {Name = "OpportunityDossierUniqueIdentifier", Value = new StringValueWrapper(RedirectToDeliveryPanelDocUniqueIdentifier) },
                                            new MVCViewArgument {Name = "TimeZoneCode", Value = new StringValueWrapper(RedirectToDeliveryPanelTimeZoneCode) },
                                            new MVCViewArgument {Name = "PrevCtxUrl", Value = new StringValueWrapper(Model.PrevCtxUrl.Value)},
                                            new MVCViewArgument {Name = "prevCtxLbl", Value = new StringValueWrapper(Model.CurrentPageName.Value)}
                                        });

            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                htmlTextWriter.Write("<script type=\"text/javascript\" language=\"javascript\">");

                // The trigger is rendered with no parent element, between the script tags written
                // around it.
                openPageInModalDialogBoxTrigger.Render(null, htmlTextWriter);

                htmlTextWriter.Write("</script>");
            }

            return new EmptyResult();
        }


        public ActionResult RefreshWidgetFullDetail(string SuccessMsg)
        {
            // Reloads the model with the identifiers and create-reply flag it already holds, then
            // rebuilds and renders the container; it does the same work as RefreshWidget but reads
            // its arguments from the model.
            CallInitTransactionToFillModel(Model.OpportunityDossierUniqueIdentifier.Value, Model.ContractNoticeUniqueIdentifier.Value, Model.IsCreateReplyActionAvailable.Value.Value);

            // Refresh the widget
            InitializeWidgetRepliesContainerElement();

            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                _divWidgetRepliesContainer.Render(htmlTextWriter);
            }

            // A success message is added only when one was passed in.
            if (!string.IsNullOrEmpty(SuccessMsg))
            {
                AddMessageToPanel(MessageType.Success, SuccessMsg);
            }

            return new EmptyResult();
        }

        protected override ActionResult SeeMoreRepliesInternal()
        {
            // Copies the full reply list into the grid value, so the table rebuilt below shows all
            // replies.
            Model.ProcedureRepliesForReplyWidgetGrid.Value = Model.ProcedureRepliesForReplyWidget.Value;

            // The current context URL is updated before the elements are rebuilt.
            this.UpdateCurrentContextUrl();

            // Only the table and the see-more link are rebuilt and written out, not the whole
            // container.
            InitializeRepliesTableElement();
            InitializeSeeMoreLinkElement();

            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                _tblRepliesTable.Render(htmlTextWriter);
                _lnkSeeMoreLink.Render(htmlTextWriter);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Calls the InitTransaction server side method to fill the model again.
        /// </summary>
        private void CallInitTransactionToFillModel(string opportunityDossierUniqueIdentifier, string contractNoticeUniqueIdentifier, bool isCreateReplyActionAvailable)
        {
            // When AvoidCallingInitTransaction is set, neither the clearing nor the refill happens
            // and the model keeps its current values.
            if (!AvoidCallingInitTransaction)
            {
                /// reset current model values
                Model.Replies.Value = null;
                Model.ProcedureRepliesForReplyWidget.Value = null;
                Model.ProcedureRepliesForReplyWidgetGrid.Value = null;
                /// Reset Modal variables
                Model.ProcedureRepliesForReplyModalDialogAction.Value = null;
                Model.CurrentDossier.Value = null;
                /// refill current model
                InitWidgetRepliesForSupplierModelResponseMessage responseMessage = null;
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {

                    InitWidgetRepliesForSupplierModelRequestMessage requestFillModel = new InitWidgetRepliesForSupplierModelRequestMessage(this.CurrentUserContext);

                    requestFillModel.OpportunityDossierUniqueIdentifier = opportunityDossierUniqueIdentifier;
                    requestFillModel.ContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier;
                    requestFillModel.IsCreateReplyActionAvailable = isCreateReplyActionAvailable;

                    responseMessage = client.InitWidgetRepliesForSupplierModel(requestFillModel);
                }
                // The service response is passed to FillModel as returned, without a null check
                // here.
                this.FillModel(responseMessage);
            }
        }


        protected override ActionResult RedirectToProcedureReplyInternal()
        {
            // The previous context URL and the current page name are passed so the reply view can
            // link back to this page.
            Dictionary<string, object> onClickActionControllerActionParameters = new Dictionary<string, object>();
            onClickActionControllerActionParameters.Add("docUniqueIdentifier", RedirectToProcedureReplyDocUniqueIdentifier);
            onClickActionControllerActionParameters.Add("prevCtxUrl", Model.PrevCtxUrl.Value);
            onClickActionControllerActionParameters.Add("prevCtxLbl", Model.CurrentPageName);

            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                WriteRedirectToAction(htmlTextWriter, "Tendering", "ProcedureReplyEdit", "View", onClickActionControllerActionParameters, false);
            }

            return new EmptyResult();
        }

        protected override ActionResult RedirectToProcedureReplyInNewWindowInternal()
        {
            MVCViewArgumentCollection arguments = new MVCViewArgumentCollection(
                new MVCViewArgument[] {
                                            new MVCViewArgument {Name = "docUniqueIdentifier", Value = new StringValueWrapper(RedirectToProcedureReplyInNewWindowDocUniqueIdentifier) }
                                        }
            );

            using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
            {
                // Builds the URL of the reply's Update action, with the reply identifier as its
                // only argument, and writes a redirect to that URL.
                string openNewWindowJS = MVCHelper.CreateUrl("Tendering", "ProcedureReplyEdit", "Update", arguments, false);
                this.WriteRedirectToUrl(htmlTextWriter, openNewWindowJS, true, false, false);
            }

            return new EmptyResult();
        }

        protected override ActionResult CreateReplyInternal()
        {
            // Only an explicit false approval blocks creation; a missing or null value lets it go
            // on.
            if (Model.IsCompanyOrCompanyGroupApproved != null && Model.IsCompanyOrCompanyGroupApproved.HasValue && Model.IsCompanyOrCompanyGroupApproved.Value != null && Model.IsCompanyOrCompanyGroupApproved.Value == false)
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.CompanyGroupNotAllowedToReply.Value);
                return new EmptyResult();
            }

            // Blocks creation only when replies are limited to small companies and the company is
            // explicitly not small; a null on either side lets it go on.
            if (Model.LimitRepliesToSmallCompanies != null && Model.LimitRepliesToSmallCompanies.HasValue && Model.LimitRepliesToSmallCompanies.Value != null && Model.LimitRepliesToSmallCompanies.Value == true && Model.IsSmallCompany != null && Model.IsSmallCompany.HasValue && Model.IsSmallCompany.Value != null && Model.IsSmallCompany.Value == false)
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.ProcedureLockedToSmallCompanies.Value);
                return new EmptyResult();
            }

            // Verify there's a Team
            if (Model.CurrentPPI.Value.Team.Value == null)
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateReplyTeamValidation.Value);
            }
            else if (Model.ContractNoticeUniqueIdentifier != null)
            {
                // Create reply from existing Contract Notice
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {

                    GetProcedureReplyIdentifierRequestMessage request = new GetProcedureReplyIdentifierRequestMessage(this.CurrentUserContext);
                    // The document unique name is read from the current step's link action
                    // parameters; the same value is used when creating a reply from scratch.
                    request.DocUniqueName = Model.CurrentStep.Value.GetActionParameterValue(ActionTypeName.LinkAction, "DocUniqueName");
                    request.PPI = Model.CurrentDossier.Value.PPI.Value;

                    GetProcedureReplyIdentifierResponseMessage response = client.GetProcedureReplyIdentifier(request);

                    // The step metadata from the response is converted into the model used to
                    // build the step URL.
                    StepMetaDataModel dorviFenMetaData = ProcedureProfileModelsAdapter.Transform(null, response.DorviFen);

                    /// Add message
                    AddMessageToPanel(MessageType.Success, string.Format(BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateReplySuccess.Value, response.CreatedReplyUniqueIdentifier));

                    // The created reply identifier is ASCII-encoded and then Base64-encoded for
                    // the "Val" argument; for example, "AB" becomes "QUI=".
                    byte[] encDataByte = System.Text.Encoding.ASCII.GetBytes(response.CreatedReplyUniqueIdentifier);
                    string encodedString = Convert.ToBase64String(encDataByte);

                    // These values are passed as arguments when the step URL is built, carrying
                    // the dossier, the request identifier of the contract notice and the previous
                    // context.
                    Dictionary<string, object> args = new Dictionary<string, object>
                    {
                        {"Val", encodedString},
                        {"ODUnique", Model.CurrentDossier.Value.UniqueIdentifier.Value},
                        {"PRUnique", Model.CurrentContractNotice.Value.RequestUniqueIdentifier.Value},
                        {"prevCtxUrl", new StringValueWrapper(Model.PrevCtxUrl.Value) },
                        {"prevCtxLbl", Model.PreviousContextLabel}
                    };

                    // The success message is added before the redirect, and if no URL comes back
                    // only the message is written.
                    string redirectUrl = ProcedureProfileRuntime.GetStepUrl(dorviFenMetaData, response.CreatedReplyUniqueIdentifier, args);

                    ///
                    /// redirect to the proper URL
                    ///
                    if (!string.IsNullOrEmpty(redirectUrl))
                    {
                        using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                        {
                            this.WriteRedirectToUrl(htmlTextWriter, redirectUrl, true);
                        }
                    }

                }
            }
            else
            {
                // Create reply from scratch
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    // From-scratch creation sends the dossier identifier as well as the document
                    // name and PPI, and no contract notice.
                    CreateProcedureReplyFromScratchRequestMessage request = new CreateProcedureReplyFromScratchRequestMessage(this.CurrentUserContext);
                    request.DocUniqueName = Model.CurrentStep.Value.GetActionParameterValue(ActionTypeName.LinkAction, "DocUniqueName");
                    request.PPI = Model.CurrentDossier.Value.PPI.Value;
                    request.OpportunityDossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value;

                    CreateProcedureReplyFromScratchResponseMessage response = client.CreateProcedureReplyFromScratch(request);

                    StepMetaDataModel dorviFenMetaData = ProcedureProfileModelsAdapter.Transform(null, response.DorviFen);

                    /// Add message
                    AddMessageToPanel(MessageType.Success, string.Format(BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateReplyScratchSuccess.Value, response.CreatedReplyUniqueIdentifier));

                    // Unlike the contract notice branch, the step URL is built here without any
                    // extra arguments.
                    string redirectUrl = ProcedureProfileRuntime.GetStepUrl(dorviFenMetaData, response.CreatedReplyUniqueIdentifier);
                    ///
                    /// redirect to the proper URL
                    ///
                    if (!string.IsNullOrEmpty(redirectUrl))
                    {
                        using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                        {
                            this.WriteRedirectToUrl(htmlTextWriter, redirectUrl, true);
                        }
                    }

                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Builds the step URL from the metadata, reply identifier and arguments and writes a
        /// redirect only when a non-empty URL comes back.
        /// </summary>
        private void RedirectToCreateReply(StepMetaDataModel stepMetaData, string CreatedReplyUniqueIndentifier, Dictionary<string, object> args)
        {
            string redirectStepUrl = ProcedureProfileRuntime.GetStepUrl(stepMetaData, CreatedReplyUniqueIndentifier, args);
            if (!string.IsNullOrEmpty(redirectStepUrl))
            {
                using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                {
                    this.WriteRedirectToUrl(htmlTextWriter, redirectStepUrl, true);
                }
            }
        }

        protected override ActionResult RedirectNegotiationReplyInternal()
        {
            Dictionary<string, object> onClickActionControllerActionParameters = new Dictionary<string, object>();
            // The identifier key here is spelled "DocUniqueIdentifier", while the procedure reply
            // redirect uses "docUniqueIdentifier".
            onClickActionControllerActionParameters.Add("DocUniqueIdentifier", RedirectNegotiationReplyNegotiationReplyUniqueIdentifier);
            onClickActionControllerActionParameters.Add("prevCtxUrl", Model.PrevCtxUrl.Value);
            onClickActionControllerActionParameters.Add("prevCtxLbl", Model.CurrentPageName);

            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                WriteRedirectToAction(htmlTextWriter, "Tendering", "NegotiationReplyEdit", "Update", onClickActionControllerActionParameters, false);
            }

            return new EmptyResult();
        }

        public void RefreshWidget(string opportunityDossierUniqueIdentifier, string contractNoticeUniqueIdentifier, bool isCreateReplyActonAvailable)
        {
            // Reloads the model with the given values, unless AvoidCallingInitTransaction is set,
            // then rebuilds the container and writes its HTML into the response.
            CallInitTransactionToFillModel(opportunityDossierUniqueIdentifier, contractNoticeUniqueIdentifier, isCreateReplyActonAvailable);

            // Refresh the widget
            InitializeWidgetRepliesContainerElement();

            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                _divWidgetRepliesContainer.Render(htmlTextWriter);
            }
        }
    }
    #endregion
}
