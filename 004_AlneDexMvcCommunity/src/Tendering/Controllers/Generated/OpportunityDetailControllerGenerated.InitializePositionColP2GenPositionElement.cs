/*
 * Builds the span elements for one row of a bidders list: the position cell, the accepted yes/no
 * cell, and two assessment-state labels (waiting and qualified) that share one column. All four
 * methods follow the same steps: create an MVCViewSpan with a row-indexed Id and a ValueNode
 * lambda over the row item, set Text from the item's data, turn any StringFormatValueWrapper
 * arguments into a data-sentencevalues attribute, then stamp the bound node with a NodeId when it
 * exists and is enabled. The row index keeps ids unique across rows, and passing the controller
 * lets each element reach controller state such as IncludedScreenCodes.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts.Service;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Formatters;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {

        /// <summary>
        /// Returns the span for the position cell of row rowIdxBiddersList, attached to
        /// positionColColumn; the caller adds it to the view.
        /// </summary>
        public virtual MVCViewSpan InitializePositionColP2GenPositionElement(MVCViewElement positionColColumn, ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
        {
            // The Id gets the row index as a suffix, so row 3 gives
            // "tdPositionColP2Gen_spnPosition_3". ValueNode is a lambda, so the Position node is
            // read when the element asks for it, not here.
            MVCViewSpan tdPositionColP2GenPositionElement = new MVCViewSpan(null)
            {
                Controller = this,
                Id = @"tdPositionColP2Gen_spnPosition_" + rowIdxBiddersList,
                ValueNode = () => ((ProcedureBiddersRepliesListItemModelValueNode)item).Value.Position,
                ParentElement = positionColColumn
            };
            // Text is the Position node itself, cast to a string wrapper. It is null when the item
            // or its Position has no value. The item's HasValue is checked first, so Value is not
            // read on an empty item.
            tdPositionColP2GenPositionElement.Text = (IValueWrapper<string>)(((ProcedureBiddersRepliesListItemModelValueNode)item).HasValue && ((ProcedureBiddersRepliesListItemModelValueNode)item).Value.Position.HasValue ? ((ProcedureBiddersRepliesListItemModelValueNode)item).Value.Position : null);
            // Only format-string text carries arguments. Plain values and null skip this block and
            // get no data-sentencevalues attribute.
            if (tdPositionColP2GenPositionElement.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper sfvw = (StringFormatValueWrapper)tdPositionColP2GenPositionElement.Text;
                // Each format argument becomes one entry {type, text}, where type is always empty.
                // An argument with no value gets empty text, so with two arguments the list always
                // has two entries, in argument order.
                foreach (IValueWrapper<string> sv in sfvw.Values)
                {
                    sentenceValues.Add(new
                    {
                        type = string.Empty,
                        text = ((IValueWrapper)sv).HasValue ? sv.Value : string.Empty
                    });
                }
                ((MVCViewElement)tdPositionColP2GenPositionElement).Attributes["data-sentencevalues"] = (JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues));
            }

            // The null test comes before the cast to NodeBase so that IsEnabled is read only on a
            // real node. Disabled or missing Position nodes get no NodeId.
            if (((ProcedureBiddersRepliesListItemModelValueNode)item).HasValue && !ReferenceEquals(((ProcedureBiddersRepliesListItemModelValueNode)item).Value.Position, null) && ((NodeBase<INode>)((ProcedureBiddersRepliesListItemModelValueNode)item).Value.Position).IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((ProcedureBiddersRepliesListItemModelValueNode)item).Value.Position);
                // The node identifier uses the same name as the span's Id, so the node and the
                // element built for this row carry matching names.
                nodeId.Name = @"tdPositionColP2Gen_spnPosition_" + rowIdxBiddersList;
                ((NodeBase<INode>)((ProcedureBiddersRepliesListItemModelValueNode)item).Value.Position).NodeId = nodeId;
            }

            return tdPositionColP2GenPositionElement;
        }

        /// <summary>
        /// Returns the span for the accepted cell of the row, attached to acceptedColumn. It is
        /// built in the same way as the position span, but its text is a translated Yes/No rather
        /// than the node's own value.
        /// </summary>
        public virtual MVCViewSpan InitializeAcceptedP2GenAcceptedElement(MVCViewElement acceptedColumn, ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
        {
            MVCViewSpan tdAcceptedP2GenAcceptedElement = new MVCViewSpan(null)
            {
                Controller = this,
                Id = @"tdAcceptedP2Gen_spnAccepted_" + rowIdxBiddersList,
                ValueNode = () => ((ProcedureBiddersRepliesListItemModelValueNode)item).Value.Accepted,
                ParentElement = acceptedColumn
            };
            // Nested conditional. If the item and Accepted have values, true gives a translator
            // wrapper for "Global.Actions.Yes" with default "Yes", and false gives
            // "Global.Actions.No" with default "No". If either has no value, Text is null.
            tdAcceptedP2GenAcceptedElement.Text = (IValueWrapper<string>)(((ProcedureBiddersRepliesListItemModelValueNode)item).HasValue && ((ProcedureBiddersRepliesListItemModelValueNode)item).Value.Accepted.HasValue ? ((ProcedureBiddersRepliesListItemModelValueNode)item).Value.Accepted.Value.Value ? (new TranslatorValueWrapper(){ScreenCode="Global.Actions.Yes",ScopeCode = SentenceTypeDataContract.Labels,DefaultValue=(new StringValueWrapper(@"Yes"))}) : (new TranslatorValueWrapper(){ScreenCode="Global.Actions.No",ScopeCode = SentenceTypeDataContract.Labels,DefaultValue=(new StringValueWrapper(@"No"))}) : null);
            if (tdAcceptedP2GenAcceptedElement.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper sfvw = (StringFormatValueWrapper)tdAcceptedP2GenAcceptedElement.Text;
                foreach (IValueWrapper<string> sv in sfvw.Values)
                {
                    sentenceValues.Add(new
                    {
                        type = string.Empty,
                        text = ((IValueWrapper)sv).HasValue ? sv.Value : string.Empty
                    });
                }
                ((MVCViewElement)tdAcceptedP2GenAcceptedElement).Attributes["data-sentencevalues"] = (JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues));
            }

            // Same guard as for Position: the NodeId is set only when Accepted is non-null and
            // enabled.
            if (((ProcedureBiddersRepliesListItemModelValueNode)item).HasValue && !ReferenceEquals(((ProcedureBiddersRepliesListItemModelValueNode)item).Value.Accepted, null) && ((NodeBase<INode>)((ProcedureBiddersRepliesListItemModelValueNode)item).Value.Accepted).IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((ProcedureBiddersRepliesListItemModelValueNode)item).Value.Accepted);
                nodeId.Name = @"tdAcceptedP2Gen_spnAccepted_" + rowIdxBiddersList;
                ((NodeBase<INode>)((ProcedureBiddersRepliesListItemModelValueNode)item).Value.Accepted).NodeId = nodeId;
            }

            return tdAcceptedP2GenAcceptedElement;
        }

        /// <summary>
        /// Returns the waiting label for the assessment-state column. It is shown only while the
        /// row's state equals WAITING.
        /// </summary>
        public virtual MVCViewSpan InitializeAssessmentStateWaitingLabelElement(MVCViewElement assessmentStateColumn, ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
        {
            // This runs once per row, so AddIfNew keeps the "Community.Tendering.AssessmentState"
            // screen-code group from being listed more than once.
            IncludedScreenCodes.AddIfNew("Community.Tendering.AssessmentState");
            // The constructor key is the screen-code prefix plus the state's string form, so a
            // state printing as X gives "Community.Tendering.AssessmentState.X". The state value
            // is read here directly, without the HasValue check used for Text below.
            MVCViewSpan spnAssessmentStateWaitingLabelElement = new MVCViewSpan(@"Community.Tendering.AssessmentState."+ ((ProcedureBiddersRepliesListItemModelValueNode)item).Value.AssessmentState.Value.ToString())
            {
                // IsVisible is a delegate, so visibility is re-evaluated against the current state
                // each time it is read, rather than fixed when the span is built.
                Controller = this,
                Id = @"spnAssessmentStateWaitingLabel_" + rowIdxBiddersList,
                ValueNode = () => ((ProcedureBiddersRepliesListItemModelValueNode)item).Value.AssessmentState,
                CssClass = @"Bold pull-right",
                FontColor = @"#FFCC00",
                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(((ProcedureBiddersRepliesListItemModelValueNode)item).Value.AssessmentState.Value,AssessmentStateDataContract.WAITING)),
                ParentElement = assessmentStateColumn
            };
            // Text is the AssessmentState node, or null when the item or the state has no value.
            spnAssessmentStateWaitingLabelElement.Text = (IValueWrapper<string>)(((ProcedureBiddersRepliesListItemModelValueNode)item).HasValue && ((ProcedureBiddersRepliesListItemModelValueNode)item).Value.AssessmentState.HasValue ? ((ProcedureBiddersRepliesListItemModelValueNode)item).Value.AssessmentState : null);
            if (spnAssessmentStateWaitingLabelElement.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper sfvw = (StringFormatValueWrapper)spnAssessmentStateWaitingLabelElement.Text;
                foreach (IValueWrapper<string> sv in sfvw.Values)
                {
                    sentenceValues.Add(new
                    {
                        type = string.Empty,
                        text = ((IValueWrapper)sv).HasValue ? sv.Value : string.Empty
                    });
                }
                ((MVCViewElement)spnAssessmentStateWaitingLabelElement).Attributes["data-sentencevalues"] = (JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues));
            }

            // The waiting and qualified labels stamp the same AssessmentState node. When both run
            // for a row, the NodeId set by the later call is the one left on the node.
            if (((ProcedureBiddersRepliesListItemModelValueNode)item).HasValue && !ReferenceEquals(((ProcedureBiddersRepliesListItemModelValueNode)item).Value.AssessmentState, null) && ((NodeBase<INode>)((ProcedureBiddersRepliesListItemModelValueNode)item).Value.AssessmentState).IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((ProcedureBiddersRepliesListItemModelValueNode)item).Value.AssessmentState);
                nodeId.Name = @"spnAssessmentStateWaitingLabel_" + rowIdxBiddersList;
                ((NodeBase<INode>)((ProcedureBiddersRepliesListItemModelValueNode)item).Value.AssessmentState).NodeId = nodeId;
            }

            return spnAssessmentStateWaitingLabelElement;
        }

        /// <summary>
        /// Returns the qualified label for the same column. It is identical to the waiting label
        /// except for its green colour and because it is visible only for QUALIFIED. Both spans are
        /// created for every row, and their IsVisible delegates decide which one shows.
        /// </summary>
        public virtual MVCViewSpan InitializeAssessmentStateQualifiedLabelElement(MVCViewElement assessmentStateColumn, ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
        {
            IncludedScreenCodes.AddIfNew("Community.Tendering.AssessmentState");
            // The key is built the same way as for the waiting label, so both labels resolve the
            // same translation key for a given row.
            MVCViewSpan spnAssessmentStateQualifiedLabelElement = new MVCViewSpan(@"Community.Tendering.AssessmentState."+ ((ProcedureBiddersRepliesListItemModelValueNode)item).Value.AssessmentState.Value.ToString())
            {
                Controller = this,
                Id = @"spnAssessmentStateQualifiedLabel_" + rowIdxBiddersList,
                ValueNode = () => ((ProcedureBiddersRepliesListItemModelValueNode)item).Value.AssessmentState,
                CssClass = @"Bold pull-right",
                FontColor = @"green",
                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(((ProcedureBiddersRepliesListItemModelValueNode)item).Value.AssessmentState.Value,AssessmentStateDataContract.QUALIFIED)),
                ParentElement = assessmentStateColumn
            };
            // Text again comes from the AssessmentState node, and it is null under the same
            // conditions as for the waiting label.
            spnAssessmentStateQualifiedLabelElement.Text = (IValueWrapper<string>)(((ProcedureBiddersRepliesListItemModelValueNode)item).HasValue && ((ProcedureBiddersRepliesListItemModelValueNode)item).Value.AssessmentState.HasValue ? ((ProcedureBiddersRepliesListItemModelValueNode)item).Value.AssessmentState : null);
            if (spnAssessmentStateQualifiedLabelElement.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper sfvw = (StringFormatValueWrapper)spnAssessmentStateQualifiedLabelElement.Text;
                foreach (IValueWrapper<string> sv in sfvw.Values)
                {
                    sentenceValues.Add(new
                    {
                        type = string.Empty,
                        text = ((IValueWrapper)sv).HasValue ? sv.Value : string.Empty
                    });
                }
                ((MVCViewElement)spnAssessmentStateQualifiedLabelElement).Attributes["data-sentencevalues"] = (JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues));
            }

            // Guard for the NodeId: the node must exist and be enabled.
            if (((ProcedureBiddersRepliesListItemModelValueNode)item).HasValue && !ReferenceEquals(((ProcedureBiddersRepliesListItemModelValueNode)item).Value.AssessmentState, null) && ((NodeBase<INode>)((ProcedureBiddersRepliesListItemModelValueNode)item).Value.AssessmentState).IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((ProcedureBiddersRepliesListItemModelValueNode)item).Value.AssessmentState);
                // Because the node is shared with the waiting label, this name replaces
                // "spnAssessmentStateWaitingLabel_" plus the row index if that method ran first.
                nodeId.Name = @"spnAssessmentStateQualifiedLabel_" + rowIdxBiddersList;
                ((NodeBase<INode>)((ProcedureBiddersRepliesListItemModelValueNode)item).Value.AssessmentState).NodeId = nodeId;
            }

            return spnAssessmentStateQualifiedLabelElement;
        }
    }
}
