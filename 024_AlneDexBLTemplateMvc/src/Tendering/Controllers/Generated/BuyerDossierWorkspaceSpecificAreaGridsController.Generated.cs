/*
 * Builds the view elements for a buyer dossier workspace: the cells of each opening-phase grid row
 * and the replies area. The per-row methods take a column element, an opening-phase node and a row
 * index. Each returns a read-only date box or span whose Id carries the row index and, for date
 * boxes, links the model node back to the rendered control. The container methods build their
 * element only when its cached protected field is null. InitializeRepliesContentElement creates
 * the replies div first, then initializes and appends its children in a fixed order and publishes
 * the div in ViewData under "divReplies".
 */
#region Using Directives

using System;
using System.Web;
using System.Collections.Generic;

using Fenlalio.Core;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;


using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;


#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceSpecificAreaGridsModel>
    {
        
        /// <summary>
        /// Read as the opening-phases scroll script's ParentElement at the moment that script is
        /// created, so its value then is the one the script keeps.
        /// </summary>
        protected MVCViewDiv _divOpeningPhasesContent;
        
        /// <summary>
        /// Cached scroll script for the opening-phases grid; null means it has not been built yet.
        /// </summary>
        protected MVCViewScript _scrScrollBarDetailOpeningPhases;
        
        /// <summary>
        /// Replies container; it is assigned before its children are initialized so that they can
        /// read it as their ParentElement.
        /// </summary>
        protected MVCViewDiv _divRepliesContent;
        
        /// <summary>
        /// Title span of the replies area, built once by InitializeTitleRepliesElement and appended
        /// first to the replies div.
        /// </summary>
        protected MVCViewSpan _spnTitleReplies;
        
        /// <summary>
        /// Second child of the replies div, appended after the title span.
        /// </summary>
        protected MVCViewDiv _divRepliesNoResultsDiv;
        
        /// <summary>
        /// Third child of the replies div, the replies grid.
        /// </summary>
        protected MVCViewGrid _grdReplies;
        
        /// <summary>
        /// Fourth child of the replies div, the envelopes grid.
        /// </summary>
        protected MVCViewGrid _grdEnvelopes;
        
        /// <summary>
        /// Last child of the replies div, appended after the envelopes grid.
        /// </summary>
        protected MVCViewScript _scrScrollBarDetailEnvelopes;

        
        /// <summary>
        /// Intialize: Estimated Opening dateTime
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeEstimatedOpeningDateTimeElement(MVCViewElement estimatedOpeningDateTimeColumn, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // One empty wrapper is shared as both HelpText and Title of the date box.
            StringValueWrapper empty = new StringValueWrapper("");
            // Id and Name embed the row index, so row 3 yields "dtmbEstimatedOpeningDateTime_3"
            // and each grid row gets distinct names; ValueNode re-reads item.Value on each call,
            // while Value stores the node as it is now.
            var elementDtmbEstimatedOpeningDateTime = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbEstimatedOpeningDateTime@")
            {
                Controller = this,
                Id = String.Format("dtmbEstimatedOpeningDateTime_{0}", rowIdxOpeningPhases),
                Name = String.Format("dtmbEstimatedOpeningDateTime_{0}", rowIdxOpeningPhases),
                ValueNode = () => { return item.Value.EstimatedOpeningDateTime; },
                IsEnabled = false,
                ParentElement = estimatedOpeningDateTimeColumn,
                HelpText = empty,
                Title = empty,
                Value = item.Value.EstimatedOpeningDateTime,
                TimeZoneCode = Model.TimeZoneCode,
                Pattern = MVCViewDateBox.DatePattern.MediumDate,
            };
            // The working-hours flag is computed once by ValidateWorkingHours from this element
            // and the key "item_EstimatedOpeningDateTime", then wrapped as a fixed boolean.
            elementDtmbEstimatedOpeningDateTime.ValidateWorkingHours = elementDtmbEstimatedOpeningDateTime.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(elementDtmbEstimatedOpeningDateTime, "item_EstimatedOpeningDateTime"));
            // Only a present, non-null and enabled node gets an identifier, named with a "_txt_"
            // infix; row 0, for example, gives "dtmbEstimatedOpeningDateTime_txt_0".
            if (item.HasValue && item.Value.EstimatedOpeningDateTime != null && item.Value.EstimatedOpeningDateTime.IsEnabled)
            {
                var nnidDtmbEstimatedOpeningDateTimeNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.EstimatedOpeningDateTime);
                nnidDtmbEstimatedOpeningDateTimeNodeIdentifier.Name = String.Format("dtmbEstimatedOpeningDateTime_txt_{0}", rowIdxOpeningPhases);
                item.Value.EstimatedOpeningDateTime.NodeId = nnidDtmbEstimatedOpeningDateTimeNodeIdentifier;
            }
            return elementDtmbEstimatedOpeningDateTime;
        }

        /// <summary>
        /// Intialize: Opening dateTime
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeOpeningDateTimeElement(MVCViewElement openingDateTimeColumn, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            StringValueWrapper empty = new StringValueWrapper("");
            // Shows the effective opening time and is visible only while that value exists; the
            // dash span from InitializeOpeningDateTimeNullableElement uses the inverse condition
            // in the same column.
            var elementDtmbOpeningDateTime = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbOpeningDateTime@")
            {
                Controller = this,
                Id = String.Format("dtmbOpeningDateTime_{0}", rowIdxOpeningPhases),
                Name = String.Format("dtmbOpeningDateTime_{0}", rowIdxOpeningPhases),
                ValueNode = () => { return item.Value.EffectiveOpeningDateTime; },
                IsVisible = new DelegateValueWrapper<bool?>(() => { return item.Value.EffectiveOpeningDateTime.HasValue; }),
                IsEnabled = false,
                ParentElement = openingDateTimeColumn,
                HelpText = empty,
                Title = empty,
                Value = item.Value.EffectiveOpeningDateTime,
                TimeZoneCode = Model.TimeZoneCode,
                Pattern = MVCViewDateBox.DatePattern.MediumDate,
            };
            // Same working-hours evaluation as the estimated date box, keyed on
            // "item_EffectiveOpeningDateTime".
            elementDtmbOpeningDateTime.ValidateWorkingHours = elementDtmbOpeningDateTime.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(elementDtmbOpeningDateTime, "item_EffectiveOpeningDateTime"));
            // Links the effective-opening node to the control under the name
            // "dtmbOpeningDateTime_txt_" plus the row index, only when the node is present and
            // enabled.
            if (item.HasValue && item.Value.EffectiveOpeningDateTime != null && item.Value.EffectiveOpeningDateTime.IsEnabled)
            {
                var nnidDtmbOpeningDateTimeNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.EffectiveOpeningDateTime);
                nnidDtmbOpeningDateTimeNodeIdentifier.Name = String.Format("dtmbOpeningDateTime_txt_{0}", rowIdxOpeningPhases);
                item.Value.EffectiveOpeningDateTime.NodeId = nnidDtmbOpeningDateTimeNodeIdentifier;
            }
            return elementDtmbOpeningDateTime;
        }

        /// <summary>
        /// Intialize: Opening dateTime
        /// </summary>
        public virtual MVCViewSpan InitializeOpeningDateTimeNullableElement(MVCViewElement openingDateTimeColumn, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // Placeholder "-" that is visible only when the effective opening time has no value,
            // so each row shows either this dash or the date box, never both.
            var elementSpnOpeningDateTimeNullable = new MVCViewSpan(null)
            {
                Controller = this,
                Id = String.Format("spnOpeningDateTimeNullable_{0}", rowIdxOpeningPhases),
                IsVisible = new DelegateValueWrapper<bool?>(() => { return (!(item.Value.EffectiveOpeningDateTime.HasValue)); }),
                ParentElement = openingDateTimeColumn,
                Text = new StringValueWrapper("-"),
            };
            // When the text is a format wrapper, each of its values becomes a pair with an empty
            // Key and its string Value, using an empty string when the value is missing. The list
            // is serialized into the data-sentencevalues attribute.
            if (elementSpnOpeningDateTimeNullable.Text is StringFormatValueWrapper)
            {
                var sentenceObject = new List<object>();
                StringFormatValueWrapper strWrapper = (elementSpnOpeningDateTimeNullable.Text as StringFormatValueWrapper);
                foreach (var node in strWrapper.Values)
                {
                    var currModelValueExpression = new {Key = string.Empty, Value = (node.HasValue ? node.Value : String.Empty)};
                    sentenceObject.Add(currModelValueExpression);
                }
                elementSpnOpeningDateTimeNullable.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceObject);
            }
            return elementSpnOpeningDateTimeNullable;
        }

        /// <summary>
        /// Intialize: Opening Phase State
        /// </summary>
        public virtual MVCViewSpan InitializeOpeningPhaseStateElement(MVCViewElement openingPhaseStateColumn, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // The label text is whatever GetOpeningPhaseStateLabel returns for the row's
            // BaseState.
            var elementSpnOpeningPhaseState = new MVCViewSpan(null)
            {
                Controller = this,
                Id = String.Format("spnOpeningPhaseState_{0}", rowIdxOpeningPhases),
                ParentElement = openingPhaseStateColumn,
                Text = GetOpeningPhaseStateLabel(item.Value.BaseState),
            };
            // Applies the same data-sentencevalues serialization as the dash span, but only when
            // the returned label is a format wrapper.
            if (elementSpnOpeningPhaseState.Text is StringFormatValueWrapper)
            {
                var sentenceObject = new List<object>();
                StringFormatValueWrapper strWrapper = (elementSpnOpeningPhaseState.Text as StringFormatValueWrapper);
                foreach (var node in strWrapper.Values)
                {
                    var currModelValueExpression = new {Key = string.Empty, Value = (node.HasValue ? node.Value : String.Empty)};
                    sentenceObject.Add(currModelValueExpression);
                }
                elementSpnOpeningPhaseState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceObject);
            }
            return elementSpnOpeningPhaseState;
        }

        /// <summary>
        /// Intialize:  Script Scroll Bar Detail Opening Phases
        /// </summary>
        public virtual void InitializeScrollBarDetailOpeningPhasesElement()
        {
            // Built only once; later calls keep the cached script.
            if (_scrScrollBarDetailOpeningPhases == null)
            {
                // The script runs refreshScripts through jQuery's ready callback on the
                // ".grdOpeningPhases" selector.
                var elementScrScrollBarDetailOpeningPhases = new MVCViewScript(null)
                {
                    Controller = this,
                    Id = "scrScrollBarDetailOpeningPhases",
                    ParentElement = _divOpeningPhasesContent,
                    Text = new StringValueWrapper("jQuery('.grdOpeningPhases').ready(function () { refreshScripts(); }); "),
                };
                _scrScrollBarDetailOpeningPhases = elementScrScrollBarDetailOpeningPhases;
            }
        }

        /// <summary>
        /// Intialize:  Replies Conteúdo
        /// </summary>
        public virtual void InitializeRepliesContentElement()
        {
            // Built only once, so repeated calls neither duplicate children nor overwrite
            // ViewData.
            if (_divRepliesContent == null)
            {
                var elementDivRepliesContent = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divReplies",
                };
                // Cached before the child initializers run, because each of them reads
                // _divRepliesContent as its ParentElement.
                _divRepliesContent = elementDivRepliesContent;
                // The order of the Add calls fixes the child order: title, no-results div, replies
                // grid, envelopes grid, envelopes scroll script.
                elementDivRepliesContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTitleRepliesElement();
                _divRepliesContent.ChildElements.Add(_spnTitleReplies);
                InitializeRepliesNoResultsDivElement();
                _divRepliesContent.ChildElements.Add(_divRepliesNoResultsDiv);
                InitializeRepliesElement();
                _divRepliesContent.ChildElements.Add(_grdReplies);
                InitializeEnvelopesElement();
                _divRepliesContent.ChildElements.Add(_grdEnvelopes);
                InitializeScrollBarDetailEnvelopesElement();
                _divRepliesContent.ChildElements.Add(_scrScrollBarDetailEnvelopes);
                // The view receives the container through ViewData under the same key as its Id.
                ViewData["divReplies"] = _divRepliesContent;
            }
        }

        /// <summary>
        /// Intialize: Title (Replies)
        /// </summary>
        public virtual void InitializeTitleRepliesElement()
        {
            // Built only once per controller instance.
            if (_spnTitleReplies == null)
            {
                // The format "Replies ({0})" is filled from Model.RepliesTotal, so a total of 4
                // reads "Replies (4)"; HelpText and Title share this instance, while Text gets its
                // own equal wrapper.
                var currModelPropertyExpression = new StringFormatValueWrapper()
                {FormatString = new StringValueWrapper("Replies ({0})"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {Model.RepliesTotal})};
                var elementSpnTitleReplies = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.spnTitleReplies")
                {
                    Controller = this,
                    Id = "spnTitleReplies",
                    CssClass = "Bold UpperCase",
                    ParentElement = _divRepliesContent,
                    HelpText = currModelPropertyExpression,
                    Title = currModelPropertyExpression,
                    Text = new StringFormatValueWrapper()
                    {FormatString = new StringValueWrapper("Replies ({0})"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {Model.RepliesTotal})},
                };
                _spnTitleReplies = elementSpnTitleReplies;
                // This is always true here, because Text was just set to a new format wrapper. The
                // single sentence value comes straight from Model.RepliesTotal, for example
                // [{Key:"",Value:"4"}], or an empty Value when the total is missing.
                if (_spnTitleReplies.Text is StringFormatValueWrapper)
                {
                    var sentenceObject = new List<object>() {new {Key = string.Empty, Value = (Model.RepliesTotal.HasValue ? Model.RepliesTotal.Value.ToString() : String.Empty)}};
                    _spnTitleReplies.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceObject);
                }
            }
        }
    }
}
