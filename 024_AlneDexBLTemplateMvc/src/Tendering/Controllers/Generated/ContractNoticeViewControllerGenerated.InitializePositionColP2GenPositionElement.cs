/*
 * Builds the read-only span elements for three cells of one row in a bidders' replies list: the
 * position, the accepted flag shown as a translated Yes or No, and an assessment-state label. Each
 * method follows the same sequence. It creates the span with a row-indexed Id, a deferred
 * ValueNode delegate and Text taken from the row item when that value is set. If the Text is a
 * StringFormatValueWrapper, its format values are written to a data-sentencevalues attribute.
 * Finally, if the bound node is enabled, it is stamped with a node identifier that carries the
 * same name as the span Id.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Enumerations;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.ReferenceData.Mvc.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Caching;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Exceptions;
    
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        #region Abstract Methods
        #endregion Abstract Methods
        
        /// <summary>
        /// Text falls back to null when the item or its Position has no value, so the cell renders
        /// empty for such rows.
        /// </summary>
        public virtual MVCViewSpan InitializePositionColP2GenPositionElement(
                    MVCViewElement positionColColumn
                    , ProcedureBiddersRepliesListItemModelValueNode item
                    , int rowIdxBiddersList)
        {
            // The Id embeds the row index, so row 3 gives "tdPositionColP2Gen_spnPosition_3"; each
            // row needs a distinct index or Ids and node identifiers collide.
            MVCViewSpan result = new MVCViewSpan(null)
            {
                Controller = this,
                Id = $"tdPositionColP2Gen_spnPosition_{rowIdxBiddersList}",
                ValueNode = () =>  {return item.Value.Position;},
                ParentElement = positionColColumn,
                Text = item.HasValue && item.Value.Position.HasValue ? item.Value.Position : null,
            };
            // This branch runs only for format wrappers; a plain position value skips it and gets
            // no data-sentencevalues attribute.
            if(result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatValueWrapper = result.Text as StringFormatValueWrapper;
                foreach(var textValue in stringFormatValueWrapper.Values)
                {
                    // Each format value becomes a pair with an empty TreeKey, and a missing value
                    // is replaced by an empty string, so the list keeps one entry per wrapper
                    // value in the same order.
                    sentenceValues.Add(new {TreeKey = string.Empty, Value = textValue.HasValue ? textValue.Value : string.Empty});
                }
                result.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
            }
            {
                // Only an existing, enabled Position node receives an identifier; disabled or
                // absent nodes keep whatever NodeId they had.
                if(item.HasValue && item.Value.Position != null && item.Value.Position.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Position);
                    // The identifier name is built from the same pattern as the span Id, so the
                    // node and the rendered span refer to the same element name.
                    nodeIdentifier.Name = $"tdPositionColP2Gen_spnPosition_{rowIdxBiddersList}";
                    item.Value.Position.NodeId = nodeIdentifier;
                }
                return result;
            }
        }
        
        /// <summary>
        /// Accepted cell: a stored true maps to the "Global.Actions.Yes" translation, false to
        /// "Global.Actions.No", and an unset value to null Text, leaving the cell blank.
        /// </summary>
        public virtual MVCViewSpan InitializeAcceptedP2GenAcceptedElement(
                    MVCViewElement acceptedColumn
                    , ProcedureBiddersRepliesListItemModelValueNode item
                    , int rowIdxBiddersList)
        {
            // Both translations use the sentence-type scope, with "Yes" or "No" as the default
            // text.
            MVCViewSpan result = new MVCViewSpan(null)
            {
                Controller = this,
                Id = $"tdAcceptedP2Gen_spnAccepted_{rowIdxBiddersList}",
                ValueNode = () =>  {return item.Value.Accepted;},
                ParentElement = acceptedColumn,
                Text = item.HasValue && item.Value.Accepted.HasValue ? item.Value.Accepted.Value == true ? new TranslatorValueWrapper()
                {
                    ScreenCode = "Global.Actions.Yes",
                    ScopeCode = SentenceTypeDataContract.Key,
                    DefaultValue = new StringValueWrapper("Yes"),
                }
                 : new TranslatorValueWrapper()
                {
                    ScreenCode = "Global.Actions.No",
                    ScopeCode = SentenceTypeDataContract.Key,
                    DefaultValue = new StringValueWrapper("No"),
                } : null,
            };
            // A TranslatorValueWrapper is not tested as a StringFormatValueWrapper by this code;
            // the check runs the same way as in the other cells.
            if(result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatValueWrapper = result.Text as StringFormatValueWrapper;
                foreach(var textValue in stringFormatValueWrapper.Values)
                {
                    sentenceValues.Add(new {TreeKey = string.Empty, Value = textValue.HasValue ? textValue.Value : string.Empty});
                }
                result.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
            }
            {
                // Marks the Accepted node with the cell's name only when it exists and is enabled,
                // mirroring the position cell.
                if(item.HasValue && item.Value.Accepted != null && item.Value.Accepted.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Accepted);
                    nodeIdentifier.Name = $"tdAcceptedP2Gen_spnAccepted_{rowIdxBiddersList}";
                    item.Value.Accepted.NodeId = nodeIdentifier;
                }
                return result;
            }
        }
        
        /// <summary>
        /// Assessment-state label, which is visible only while the state is pending.
        /// </summary>
        public virtual MVCViewSpan InitializeAssessmentStateWaitingLabelElement(
                    MVCViewElement assessmentStateColumn
                    , ProcedureBiddersRepliesListItemModelValueNode item
                    , int rowIdxBiddersList)
        {
            // Registers the translation prefix for assessment states before the span is created;
            // AddIfNew keeps repeated rows from adding the prefix again.
            IncludedScreenCodes.AddIfNew($"Community.Tendering.AssessmentState");
            // The resource key appends the state to the prefix; for an item without a value, null
            // concatenates as empty, giving "Community.Tendering.AssessmentState.".
            MVCViewSpan result = new MVCViewSpan("Community.Tendering.AssessmentState." + (item.HasValue ? (object)item.Value.AssessmentState : null))
            {
                // IsVisible is a delegate, so it compares the current state with Pending each time
                // it is read rather than once here. The bold, pulled-right yellow styling is fixed
                // for every row.
                Controller = this,
                Id = $"spnAssessmentStateWaitingLabel_{rowIdxBiddersList}",
                ValueNode = () =>  {return item.Value.AssessmentState;},
                CssClass = "Bold pull-right",
                FontColor = "#FFCC00",
                IsVisible = new DelegateValueWrapper<bool?>(() =>  {return Equals(item.Value.AssessmentState.Value, AssessmentStateDataContract.Pending);}),
                ParentElement = assessmentStateColumn,
                Text = item.HasValue && item.Value.AssessmentState.HasValue ? item.Value.AssessmentState : null,
            };
            if(result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatValueWrapper = result.Text as StringFormatValueWrapper;
                foreach(var textValue in stringFormatValueWrapper.Values)
                {
                    sentenceValues.Add(new {TreeKey = string.Empty, Value = textValue.HasValue ? textValue.Value : string.Empty});
                }
                result.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
            }
            {
                // Same guard as the other cells: only an enabled AssessmentState node receives a
                // NodeId named after this span.
                if(item.HasValue && item.Value.AssessmentState != null && item.Value.AssessmentState.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.AssessmentState);
                    nodeIdentifier.Name = $"spnAssessmentStateWaitingLabel_{rowIdxBiddersList}";
                    item.Value.AssessmentState.NodeId = nodeIdentifier;
                }
                return result;
            }
        }
    }
}
