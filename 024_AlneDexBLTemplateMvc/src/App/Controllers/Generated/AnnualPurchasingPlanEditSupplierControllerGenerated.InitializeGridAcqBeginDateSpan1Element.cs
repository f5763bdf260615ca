/*
 * Builds, for one row of the acquisitions grid, the span elements shown in the expected begin date
 * and expected due date columns. Each column gets a pair of spans: the first shows the row's date
 * value, with a resource key formed from the "CommonLibrary.Common.MonthLOV" prefix plus that
 * value, and the second shows a "-" placeholder. The visibility rules of each pair are meant to
 * show one span or the other depending on whether the date holds a value. Every element Id has the
 * row index appended, so spans from different rows stay distinct within the grid.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

using Fenlalio.ReferenceData.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierModel>
    {    
    
        #region Element - gridAcqBeginDateColumn.spnGridAcqBeginDateSpan1
        
        /// <summary>
        /// Returns the span for a row whose begin date is set, and ties the date node to this span
        /// through a node identifier when the node is enabled.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqBeginDateSpan1Element(MVCViewElement gridAcqBeginDateColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // AddIfNew is called once per row, so the screen code is expected to be stored once
            // however many rows are rendered.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.MonthLOV");
            // The key is built by interpolating the node itself, so it depends on how the begin
            // date node turns into a string.
            MVCViewSpan gridAcqBeginDateColumnSpan = new MVCViewSpan($"CommonLibrary.Common.MonthLOV.{item.Value.ExpectedBeginDate}" )
            {
                Controller = this,
                Id = String.Format("spnGridAcqBeginDateSpan1_{0}", rowIdxTempAcqGrid),
                ValueNode = () => item.Value.ExpectedBeginDate,
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ExpectedBeginDate.Value!=null && item.Value.ExpectedBeginDate.Value.HasValue),
                ParentElement = gridAcqBeginDateColumnColumn
            };
        
            // Text stays null when either the row item or the begin date node reports no value, so
            // nothing is shown for empty rows.
            gridAcqBeginDateColumnSpan.Text = (item.HasValue && item.Value.ExpectedBeginDate.HasValue) ? item.Value.ExpectedBeginDate : null;
            // Only a format wrapper carries placeholder values; for any other text this block is
            // skipped and no data-sentencevalues attribute is written.
            if (gridAcqBeginDateColumnSpan.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                (gridAcqBeginDateColumnSpan.Text as StringFormatValueWrapper).Values.ForEach(stringValueWrapper =>
                {
                    // Each placeholder becomes an entry with an empty value and a valueId holding
                    // the wrapper's value, or an empty string when the wrapper has none, so the
                    // list keeps one entry per placeholder in order.
                    sentenceValues.Add(new { value = String.Empty, valueId = stringValueWrapper.HasValue ? stringValueWrapper.Value : String.Empty });
                });
                // The list is serialized into an HTML attribute so client code can read the
                // placeholder values from the rendered span.
                gridAcqBeginDateColumnSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            // A node identifier is attached only for a row that has a value and an enabled begin
            // date node; disabled or empty rows keep their existing NodeId.
            if (item.HasValue && item.Value.ExpectedBeginDate != null && item.Value.ExpectedBeginDate.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.ExpectedBeginDate);
                // The name repeats the span Id, for example "spnGridAcqBeginDateSpan1_3" for row
                // index 3, which links the model node to this exact span.
                nodeId.Name = String.Format("spnGridAcqBeginDateSpan1_{0}", rowIdxTempAcqGrid);
                item.Value.ExpectedBeginDate.NodeId = nodeId;
            }
                
            return gridAcqBeginDateColumnSpan;
        }
        #endregion    
        #region Element - gridAcqBeginDateColumn.spnGridAcqBeginDateSpan2
        
        /// <summary>
        /// Builds the placeholder span for the begin date column; its visibility delegate is the
        /// exact negation of the one used by InitializeGridAcqBeginDateSpan1Element.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqBeginDateSpan2Element(MVCViewElement gridAcqBeginDateColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same "-".
            StringValueWrapper nullValueTextForIconColumn = new StringValueWrapper("-");
            MVCViewSpan noValueCell = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEditSupplier.spnGridAcqBeginDateSpan2@" )
            {
                Controller = this,
                Id = String.Format("spnGridAcqBeginDateSpan2_{0}", rowIdxTempAcqGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ExpectedBeginDate.Value == null || !item.Value.ExpectedBeginDate.Value.HasValue),
                ParentElement = gridAcqBeginDateColumnColumn,
                HelpText = nullValueTextForIconColumn,
                Title = nullValueTextForIconColumn,
                Text = nullValueTextForIconColumn
            };
            // Applies the same sentence-value serialization as the value span, but only if the
            // shared placeholder text is a format wrapper.
            if (noValueCell.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                (noValueCell.Text as StringFormatValueWrapper).Values.ForEach(stringValueWrapper =>
                {
                    sentenceValues.Add(new { value = String.Empty, valueId = stringValueWrapper.HasValue ? stringValueWrapper.Value : String.Empty });
                });
                noValueCell.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
                    
            return noValueCell;
        }
        #endregion    
        #region Element - gridAcqDueDateColumn.spnGridAcqDueDateSpan1
        
        /// <summary>
        /// Same steps as InitializeGridAcqBeginDateSpan1Element but for the expected due date for
        /// receiving replies; here visibility also requires the node's own HasValue, not only its
        /// wrapped value.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqDueDateSpan1Element(MVCViewElement gridAcqDueDateColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.MonthLOV");
            MVCViewSpan gridAcqDueDateColumnSpan = new MVCViewSpan($"CommonLibrary.Common.MonthLOV.{item.Value.ExpectedDueDateReceivingReplies}" )
            {
                Controller = this,
                Id = String.Format("spnGridAcqDueDateSpan1_{0}", rowIdxTempAcqGrid),
                ValueNode = () => item.Value.ExpectedDueDateReceivingReplies,
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ExpectedDueDateReceivingReplies.Value.HasValue && item.Value.ExpectedDueDateReceivingReplies.HasValue),
                ParentElement = gridAcqDueDateColumnColumn
            };
        
            // As for the begin date, Text is null unless both the row item and the due date node
            // report a value.
            gridAcqDueDateColumnSpan.Text = (item.HasValue && item.Value.ExpectedDueDateReceivingReplies.HasValue) ? item.Value.ExpectedDueDateReceivingReplies : null;
            if (gridAcqDueDateColumnSpan.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                (gridAcqDueDateColumnSpan.Text as StringFormatValueWrapper).Values.ForEach(stringValueWrapper =>
                {
                    sentenceValues.Add(new { value = String.Empty, valueId = stringValueWrapper.HasValue ? stringValueWrapper.Value : String.Empty });
                });
                gridAcqDueDateColumnSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            // The due date node gets its identifier only when the row has a value and the node is
            // enabled, using the same per-row name as the span Id.
            if (item.HasValue && item.Value.ExpectedDueDateReceivingReplies != null && item.Value.ExpectedDueDateReceivingReplies.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.ExpectedDueDateReceivingReplies);
                nodeId.Name = String.Format("spnGridAcqDueDateSpan1_{0}", rowIdxTempAcqGrid);
                item.Value.ExpectedDueDateReceivingReplies.NodeId = nodeId;
            }
                
            return gridAcqDueDateColumnSpan;
        }
        #endregion    
        #region Element - gridAcqDueDateColumn.spnGridAcqDueDateSpan2
        
        /// <summary>
        /// Builds the "-" span for the due date column, visible when the due date's wrapped value
        /// is null or has no value.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqDueDateSpan2Element(MVCViewElement gridAcqDueDateColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // A fresh placeholder wrapper is made for each row, so spans from different rows do
            // not share it.
            StringValueWrapper nullValueTextForIconColumn = new StringValueWrapper("-");
            MVCViewSpan noValueCell = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEditSupplier.spnGridAcqDueDateSpan2@" )
            {
                Controller = this,
                Id = String.Format("spnGridAcqDueDateSpan2_{0}", rowIdxTempAcqGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ExpectedDueDateReceivingReplies.Value == null || !item.Value.ExpectedDueDateReceivingReplies.Value.HasValue),
                ParentElement = gridAcqDueDateColumnColumn,
                HelpText = nullValueTextForIconColumn,
                Title = nullValueTextForIconColumn,
                Text = nullValueTextForIconColumn
            };
            if (noValueCell.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                (noValueCell.Text as StringFormatValueWrapper).Values.ForEach(stringValueWrapper =>
                {
                    sentenceValues.Add(new { value = String.Empty, valueId = stringValueWrapper.HasValue ? stringValueWrapper.Value : String.Empty });
                });
                noValueCell.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
                    
            return noValueCell;
        }
        #endregion    
    }
   
}
