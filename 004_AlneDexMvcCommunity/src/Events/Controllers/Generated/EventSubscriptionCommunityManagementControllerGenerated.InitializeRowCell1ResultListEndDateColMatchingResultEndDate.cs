/*
 * Builds the view elements for four columns of one result-list grid row: a read-only end-date box,
 * a state span, and Edit and Detail links. Each method takes the column element as parent, the
 * row's value node and the row index, and returns an element whose Id ends in that index so each
 * row's controls stay distinct. The date and state methods also set the row's NodeId to an
 * identifier named after the element, but only when that value node is enabled. The two links
 * point at the EventSubscriptionEdit.Update and EventSubscriptionDetail.Index actions, passing the
 * row id and the current page's name and URL.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Context;
using Fenlalio.CommonLibrary.Services.Contracts.Session;
using Fenlalio.CommonLibrary.Services;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using AlneDex.CommonBusiness.Mvc.Events.Models;


using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Entity;

using AlneDex.Mvc.Community.Events.Models.Generated;
using System;
using System.Collections.Generic;
using System.Web;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary>
    /// Generated abstract base class of the <see cref="EventSubscriptionCommunityManagementController"/>
    /// </summary>
    public abstract partial class EventSubscriptionCommunityManagementControllerGenerated : CommunityManagementControllerBase< AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementModel >
    {
        /// <summary>
        /// Creates a disabled date box for the row's EndDate. For row index 3, both Id and Name end
        /// in "_dtmbMatchingResultEndDate_3". ValueNode is a lambda, so it reads item.Value.EndDate
        /// when invoked, while Value takes the node at construction. One empty help wrapper serves
        /// as both HelpText and Title.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEndDateColMatchingResultEndDateElement(MVCViewElement endDateColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            
            var help_EndDate = new StringValueWrapper(string.Empty);
            var retval_MatchingResultEndDate = new MVCViewDateTimeBox(@"Community.Events.EventSubscriptionCommunityManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEndDateCol_dtmbMatchingResultEndDate@")
{
   Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEndDateCol_dtmbMatchingResultEndDate_{0}", rowIdxResultList), Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEndDateCol_dtmbMatchingResultEndDate_{0}", rowIdxResultList), ValueNode = () => item.Value.EndDate, IsEnabled = false, ParentElement = endDateColColumn, HelpText = help_EndDate, Title = help_EndDate, Value = item.Value.EndDate
};

            // The base controller's ValidateWorkingHours decides the flag from the element and the
            // key "item_EndDate", and the result is wrapped for the box.
            retval_MatchingResultEndDate.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(retval_MatchingResultEndDate, $"item_EndDate"));
                    
// HasValue is checked first so item.Value is not read for an empty row. The node name inserts
// "_txt_" before the row index, so it differs from the box Id, for example
// "..._dtmbMatchingResultEndDate_txt_3".
if (item.HasValue && !ReferenceEquals(item.Value.EndDate, null) && item.Value.EndDate.IsEnabled)
{
   var trigNodeId = new MVCViewElementNodeIdentifier(item.Value.EndDate){Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEndDateCol_dtmbMatchingResultEndDate_txt_{0}", rowIdxResultList)};
   item.Value.EndDate.NodeId = trigNodeId;
}

            return retval_MatchingResultEndDate;
        }    

        /// <summary>
        /// Creates a span that shows the row's state through a BaseState resource key, with an Id
        /// suffixed by the row index.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode item, int rowIdxResultList)
        { 
            // AddIfNew means that calling this for every row registers the BaseState screen code
            // only once.
            this.IncludedScreenCodes.AddIfNew(@"CommonLibrary.Common.BaseState");

            // The resource key is built from the state's value; rows without a value or a state
            // get the bare BaseState prefix.
            var retval_MatchingResultState = new MVCViewSpan(@"CommonLibrary.Common.BaseState." + (item.HasValue && item.Value.State.HasValue ? item.Value.State.Value.ToString() : string.Empty))
{
   Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList), ValueNode = () => item.Value.State, ParentElement = stateColColumn
};

            // Text is the state node itself only when the row and its state both have values.
            // Otherwise it is null, so the type test below fails.
            retval_MatchingResultState.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;


            // When Text is a format wrapper, each of its values becomes an entry with an empty
            // Key. A missing value becomes an empty string. The entries are serialized into the
            // data-sentencevalues attribute, so values "x" and "y" give two entries in that order.
            if (retval_MatchingResultState.Text is StringFormatValueWrapper)
            {
                var sentenceDict = new List<object>();
                var sdict = retval_MatchingResultState.Text as StringFormatValueWrapper;
                foreach (var v in sdict.Values)
                {
                    sentenceDict.Add(new { Key = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
                }
                retval_MatchingResultState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceDict);
            }


// Same rule as for the end date, except that the node name here equals the span's Id for that row.
if(item.HasValue && !ReferenceEquals(item.Value.State, null) && item.Value.State.IsEnabled)
{
   var trigNodeId = new MVCViewElementNodeIdentifier(item.Value.State){Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList)};
   item.Value.State.NodeId = trigNodeId;
}

            return retval_MatchingResultState;
        }    

        /// <summary>
        /// Creates the row's Edit link. Text, Title and HelpText share one "Edit" wrapper.
        /// OpenInNewWindow is a delegate that returns false on every evaluation.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            
            var ll_EditCol = new StringValueWrapper(@"Edit");
            var lnk_EditColLink = new MVCViewLink(@"Community.Events.EventSubscriptionCommunityManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
{
   Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList), ParentElement = editColColumn, HelpText = ll_EditCol, Title = ll_EditCol, Text = ll_EditCol, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
};

            // Same sentence-value serialization as in the state span, applied to the link text.
            if (lnk_EditColLink.Text is StringFormatValueWrapper)
            {
                var sentenceDict = new List<object>();
                var sdict = lnk_EditColLink.Text as StringFormatValueWrapper;
                foreach (var v in sdict.Values)
                {
                    sentenceDict.Add(new { Key = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
                }
                lnk_EditColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceDict);
            }



// The arguments carry the row's Id as "id", and the model's current page name and URL as
// "prevCtxLbl" and "prevCtxUrl". Unlike the date and state methods, this reads item.Value without
// checking HasValue.
var trigEditColArgs = new MVCViewArgumentCollection( new MVCViewArgument { Name = "id", Value = item.Value.Id}, new MVCViewArgument { Name = "prevCtxLbl", Value = this.Model.CurrentPageName}, new MVCViewArgument { Name = "prevCtxUrl", Value = this.Model.CurrentUrl});
// The URL is built for the EventSubscriptionEdit controller's Update action in this controller's
// AREA_NAME area, using the three arguments above.
lnk_EditColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "EventSubscriptionEdit", "Update", trigEditColArgs));
            // The link is passed to GetServiceActionConfiguration together with the service action
            // key that matches its target, "EventSubscriptionEdit.Update".
            GetServiceActionConfiguration(new []{"EventSubscriptionEdit.Update"}, lnk_EditColLink);
            return lnk_EditColLink;
        }    

        /// <summary>
        /// Creates the row's Detail link. It is built the same way as the Edit link, with the label
        /// "Detail" and a different target action.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            
            var ll_DetailCol = new StringValueWrapper(@"Detail");
            var lnk_DetailColLink = new MVCViewLink(@"Community.Events.EventSubscriptionCommunityManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
{
   Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList), ParentElement = detailColColumn, HelpText = ll_DetailCol, Title = ll_DetailCol, Text = ll_DetailCol, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
};

            // Same sentence-value serialization as in the Edit link.
            if (lnk_DetailColLink.Text is StringFormatValueWrapper)
            {
                var sentenceDict = new List<object>();
                var sdict = lnk_DetailColLink.Text as StringFormatValueWrapper;
                foreach (var v in sdict.Values)
                {
                    sentenceDict.Add(new { Key = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
                }
                lnk_DetailColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceDict);
            }



// Uses the same three arguments as the Edit link, so both links identify the row and the current
// page in the same way.
var trigDetailColArgs = new MVCViewArgumentCollection( new MVCViewArgument { Name = "id", Value = item.Value.Id}, new MVCViewArgument { Name = "prevCtxLbl", Value = this.Model.CurrentPageName}, new MVCViewArgument { Name = "prevCtxUrl", Value = this.Model.CurrentUrl});
// The URL targets the EventSubscriptionDetail controller's Index action in AREA_NAME.
lnk_DetailColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "EventSubscriptionDetail", "Index", trigDetailColArgs));
            // The service action key passed here, "EventSubscriptionDetail.Index", matches the URL
            // built above.
            GetServiceActionConfiguration(new []{"EventSubscriptionDetail.Index"}, lnk_DetailColLink);
            return lnk_DetailColLink;
        }             
    }
}
