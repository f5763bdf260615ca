/*
 * Builds the view elements for one row of the event-subscription result grid: read-only begin and
 * end date boxes, a state span, and Edit and Detail links. Each method takes the column element as
 * parent, the row's result node and the row index, and appends the index to ids and names so that
 * elements in different rows stay distinct. The date and state methods also attach a node
 * identifier to the model value when that value exists and is enabled. Each link gets a URL to
 * another controller that carries the row id and the current page name and URL, and is then passed
 * to GetServiceActionConfiguration.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions.Handlers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Query;
    using AlneDex.CommonBusiness.Mvc.Events.Models;

    public abstract partial class EventSubscriptionManagementControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementModel>
    {
        /// <summary>
        /// Builds the begin-date box for one row; for rowIdxResultList 3, both Id and Name end in
        /// "_3". Title and help text share a single empty wrapper.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBeginDateColMatchingResultBeginDateElement(MVCViewElement beginDateColColumn, EventSubscriptionIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
        StringValueWrapper emptyText = new StringValueWrapper("");
        
        var beginDateColController = this;
        var beginDateColTitle = emptyText;
        var beginDateColHelpText = emptyText;
        // This reads item.Value.BeginDate once, at build time, for Value. ValueNode below is a
        // lambda, so it reads the property again each time it is invoked.
        var beginDateColValue = item.Value.BeginDate;

var beginDateElement = new MVCViewDateTimeBox("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBeginDateCol_dtmbMatchingResultBeginDate@")
{
Controller = beginDateColController,
Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBeginDateCol_dtmbMatchingResultBeginDate_{0}", rowIdxResultList),
Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBeginDateCol_dtmbMatchingResultBeginDate_{0}", rowIdxResultList),
ValueNode = () => item.Value.BeginDate,
IsEnabled = false,
ParentElement = beginDateColColumn,
HelpText = beginDateColHelpText,
Title = beginDateColTitle,
Value = beginDateColValue
};
// This is set after the initializer because ValidateWorkingHours takes the finished element. Its
// result is computed once and wrapped as a fixed boolean under the key "item_BeginDate".
beginDateElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(beginDateElement, "item_BeginDate"));

// The identifier is attached only when the row has a value, BeginDate is non-null and that node is
// enabled. Otherwise the node's NodeId is left unchanged.
if (item.HasValue && !Object.ReferenceEquals(item.Value.BeginDate, null) && item.Value.BeginDate.IsEnabled)
{
var beginDateElementValidationNode = new MVCViewElementNodeIdentifier(item.Value.BeginDate);
// This name inserts "_txt_" before the row index, so it differs from the element's Id and Name.
beginDateElementValidationNode.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBeginDateCol_dtmbMatchingResultBeginDate_txt_{0}", rowIdxResultList);
item.Value.BeginDate.NodeId = beginDateElementValidationNode;
}

return beginDateElement;
        }

		/// <summary>
		/// Works the same way as the begin-date method, but for EndDate, with "tdEndDateCol" ids
		/// and the working-hours key "item_EndDate".
		/// </summary>
		public virtual MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEndDateColMatchingResultEndDateElement(MVCViewElement endDateColColumn, EventSubscriptionIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
        StringValueWrapper emptyText = new StringValueWrapper("");
        
        var endDateColController = this;
        var endDateColTitle = emptyText;
        var endDateColHelpText = emptyText;
        var endDateColValue = item.Value.EndDate;

var endDateElement = new MVCViewDateTimeBox("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEndDateCol_dtmbMatchingResultEndDate@")
{
Controller = endDateColController,
Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEndDateCol_dtmbMatchingResultEndDate_{0}", rowIdxResultList),
Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEndDateCol_dtmbMatchingResultEndDate_{0}", rowIdxResultList),
ValueNode = () => item.Value.EndDate,
IsEnabled = false,
ParentElement = endDateColColumn,
HelpText = endDateColHelpText,
Title = endDateColTitle,
Value = endDateColValue
};
endDateElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(endDateElement, "item_EndDate"));

// The same three-part guard as for BeginDate decides whether EndDate gets a node identifier.
if (item.HasValue && !Object.ReferenceEquals(item.Value.EndDate, null) && item.Value.EndDate.IsEnabled)
{
var endDateElementValidationNode = new MVCViewElementNodeIdentifier(item.Value.EndDate);
endDateElementValidationNode.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEndDateCol_dtmbMatchingResultEndDate_txt_{0}", rowIdxResultList);
item.Value.EndDate.NodeId = endDateElementValidationNode;
}

return endDateElement;
        }

		/// <summary>
		/// Builds the state span. Its resource key is "CommonLibrary.Common.BaseState." followed by
		/// the state's text, or the bare prefix when the state is missing.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, EventSubscriptionIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
        // Registers the BaseState screen code through AddIfNew before the span that uses keys
        // under that prefix is built.
        this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
        
        var stateColValue = (item.HasValue && item.Value.State.HasValue ? item.Value.State : null);
// The State value is read here only through stateColValue, so a row whose item or State has no
// value shows an empty span instead of failing.
var stateElement = new MVCViewSpan("CommonLibrary.Common.BaseState." + (stateColValue != null ? stateColValue.Value.ToString() : string.Empty))
{
// The span sets no Name or IsEnabled, unlike the date boxes; it only has an Id, a ValueNode and a
// parent.
Controller = this,
Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList),
ValueNode = () => item.Value.State,
ParentElement = stateColColumn
};
// Text is the state node cast to IValueWrapper<string>. When stateColValue is null, Text is null,
// the as-check below yields null and the sentence block is skipped.
stateElement.Text = (IValueWrapper<string>)stateColValue;
// If Text is a StringFormatValueWrapper, each of its Values becomes an object with an empty id.
// For the values "a" plus one without HasValue, the attribute holds
// [{id:"",value:"a"},{id:"",value:""}].
var _valuesListstateElement = stateElement.Text as StringFormatValueWrapper;
if (_valuesListstateElement != null)
{
  List<object> _sentenceValuesList = new List<object>();
  StringFormatValueWrapper _valuesStateElement = _valuesListstateElement as StringFormatValueWrapper;
  foreach (IValueWrapper<string> _val in _valuesStateElement.Values)
  {
    _sentenceValuesList.Add(new { id = string.Empty, value = _val.HasValue ? _val.Value : string.Empty });
  }
  // SerializeToHtmlAttribute encodes the list for use as the data-sentencevalues HTML attribute.
  stateElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValuesList);
}
// Same guard as for the dates. The identifier's name is the span's Id format, with no "_txt_"
// segment.
if (item.HasValue && !Object.ReferenceEquals(item.Value.State, null) && item.Value.State.IsEnabled)
{
var stateElementValidationNode = new MVCViewElementNodeIdentifier(item.Value.State);
stateElementValidationNode.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
item.Value.State.NodeId = stateElementValidationNode;
}

return stateElement;
        }

		/// <summary>
		/// Builds the Edit link. Text, title and help text all share one "Edit" wrapper, and
		/// OpenInNewWindow is a delegate that always returns false.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, EventSubscriptionIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
        StringValueWrapper editText = new StringValueWrapper("Edit");
        
        var editColLinkText = editText;

var editColLinkHelpText = editText;
var editColLinkTitle = editText;
var editColLink = new MVCViewLink("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
{
Controller = this,
Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
ParentElement = editColColumn,
HelpText = editColLinkHelpText,
Title = editColLinkTitle,
Text = editColLinkText,
OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
};

// The sentence-values step runs as in the state method and adds data-sentencevalues only when Text
// is a StringFormatValueWrapper.
var _valuesListeditColLink = editColLink.Text as StringFormatValueWrapper;
if (_valuesListeditColLink != null)
{
  List<object> _sentenceValuesList = new List<object>();
  StringFormatValueWrapper _valuesEditColLink = _valuesListeditColLink as StringFormatValueWrapper;
  foreach (IValueWrapper<string> _val in _valuesEditColLink.Values)
  {
    _sentenceValuesList.Add(new { id = string.Empty, value = _val.HasValue ? _val.Value : string.Empty });
  }
  editColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValuesList);
}

{
// The arguments carry the row's Id plus the model's current page name and URL as prevCtxLbl and
// prevCtxUrl.
var editColLinkArguments = new MVCViewArgumentCollection(new[]
{
new MVCViewArgument()
{
Name = "id",
Value = item.Value.Id
}, new MVCViewArgument()
{
Name = "prevCtxLbl",
Value = Model.CurrentPageName
}, new MVCViewArgument()
{
Name = "prevCtxUrl",
Value = Model.CurrentUrl
}
});

// The URL targets the Update action of EventSubscriptionEdit in AREA_NAME; CreateUrl gets null as
// its first argument.
editColLink.Href =  new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "EventSubscriptionEdit", "Update", editColLinkArguments));
// The configuration key "EventSubscriptionEdit.Update" matches the controller and action used in
// the URL above.
GetServiceActionConfiguration(new List<string>
{
"EventSubscriptionEdit.Update"
}, editColLink);

return editColLink;
}
        }

		/// <summary>
		/// Builds the Detail link the same way as the Edit link, differing only in the "Detail"
		/// text, the "tdDetailCol" ids and the target.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, EventSubscriptionIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
        StringValueWrapper detailText = new StringValueWrapper("Detail");
        
        var detailColLinkText = detailText;

var detailColLinkHelpText = detailText;
var detailColLinkTitle = detailText;
var detailColLink = new MVCViewLink("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
{
Controller = this,
Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
ParentElement = detailColColumn,
HelpText = detailColLinkHelpText,
Title = detailColLinkTitle,
Text = detailColLinkText,
OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
};

var _valuesListdetailColLink = detailColLink.Text as StringFormatValueWrapper;
if (_valuesListdetailColLink != null)
{
  List<object> _sentenceValuesList = new List<object>();
  StringFormatValueWrapper _valuesDetailColLink = _valuesListdetailColLink as StringFormatValueWrapper;
  foreach (IValueWrapper<string> _val in _valuesDetailColLink.Values)
  {
    _sentenceValuesList.Add(new { id = string.Empty, value = _val.HasValue ? _val.Value : string.Empty });
  }
  detailColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValuesList);
}

{
var detailColLinkArguments = new MVCViewArgumentCollection(new[]
{
new MVCViewArgument()
{
Name = "id",
Value = item.Value.Id
}, new MVCViewArgument()
{
Name = "prevCtxLbl",
Value = Model.CurrentPageName
}, new MVCViewArgument()
{
Name = "prevCtxUrl",
Value = Model.CurrentUrl
}
});

// The URL targets the Index action of EventSubscriptionDetail in AREA_NAME, with the same id,
// prevCtxLbl and prevCtxUrl arguments as the Edit link.
detailColLink.Href =  new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "EventSubscriptionDetail", "Index", detailColLinkArguments));
// The key "EventSubscriptionDetail.Index" mirrors the controller and action of the Href above.
GetServiceActionConfiguration(new List<string>
{
"EventSubscriptionDetail.Index"
}, detailColLink);

return detailColLink;
}
        }

}
}
