/*
 * Builds the per-row controls for four columns of the event subscription search result grid. Each
 * method takes the column's parent element, the row's result node and the row index. It creates a
 * span or a date-time box whose Id is a fixed element path with the index appended, and binds it
 * lazily to one field of the row through ValueNode. When that row field is enabled, the method
 * also sets the field's NodeId to an identifier named after the element, which links the model
 * node to the control. The methods do not depend on each other, and each returns its element to
 * the caller.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rows;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;

using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Mvc.Events.Controllers;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Events;
 
#endregion
 
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionCommunityManagementControllerGenerated: CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementModel>    {
        /// <summary>
        /// Creates the Event column span for one row, showing the row's Name field.
        /// rowIdxResultList keeps the Id unique per row, so index 3 gives an Id ending in _3.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEventColMatchingResultNameElement(MVCViewElement eventColColumn, EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode item, int rowIdxResultList) {
            // The span gets no constructor text, because Text is set below from the row data.
            // ValueNode is a lambda, so item.Value.Name is read only when the element evaluates
            // it, not while the span is built here.
            var matchingResultName24 = new MVCViewSpan(null) {
                Controller = this, 
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEventCol_spnMatchingResultName_{0}", rowIdxResultList), 
                ValueNode = () => item.Value.Name, 
                ParentElement = eventColColumn
            };
            // Text becomes the Name node only when both the row and the field have a value.
            // Otherwise it is null and the span carries no text.
            matchingResultName24.Text = ((item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null)
            ;
            // Formatted text keeps its arguments apart from the pattern, and they are serialized
            // into data-sentencevalues so the page receives each one. For example, an argument
            // "Expo" and an argument with no value give two entries, each with an empty UrlName,
            // holding the values "Expo" and an empty string.
            if ( matchingResultName24.Text is StringFormatValueWrapper) {
                var sentenceValues = new List<Object>();
                var stringFormatValueWrapper = matchingResultName24.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatValueWrapper.Values){
                    sentenceValues.Add(new {UrlName = string.Empty, Value = value.HasValue ? value.Value : String.Empty});
                }
                matchingResultName24.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The reference check comes before IsEnabled so that a missing field is skipped. A
            // disabled or missing field keeps whatever NodeId it already had. The identifier name
            // equals the span Id, so the model node and this control share one name.
            if (item.HasValue && !Object.ReferenceEquals(item.Value.Name, null) && item.Value.Name.IsEnabled) {
                var matchingResultName24Identifier = new MVCViewElementNodeIdentifier(item.Value.Name);
                matchingResultName24Identifier.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEventCol_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = matchingResultName24Identifier;
            }

            return matchingResultName24;
        }
        /// <summary>
        /// Follows the same steps as the Event column method, but for the Name column, bound to the
        /// EventName field and using the tdNameCol path in its ids.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultEventNameElement(MVCViewElement nameColColumn, EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode item, int rowIdxResultList) {
            var matchingResultEventName25 = new MVCViewSpan(null) {
                Controller = this, 
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultEventName_{0}", rowIdxResultList), 
                ValueNode = () => item.Value.EventName, 
                ParentElement = nameColColumn
            };
            matchingResultEventName25.Text = ((item.HasValue && item.Value.EventName.HasValue) ? item.Value.EventName : null)
            ;
            if ( matchingResultEventName25.Text is StringFormatValueWrapper) {
                var sentenceValues = new List<Object>();
                var stringFormatValueWrapper = matchingResultEventName25.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatValueWrapper.Values){
                    sentenceValues.Add(new {UrlName = string.Empty, Value = value.HasValue ? value.Value : String.Empty});
                }
                matchingResultEventName25.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            if (item.HasValue && !Object.ReferenceEquals(item.Value.EventName, null) && item.Value.EventName.IsEnabled) {
                var matchingResultEventName25Identifier = new MVCViewElementNodeIdentifier(item.Value.EventName);
                matchingResultEventName25Identifier.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultEventName_{0}", rowIdxResultList);
                item.Value.EventName.NodeId = matchingResultEventName25Identifier;
            }

            return matchingResultEventName25;
        }
        /// <summary>
        /// Job type span. Unlike the other spans, its constructor receives a string made of the job
        /// type screen code, a dot, and the job type value as text.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListJobTypeColMatchingResultJobTypeElement(MVCViewElement jobTypeColColumn, EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode item, int rowIdxResultList) {
            // Records the job type screen code in IncludedScreenCodes before the span is built
            // from a key under that code. This runs on every row, through AddIfNew.
            IncludedScreenCodes.AddIfNew("CommonBusiness.Events.EventSubscriptionJobType");
            var quot26 = "CommonBusiness.Events.EventSubscriptionJobType." + item.Value.JobType.Value.ToString();
            var matchingResultJobType26 = new MVCViewSpan(quot26) {
                Controller = this, 
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdJobTypeCol_spnMatchingResultJobType_{0}", rowIdxResultList), 
                ValueNode = () => item.Value.JobType, 
                ParentElement = jobTypeColColumn
            };
            // Text is taken from JobType only when both the row and the field have a value, as in
            // the other spans.
            matchingResultJobType26.Text = (item.HasValue && item.Value.JobType.HasValue ? item.Value.JobType : null)
            ;
            if ( matchingResultJobType26.Text is StringFormatValueWrapper) {
                var sentenceValues = new List<Object>();
                var stringFormatValueWrapper = matchingResultJobType26.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatValueWrapper.Values){
                    sentenceValues.Add(new {UrlName = string.Empty, Value = value.HasValue ? value.Value : String.Empty});
                }
                matchingResultJobType26.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            if (item.HasValue && !Object.ReferenceEquals(item.Value.JobType, null) && item.Value.JobType.IsEnabled) {
                var matchingResultJobType26Identifier = new MVCViewElementNodeIdentifier(item.Value.JobType);
                matchingResultJobType26Identifier.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdJobTypeCol_spnMatchingResultJobType_{0}", rowIdxResultList);
                item.Value.JobType.NodeId = matchingResultJobType26Identifier;
            }

            return matchingResultJobType26;
        }
        /// <summary>
        /// The begin date uses a date-time box with IsEnabled false, so the grid shows the date
        /// without letting it be edited. Its Name and Id use the same indexed path. Value is
        /// assigned straight from BeginDate, and the box has no Text or sentence-values step.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBeginDateColMatchingResultBeginDateElement(MVCViewElement beginDateColColumn, EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode item, int rowIdxResultList) {
            // A single empty wrapper is shared as both HelpText and Title.
            var blank27 = new StringValueWrapper("");
            var matchingResultBeginDate27 = new MVCViewDateTimeBox("Community.Events.EventSubscriptionCommunityManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBeginDateCol_dtmbMatchingResultBeginDate@") {
                Controller = this, 
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBeginDateCol_dtmbMatchingResultBeginDate_{0}", rowIdxResultList), 
                Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBeginDateCol_dtmbMatchingResultBeginDate_{0}", rowIdxResultList), 
                ValueNode = () => item.Value.BeginDate, 
                IsEnabled = false, 
                ParentElement = beginDateColColumn, 
                HelpText = blank27, 
                Title = blank27, 
                Value = item.Value.BeginDate
            };
            {
                // This scoped block passes the box and the key "item_BeginDate" to
                // ValidateWorkingHours. It stores the boolean result on the box, wrapped in a
                // BooleanValueWrapper.
                var local = matchingResultBeginDate27;
                var iterVar299 = local;
                iterVar299.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(iterVar299, "item_BeginDate"));
            }
            // The identifier name inserts _txt_ before the index, so unlike the spans it differs
            // from the box Id. For row 3, the name ends in _dtmbMatchingResultBeginDate_txt_3
            // while the Id ends in _dtmbMatchingResultBeginDate_3.
            if (item.HasValue && !Object.ReferenceEquals(item.Value.BeginDate, null) && item.Value.BeginDate.IsEnabled) {
                var matchingResultBeginDate27Identifier = new MVCViewElementNodeIdentifier(item.Value.BeginDate);
                matchingResultBeginDate27Identifier.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBeginDateCol_dtmbMatchingResultBeginDate_txt_{0}", rowIdxResultList);
                item.Value.BeginDate.NodeId = matchingResultBeginDate27Identifier;
            }

            return matchingResultBeginDate27;
        }
    }
}
