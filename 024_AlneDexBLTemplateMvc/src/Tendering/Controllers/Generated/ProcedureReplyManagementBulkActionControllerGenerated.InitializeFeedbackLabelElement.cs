/*
 * Builds the per-row view elements of a grid that lists procedure replies: a shortened buyer-state
 * label, a reply-state span, two date spans and a detail link. Each method takes the parent column
 * element, the row's value node and the row index, and creates an element bound to this
 * controller. The element's Id ends with the row index so that the Id differs on every row, and
 * the method returns the element to its caller. Every method shares one step: when the element's
 * text turns out to be a StringFormatValueWrapper, its values are packed into a JSON list on a
 * data-sentencevalues attribute. The two state methods first register the screen code whose keys
 * they build.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Misc;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #pragma warning disable 1591

    public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the buyer-state label for one row, cut down to a fixed number of characters with
        /// a visible ellipsis marker.
        /// </summary>
        public virtual MVCViewSpanEllipsis InitializeFeedbackLabelElement(MVCViewElement stateLabelColColumn, ProcedureReplyIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The screen code that prefixes the label key is registered once per controller;
            // AddIfNew keeps repeated calls for later rows from adding duplicates.
            this.IncludedScreenCodes.AddIfNew( "CommonBusiness.Events.BuyerState");

            // The element key joins the registered screen code with the row's buyer state value,
            // so each state gets its own key under that code.
            var spnFeedbackLabelElement = new MVCViewSpanEllipsis($"CommonBusiness.Events.BuyerState.{item.Value.BuyerState}") {
                Controller = this,
                Id = $"spnFeedbackLabel_{rowIdxResultList}",
                ParentElement = stateLabelColColumn,
                NumberOfCharactersToDisplay = 35,
                EllipsisSymbol = "(...)",
            };

            // Text is the buyer-state wrapper only when both the row and its state hold a value;
            // otherwise it is set to null, and the format check below then fails.
            spnFeedbackLabelElement.Text = (IValueWrapper<string>)(item.HasValue && item.Value.BuyerState.HasValue ? item.Value.BuyerState : null);
            // Only a format wrapper carries separate values to pass on, so plain or null text
            // skips the attribute.
            if (spnFeedbackLabelElement.Text is StringFormatValueWrapper)
            {
                var combinedValues = new List<object>();
                var formatExpr = spnFeedbackLabelElement.Text as StringFormatValueWrapper;
                foreach (var value in formatExpr.Values)
                {
                    // Each entry gets an empty format, and a missing value becomes an empty
                    // string; for example, values "A" and a missing one give
                    // [{format:"",value:"A"},{format:"",value:""}].
                    combinedValues.Add(new { format = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                // The list is serialized through the HTML-attribute helper so it can sit inside
                // the rendered tag's attribute.
                spnFeedbackLabelElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(combinedValues);
            }
            // The float:none style goes in through AddAttributes, whose keys and values are both
            // wrappers, unlike the plain string key used in Attributes.
            spnFeedbackLabelElement.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:none");
        
            return spnFeedbackLabelElement;
        }
        /// <summary>
        /// This method is used for initialization of MainTableRowMiddleCell1FormGridRowCell1ResultList -> StateColMatchingResultBaseState element
        /// <summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultBaseStateElement(MVCViewElement stateColColumn, ProcedureReplyIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Registers the reply-state screen code the same way as the buyer-state label, before
            // the key below depends on it.
            this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ReplyState");

            // Unlike the feedback label, this span also gets a ValueNode delegate, so the base
            // state is read when the delegate is invoked rather than copied now.
            var spanElement = new MVCViewSpan($"Marketplace.Tendering.ReplyState.{item.Value.BaseState}")
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultBaseState_{rowIdxResultList}",
                ValueNode = () => item.Value.BaseState,
                ParentElement = stateColColumn,
            };

            // The same guard as the feedback label: text is null unless the row and its base state
            // both hold values.
            spanElement.Text = (IValueWrapper<string>)(item.HasValue && item.Value.BaseState.HasValue ? item.Value.BaseState : null);
            if (spanElement.Text is StringFormatValueWrapper)
            {
                var combinedValues = new List<object>();
                var formatExpr = spanElement.Text as StringFormatValueWrapper;
                foreach (var value in formatExpr.Values)
                {
                    combinedValues.Add(new { format = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                spanElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(combinedValues);
            }

            // A node identifier is attached only when the row has a value and the base state is
            // non-null and enabled; disabled states keep whatever NodeId they had.
            if (item.HasValue && !object.ReferenceEquals(item.Value.BaseState, null) && item.Value.BaseState.IsEnabled)
            {
                INodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.BaseState);
                // The node name is the same string as the span's Id, which links the model node to
                // this exact row's element.
                nodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultBaseState_{rowIdxResultList}";
                item.Value.BaseState.NodeId = nodeId;
            }

            return spanElement;
        }

        /// <summary>
        /// This method is used for initialization of MainTableRowMiddleCell1FormGridRowCell1ResultList -> VersionDateColMatchingResultSubmissionDateTime element
        /// <summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateColMatchingResultSubmissionDateTimeElement(MVCViewElement versionDateColColumn, ProcedureReplyIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The date span is built with a null key, so its only text is the converted date
            // assigned below.
            var spanElement = new MVCViewSpan(null)
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_spnMatchingResultSubmissionDateTime_{rowIdxResultList}",
                ParentElement = versionDateColColumn,
            };

            // The submission date is passed through the time-zone conversion, which yields the
            // text wrapper directly instead of reading a wrapper from the row.
            spanElement.Text = item.Value.SubmissionDateTime.Value.ConvertToTimeZoneToStringValueWrapper();
            if (spanElement.Text is StringFormatValueWrapper)
            {
                var combinedValues = new List<object>();
                var formatExpr = spanElement.Text as StringFormatValueWrapper;
                foreach (var value in formatExpr.Values)
                {
                    combinedValues.Add(new { format = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                spanElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(combinedValues);
            }
            
            // The span goes back without any extra attributes when the converted text is not a
            // format wrapper.
            return spanElement;
        }

        /// <summary>
        /// This method is used for initialization of MainTableRowMiddleCell1FormGridRowCell1ResultList -> DueDateForReceivingRepliesColMatchingResultDueDateForReceivingReplies element
        /// <summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDueDateForReceivingRepliesColMatchingResultDueDateForReceivingRepliesElement(MVCViewElement dueDateForReceivingRepliesColColumn, ProcedureReplyIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Mirrors the submission-date span, but for the due date column.
            var spnMatchingResultDueDateForReceivingRepliesElement = new MVCViewSpan(null)
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDueDateForReceivingRepliesCol_spnMatchingResultDueDateForReceivingReplies_{rowIdxResultList}",
                ParentElement = dueDateForReceivingRepliesColColumn,
            };

            // The due date is turned into display text by the same time-zone conversion used for
            // the submission date.
            spnMatchingResultDueDateForReceivingRepliesElement.Text = item.Value.DueDateForReceivingReplies.Value.ConvertToTimeZoneToStringValueWrapper();
            if (spnMatchingResultDueDateForReceivingRepliesElement.Text is StringFormatValueWrapper)
            {
                var combinedValues = new List<object>();
                var formatExpr = spnMatchingResultDueDateForReceivingRepliesElement.Text as StringFormatValueWrapper;
                foreach (var value in formatExpr.Values)
                {
                    combinedValues.Add(new { format = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                spnMatchingResultDueDateForReceivingRepliesElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(combinedValues);
            }
            
            // The span is returned to the caller, which attaches it to the due-date column.
            return spnMatchingResultDueDateForReceivingRepliesElement;
        }

        /// <summary>
        /// This method is used for initialization of MainTableRowMiddleCell1FormGridRowCell1ResultList -> ViewColViewColLink element
        /// <summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(MVCViewElement viewColColumn, ProcedureReplyIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One "Detail" wrapper serves as the link's text, title and help text, so changing it
            // changes all three.
            var lnkViewColLinkText = new StringValueWrapper("Detail");
            // The query arguments carry the current page name and URL, so the target view knows
            // which page it came from, plus the row's document identifier and its PPI.
            var hrefExpr = new MVCViewArgumentCollection(new[] {
                new MVCViewArgument {Name="prevCtxLbl", Value = this.Model.CurrentPageName},
                new MVCViewArgument {Name="prevCtxUrl", Value = this.Model.CurrentUrl},
                new MVCViewArgument {Name="docUniqueIdentifier", Value = item.Value.UniqueIdentifier},
                new MVCViewArgument {Name="pPI", Value = item.Value.PPI}
            });

            // The element key uses the controller's screen prefix and ends in '@', unlike the span
            // keys, which append a state value.
            var lnkViewColLink = new MVCViewLink("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink@")
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink_{rowIdxResultList}",
                ParentElement = viewColColumn,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                HelpText = lnkViewColLinkText,
                Title = lnkViewColLinkText,
                Text = lnkViewColLinkText,
                Href = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "ProcedureReplyEdit", "View", hrefExpr)),
            };

            // The link is handed to the service-action configuration for the
            // ProcedureReplyEdit.View action only after its Href and texts are all set.
            this.GetServiceActionConfiguration(new string[] {"ProcedureReplyEdit.View"}, lnkViewColLink);

            // Repeats the format-wrapper check used by the spans, so the link gets sentence values
            // on the same terms.
            if (lnkViewColLink.Text is StringFormatValueWrapper)
            {
                var combinedValues = new List<object>();
                var formatExpr = lnkViewColLink.Text as StringFormatValueWrapper;
                foreach (var value in formatExpr.Values)
                {
                    combinedValues.Add(new { format = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                lnkViewColLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(combinedValues);
            }

            // The caller attaches the returned link to the view column of this row.
            return lnkViewColLink;
        }

    }

    #pragma warning restore 1591
}
