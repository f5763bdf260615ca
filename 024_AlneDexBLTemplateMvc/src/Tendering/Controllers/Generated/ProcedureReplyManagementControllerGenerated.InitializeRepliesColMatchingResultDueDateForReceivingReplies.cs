/*
 * Builds the read-only controls for one row of the procedure reply result grid: two date-time
 * boxes for the reply due date and the submission time, a span for the reply state and a shortened
 * span for the buyer state. Each builder takes the parent column element, the row's value node and
 * the zero-based row index, and appends that index to every id and name so rows don't collide. The
 * date and state builders also attach a node identifier to the matching model node when it is
 * present and enabled. The state and feedback builders register their screen code on the
 * controller before building the span whose key uses that code as a prefix.
 */
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.ViewElements;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Results;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementModel>
    {
        /// <summary>
        /// Returns a disabled date-time box for the row's due date for receiving replies; for row 2
        /// the id and name both end in "_2".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDueDateForReceivingRepliesColMatchingResultDueDateForReceivingRepliesElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement dueDateForReceivingRepliesColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One empty wrapper serves as both help text and title, so the box shows neither.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");

            // ValueNode is a lambda over the captured item, so it reads the node when invoked
            // later, while Value holds the node reference taken at construction.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dueDateBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDueDateForReceivingRepliesCol_dtmbMatchingResultDueDateForReceivingReplies@") {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDueDateForReceivingRepliesCol_dtmbMatchingResultDueDateForReceivingReplies_{0}", rowIdxResultList),
                Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDueDateForReceivingRepliesCol_dtmbMatchingResultDueDateForReceivingReplies_{0}", rowIdxResultList),
                ValueNode = () => { return item.Value.DueDateForReceivingReplies; },
                IsEnabled = false,
                ParentElement = dueDateForReceivingRepliesColColumn,
                HelpText = emptyText,
                Title = emptyText,
                Value = item.Value.DueDateForReceivingReplies,
            };
            // Set after the initializer because ValidateWorkingHours receives the finished box
            // itself, together with the model key "item_DueDateForReceivingReplies".
            dueDateBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(dueDateBox, "item_DueDateForReceivingReplies"));

            // A node identifier is attached only when the row has a value, the due-date node is
            // not null and it is enabled; otherwise the node keeps whatever NodeId it already had.
            if (item.HasValue && !Object.ReferenceEquals(item.Value.DueDateForReceivingReplies, null) && item.Value.DueDateForReceivingReplies.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier item_DueDateForReceivingReplies = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.DueDateForReceivingReplies);
                // The identifier name adds "_txt_" before the row index, so for row 2 it ends in
                // "_txt_2" and differs from the box id, which ends in "_2".
                item_DueDateForReceivingReplies.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDueDateForReceivingRepliesCol_dtmbMatchingResultDueDateForReceivingReplies_txt_{0}", rowIdxResultList);
                // Storing the identifier on the model node links that node to this row's element
                // name.
                item.Value.DueDateForReceivingReplies.NodeId = item_DueDateForReceivingReplies;
            }

            return dueDateBox;
        }

        /// <summary>
        /// Same pattern as the due-date builder, applied to the row's submission time in the
        /// version date column.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateColMatchingResultSubmissionDateTimeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement versionDateColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox submissionDateBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_dtmbMatchingResultSubmissionDateTime@") {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_dtmbMatchingResultSubmissionDateTime_{0}", rowIdxResultList),
                Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_dtmbMatchingResultSubmissionDateTime_{0}", rowIdxResultList),
                ValueNode = () => { return item.Value.SubmissionDateTime; },
                IsEnabled = false,
                ParentElement = versionDateColColumn,
                HelpText = emptyText,
                Title = emptyText,
                Value = item.Value.SubmissionDateTime,
            };
            // Runs after construction for the same reason as the due-date box, with the key
            // "item_SubmissionDateTime".
            submissionDateBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(submissionDateBox, "item_SubmissionDateTime"));

            // Skipped when the row is empty, the submission node is null or it is disabled.
            if (item.HasValue && !Object.ReferenceEquals(item.Value.SubmissionDateTime, null) && item.Value.SubmissionDateTime.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier item_SubmissionDateTime = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.SubmissionDateTime);
                // The "_txt_" infix keeps this name apart from the box id for the same row index.
                item_SubmissionDateTime.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_dtmbMatchingResultSubmissionDateTime_txt_{0}", rowIdxResultList);
                item.Value.SubmissionDateTime.NodeId = item_SubmissionDateTime;
            }

            return submissionDateBox;
        }

        /// <summary>
        /// Returns a span showing the reply's base state, keyed under the reply state screen code.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultBaseStateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement stateColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Called on every row; AddIfNew is used so that later rows do not register the code
            // again.
            this.IncludedScreenCodes.AddIfNew(@"Marketplace.Tendering.ReplyState");

            // The span key is the screen code prefix joined with the base state, read from
            // item.Value directly at this point.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan baseStateSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"Marketplace.Tendering.ReplyState." + item.Value.BaseState) {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultBaseState_{0}", rowIdxResultList),
                ValueNode = () => { return item.Value.BaseState; },
                ParentElement = stateColColumn,
            };
            // Text stays null when the row has no value or the base state has none, which leaves
            // the span without text.
            baseStateSpan.Text = item.HasValue && item.Value.BaseState.HasValue ? item.Value.BaseState : null;

            // Only a format-string wrapper carries the arguments that are written into the
            // sentence-values attribute below; a plain wrapper or null skips this block.
            if (baseStateSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();

                var textAsSFWrapper = baseStateSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var value in textAsSFWrapper.Values)
                {
                    // Each argument becomes an entry with an empty PrefixKey, and an argument
                    // without a value is written as an empty string, so the list keeps one entry
                    // per argument in order.
                    sentenceValues.Add(new { PrefixKey = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                // The list is serialized through JsonHelper into the data-sentencevalues HTML
                // attribute.
                baseStateSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            

            // Same guard as the date boxes: row value present, node not null and enabled.
            if (item.HasValue && !Object.ReferenceEquals(item.Value.BaseState, null) && item.Value.BaseState.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier item_BaseState = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.BaseState);
                // Unlike the date boxes, the identifier name here is the same string as the span
                // id, with no "_txt_" infix.
                item_BaseState.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultBaseState_{0}", rowIdxResultList);
                item.Value.BaseState.NodeId = item_BaseState;
            }

            return baseStateSpan;
        }

        /// <summary>
        /// Returns a span showing the buyer state, cut to 35 characters with "(...)" as the
        /// ellipsis; unlike the other builders it sets no ValueNode and attaches no node
        /// identifier.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis InitializeFeedbackLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement stateLabelColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Registers the buyer state screen code used as the span key prefix; repeated rows
            // rely on AddIfNew.
            this.IncludedScreenCodes.AddIfNew(@"CommonBusiness.Events.BuyerState");

            // The id is only "spnFeedbackLabel_" plus the row index, for example
            // "spnFeedbackLabel_0" for the first row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis feedbackLabelSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis(@"CommonBusiness.Events.BuyerState." + item.Value.BuyerState) {
                Controller = this,
                Id = string.Format("spnFeedbackLabel_{0}", rowIdxResultList),
                ParentElement = stateLabelColColumn,
                NumberOfCharactersToDisplay = 35,
                EllipsisSymbol = "(...)"
            };
            // Null text when the row or the buyer state has no value.
            feedbackLabelSpan.Text = item.HasValue && item.Value.BuyerState.HasValue ? item.Value.BuyerState : null;

            // Same sentence-values step as the state span, emitted only for format-string text.
            if (feedbackLabelSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();

                var textAsSFWrapper = feedbackLabelSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var value in textAsSFWrapper.Values)
                {
                    // Missing arguments become empty strings so each argument still has an entry.
                    sentenceValues.Add(new { PrefixKey = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                feedbackLabelSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            

            // Adds an inline style through AddAttributes, keyed by a string wrapper, that sets
            // float to none on this span.
            feedbackLabelSpan.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"float:none");
            return feedbackLabelSpan;
        }
    }
}
