/*
 * Lazily builds part of a view element tree for a bulk-action management page: a "Save your
 * search" link in the friendly-search buttons cell, and a grid row whose single cell holds a
 * paging-style link and a result grid. Each Initialize method does nothing unless its backing
 * field is still null; otherwise it creates the element with Controller set to this and
 * ParentElement read from the parent's field. Container methods assign their own field first, then
 * call the child initializers and add the children's fields to their collections. A child's
 * ParentElement is therefore only set if its parent was built first.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Mail;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.UserData;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class SmartyTipManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SmartyTipManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the save-search link and wires its click to a modal dialog whose callback
        /// receives the page's current search and filter state.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
			// The null check makes repeat calls no-ops, so the click trigger and the service
			// configuration below are added once, not stacked on each call.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
				// One wrapper feeds HelpText, Title and Text, so tooltip, title and visible text
				// always show the same string.
				var saveSearchText = new StringValueWrapper("Save your search");
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Advertising.SmartyTipManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = saveSearchText, Title = saveSearchText, Text = saveSearchText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
			// Only a StringFormatValueWrapper text has format values to export; for any other
			// wrapper the data-sentencevalues attribute is not set.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
			{ 
				var aux = new List<object>();
				var stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
				
				foreach (var value in stringFormatValueWrapper.Values)
				{
					// Unset values become empty strings, so values ["5", unset] serialize as two
					// entries, with Data "5" and Data "".
					aux.Add(new { Action = string.Empty, Data = value.HasValue ? value.Value : string.Empty });
				}

				// Serialized with the HTML-attribute helper because the JSON is written into a
				// markup attribute value.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(aux);
			}
				
				// Opens Common/FolderEdit/Create in the "CreateModal" dialog at 500 by 175,
				// closable by Esc or by a click outside it. CallBackUrl targets SaveSearchAjax on
				// this controller and is built from Model.ModelKey.Value, as is the orderParam
				// argument from Model.SearchCriteria.Value, so both must hold values when this
				// runs. displayAdvancedParams is a literal jQuery expression sent unencoded, so it
				// reports whether the advanced row is visible when the link is clicked.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() {
					ModalDialogId = "CreateModal", DialogHeight = 175, DialogWidth = 500, ScrollBar = true, EscClose = true, ModalClose = true, ShowTitle = false, IframeScrollBar = true, AreaName = "Common", ControllerName = "FolderEdit", ActionName = "Create", CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "SmartyTipManagementBulkAction", "SaveSearchAjax", false), CallBackArguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }
			,new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
			,new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue()
	{
		Element = () => 
		{
			// The lambda reads the field when the argument is evaluated, not at construction, so
			// the text box may be assigned after this link is built.
			return
				_txtAllWords2SearchAdvanced;
		}}
	}
			,new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) }
			,new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) }
			,new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) }
			,new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) }
			,new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true }
			,new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) }
			,new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) }
			,new MVCViewArgument() { Name = "title", Value = new MVCViewFormElementArgumentValue()
	{
		Element = () => 
		{
			// Late-bound like the other form-element arguments, so the title box's current value
			// goes into the callback.
			return
				_txtTitle;
		}}
	}
			,new MVCViewArgument() { Name = "tipDescription", Value = new MVCViewFormElementArgumentValue()
	{
		Element = () => 
		{
			return
				_hdnTipDescription;
		}}
	}
			,new MVCViewArgument() { Name = "languageCode", Value = new MVCViewFormElementArgumentValue()
	{
		Element = () => 
		{
			return
				_txtLanguageCode;
		}}
	}
			,new MVCViewArgument() { Name = "state", Value = new MVCViewFormElementArgumentValue()
	{
		Element = () => 
		{
			// The state select list is read through the same late-bound lambda as the text inputs.
			return
				_selState;
		}}
	}
			}) }
			);
// Passes the link to GetServiceActionConfiguration under the key "FolderEdit.Create", the action
// the modal opens.
GetServiceActionConfiguration(new[] { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			} 
	
		}

        /// <summary>
        /// Builds the grid row under the form table and fills its cell collection with the single
        /// grid cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{
				// The row field is assigned before the cell initializer runs, because the cell
				// reads it as its ParentElement.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
				// The collection must exist before the Add below, or that call would dereference
				// null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
		}
	
		}

        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{
				// Assigned before its children are built so that their ParentElement picks up this
				// cell.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1", CssClass = "SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow };
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection();
				// Children are added in call order: the paging-style link first, then the result
				// grid.
				InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
				InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
		}
	
		}

        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
			{
				var changePagingStyleText = new StringValueWrapper("Change paging style");
				// IsVisible always returns false, so this link is hidden, though it is still
				// created and wired with its trigger.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("Community.Advertising.SmartyTipManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<bool?>(() => { return false; }), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, HelpText = changePagingStyleText, Title = changePagingStyleText, Text = changePagingStyleText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
			// Same export as for the save-search link, applied to this link's text.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
			{ 
				var aux = new List<object>();
				var stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
				
				foreach (var value in stringFormatValueWrapper.Values)
				{
					// An unset value becomes an empty string, keeping one entry per format value.
					aux.Add(new { Action = string.Empty, Data = value.HasValue ? value.Value : string.Empty });
				}

				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(aux);
			}
				
				// A click posts by Ajax to ChangePagingStyle on this controller, and BlockForm is
				// set so the form is blocked during the call.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger() {
					AreaName = AREA_NAME, ControllerName = "SmartyTipManagementBulkAction", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post });
// Passes the link to GetServiceActionConfiguration under the key of the action its trigger calls.
GetServiceActionConfiguration(new[] { "SmartyTipManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
			} 
	
		}
	}
}
