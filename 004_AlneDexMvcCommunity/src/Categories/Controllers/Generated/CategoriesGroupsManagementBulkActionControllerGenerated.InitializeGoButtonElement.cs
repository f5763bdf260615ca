/*
 * Builds, once each, the view elements of a search form: a quick-search button, an advanced-search
 * button, two links that switch between the simple and advanced parameter rows, and a separator
 * row with its single cell. Each method returns at once if its field is already set, so repeated
 * calls keep the first instance. The buttons attach Ajax GET triggers to QuickSearchAjax or
 * AdvancedSearchAjax, with arguments taken from the model and from form fields. The buttons and
 * links are also put into ViewData under their ids and passed to GetServiceActionConfiguration.
 * The separator row builds its cell through the cell method and then adds it.
 */
namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
	using System;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.Security;
	using System.Web.Mvc;
	using System.Collections.Generic;
	using AlneDex.Mvc.Community.Categories.Controllers;
	using AlneDex.Mvc.Community.Categories.Models;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Structures;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Utils;
	using Fenlalio.CommonLibrary.Utils;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.Helpers;

	///<summary>
	///Generated controller for CategoriesGroupsManagementBulkAction
	///</summary>
	/// <remarks>
	/// WARNING! The options XML below is for maintenence purposes only. They should NOT be changed. 
	/// If you mean to do some alterations to movement specification or other UI related stuff, use Controller outer class instead. 
	/// <options>
	/// <type>presentation</type>
	/// <mode>generate</mode>
	/// <name>CategoriesGroupsManagementBulkAction</name>
	/// <namespace>AlneDex.Mvc.Community.Categories.Controllers</namespace>
	/// <areaName>Categories</areaName>
	/// <redirectTarget>CategoriesGroupsManagementBulkActionController.Index</redirectTarget>
	/// <type>auto</type>
	/// <baseClass>MVCCommunityControllerBase</baseClass>
	/// <debug>false</debug>
	/// <serviceId>CategoriesGroupsManagementBulkAction</serviceId>
	/// <implementsInterfaces/>
	/// <useNormalization>false</useNormalization>
	/// </options>
	/// </remarks>
	public abstract partial class CategoriesGroupsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CategoriesGroupsManagementBulkActionModel>
	{
		public virtual void InitializeGoButtonElement()
		{
			// The null check makes this a lazy, one-time build: later calls leave the existing
			// button, its triggers and its ViewData entry unchanged.
			if(_btnGoButton == null)
			{
				// Help text, tooltip title and visible text each get their own wrapper holding the
				// same literal.
				StringValueWrapper _btnGoButtonHelpTextStringValueWrapper1 = new StringValueWrapper("Search");
				StringValueWrapper _btnGoButtonTitleStringValueWrapper2 = new StringValueWrapper("Search");
				StringValueWrapper _btnGoButtonTextStringValueWrapper3 = new StringValueWrapper("Search");
				_btnGoButton = new MVCViewButton("Community.Categories.CategoriesGroupsManagementBulkAction.btnGoButton")
				{
					Controller = this,
					Id = "btnGoButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = _btnGoButtonHelpTextStringValueWrapper1,
					Title = _btnGoButtonTitleStringValueWrapper2,
					Text = _btnGoButtonTextStringValueWrapper3
				};
							// Only a format wrapper carries replacement values. Each value is
							// copied into a list as an object with a Value property, and a missing
							// value becomes an empty string. For example, values "a" and none
							// serialize as [{Value:"a"},{Value:""}] into the data-sentencevalues
							// attribute.
							if(_btnGoButton.Text is StringFormatValueWrapper)
            {
                List<Object> _valuesList = new List<Object>();
                var _stringFormatValue1 = _btnGoButton.Text as StringFormatValueWrapper;
                foreach(var _stringFormatReplacement2 in _stringFormatValue1.Values)
                {
                    _valuesList.Add(new { Value = _stringFormatReplacement2.HasValue ? _stringFormatReplacement2.Value : string.Empty });
                }
                _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_valuesList);
            }
			// The trigger posts nothing. It issues a GET to QuickSearchAjax in this area and
			// blocks the form while the request runs. Perspective and init action are turned into
			// strings now, so they hold the model's state at build time. The search text is read
			// through a lambda, so _txtAllWords2Search is looked up when the trigger is rendered
			// and is URI-encoded. The quick search always sends displayAdvancedParams as "false".
			_btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME, ControllerName = "CategoriesGroupsManagementBulkAction", ActionName = "QuickSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new[] {new MVCViewArgument() {Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }
					,new MVCViewArgument() {Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
					,new MVCViewArgument() {Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtAllWords2Search, AddEncodeUri = true }
}
					,new MVCViewArgument() {Name = "displayAdvancedParams", Value = new StringValueWrapper("false") }
})
			});
			// Storing the button under its id is how the view finds it; the key must match the Id
			// given above.
			ViewData["btnGoButton"] = _btnGoButton;
			// Passes the server action this button calls together with the button, so that
			// action's configuration is applied to it.
			GetServiceActionConfiguration(new [] { "CategoriesGroupsManagementBulkAction.QuickSearchAjax"},_btnGoButton);
			}
		}
		
		/// <summary>
		/// Same shape as the quick-search button, but its trigger calls AdvancedSearchAjax and
		/// sends many more arguments.
		/// </summary>
		public virtual void InitializeSearchButtonElement()
		{
			if(_btnSearchButton == null)
			{
				StringValueWrapper _btnSearchButtonHelpTextStringValueWrapper4 = new StringValueWrapper("Go");
				StringValueWrapper _btnSearchButtonTitleStringValueWrapper5 = new StringValueWrapper("Go");
				StringValueWrapper _btnSearchButtonTextStringValueWrapper6 = new StringValueWrapper("Go");
				_btnSearchButton = new MVCViewButton("Community.Categories.CategoriesGroupsManagementBulkAction.btnSearchButton")
				{
					Controller = this,
					Id = "btnSearchButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = _btnSearchButtonHelpTextStringValueWrapper4,
					Title = _btnSearchButtonTitleStringValueWrapper5,
					Text = _btnSearchButtonTextStringValueWrapper6
				};
							if(_btnSearchButton.Text is StringFormatValueWrapper)
            {
                List<Object> _valuesList = new List<Object>();
                var _stringFormatValue1 = _btnSearchButton.Text as StringFormatValueWrapper;
                foreach(var _stringFormatReplacement2 in _stringFormatValue1.Values)
                {
                    _valuesList.Add(new { Value = _stringFormatReplacement2.HasValue ? _stringFormatReplacement2.Value : string.Empty });
                }
                _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_valuesList);
            }
			// Paging values, current paging style, order parameter and searchExecuted are model
			// snapshots taken when the button is built. They go stale if the model changes before
			// rendering, unless the button is rebuilt. The search text and the name field are read
			// through lambdas and URI-encoded. Model.SearchCriteria.Value is read here, so
			// SearchCriteria must have a value before this method runs.
			_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME, ControllerName = "CategoriesGroupsManagementBulkAction", ActionName = "AdvancedSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new[] {new MVCViewArgument() {Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }
					,new MVCViewArgument() {Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
					,new MVCViewArgument() {Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true }
}
					,new MVCViewArgument() {Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) }
					,new MVCViewArgument() {Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) }
					,new MVCViewArgument() {Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) }
					,new MVCViewArgument() {Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) }
					,new MVCViewArgument() {Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true }
					,new MVCViewArgument() {Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) }
					,new MVCViewArgument() {Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) }
					,new MVCViewArgument() {Name = "name", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtName, AddEncodeUri = true }
}
})
			});
			// The ViewData key matches the button Id, as with the quick-search button.
			ViewData["btnSearchButton"] = _btnSearchButton;
			// Links the button to the AdvancedSearchAjax action configuration.
			GetServiceActionConfiguration(new [] { "CategoriesGroupsManagementBulkAction.AdvancedSearchAjax"},_btnSearchButton);
			}
		}
		
		/// <summary>
		/// Builds the link that returns from the advanced to the simple search. OpenInNewWindow is
		/// a delegate that always yields false, so the link stays in the current window.
		/// </summary>
		public virtual void InitializeCollapseFieldsElement()
		{
			if(_lnkCollapseFields == null)
			{
				StringValueWrapper _lnkCollapseFieldsHelpTextStringValueWrapper7 = new StringValueWrapper("(Back to simple search)");
				StringValueWrapper _lnkCollapseFieldsTitleStringValueWrapper8 = new StringValueWrapper("(Back to simple search)");
				StringValueWrapper _lnkCollapseFieldsTextStringValueWrapper9 = new StringValueWrapper("(Back to simple search)");
				_lnkCollapseFields = new MVCViewLink("Community.Categories.CategoriesGroupsManagementBulkAction.lnkCollapseFields")
				{
					Controller = this,
					Id = "lnkCollapseFields",
					HelpText = _lnkCollapseFieldsHelpTextStringValueWrapper7,
					Title = _lnkCollapseFieldsTitleStringValueWrapper8,
					Text = _lnkCollapseFieldsTextStringValueWrapper9,
					OpenInNewWindow = new DelegateValueWrapper<Boolean>( () => false )
				};
							// Same format-value handling as the buttons. It only runs if the link
							// text is a format wrapper.
							if(_lnkCollapseFields.Text is StringFormatValueWrapper)
			{
				List<Object> _valuesList = new List<Object>();
				var _stringFormatValue1 = _lnkCollapseFields.Text as StringFormatValueWrapper;
				foreach(var _stringFormatReplacement2 in _stringFormatValue1.Values)
				{
					_valuesList.Add(new { Value = _stringFormatReplacement2.HasValue ? _stringFormatReplacement2.Value : string.Empty });
				}
				_lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_valuesList);
			}
			// Clicking runs two client-side calls, one for the quick-search row and one for the
			// advanced row. Together they flip both rows in one click, and the calls run in the
			// order they are added.
			_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new[] {new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") }
})});
			_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new[] {new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") }
})});
			// Passes an empty action key, because this link's clicks call only client-side script
			// and no server action. Here configuration runs before the ViewData entry is stored,
			// the reverse of the buttons.
			GetServiceActionConfiguration(new [] { String.Empty},_lnkCollapseFields);
			ViewData["lnkCollapseFields"] = _lnkCollapseFields;
			}
		}
		
		/// <summary>
		/// Mirror of the collapse link, with its own CSS class. It attaches the same pair of
		/// toggles, so both links switch the rows the same way.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
		{
			if(_lnkAdvancedSearch == null)
			{
				StringValueWrapper _lnkAdvancedSearchHelpTextStringValueWrapper10 = new StringValueWrapper("(Advanced search)");
				StringValueWrapper _lnkAdvancedSearchTitleStringValueWrapper11 = new StringValueWrapper("(Advanced search)");
				StringValueWrapper _lnkAdvancedSearchTextStringValueWrapper12 = new StringValueWrapper("(Advanced search)");
				_lnkAdvancedSearch = new MVCViewLink("Community.Categories.CategoriesGroupsManagementBulkAction.lnkAdvancedSearch")
				{
					Controller = this,
					Id = "lnkAdvancedSearch",
					CssClass = "AdvancedSearchText",
					HelpText = _lnkAdvancedSearchHelpTextStringValueWrapper10,
					Title = _lnkAdvancedSearchTitleStringValueWrapper11,
					Text = _lnkAdvancedSearchTextStringValueWrapper12,
					OpenInNewWindow = new DelegateValueWrapper<Boolean>( () => false )
				};
							if(_lnkAdvancedSearch.Text is StringFormatValueWrapper)
			{
				List<Object> _valuesList = new List<Object>();
				var _stringFormatValue1 = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
				foreach(var _stringFormatReplacement2 in _stringFormatValue1.Values)
				{
					_valuesList.Add(new { Value = _stringFormatReplacement2.HasValue ? _stringFormatReplacement2.Value : string.Empty });
				}
				_lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_valuesList);
			}
			_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new[] {new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") }
})});
			_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new[] {new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") }
})});
			// Empty action key, as for the collapse link, since no server call is involved.
			GetServiceActionConfiguration(new [] { String.Empty},_lnkAdvancedSearch);
			ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
			}
		}
		
		/// <summary>
		/// Builds a table row inside the form table; it acts only as a separator.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
			{
				// ParentElement copies whatever _tblMainTableTrRowMiddleTdCell1TblForm holds right
				// now. If the form table is not yet built, the row's parent stays null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				// The collection must exist before the cell is added on the next lines. It is
				// created only on first build, so a later call never drops cells.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
				// The row field is already assigned at this point, so the cell built here gets
				// this row as its parent. If the cell was built earlier, this call does nothing
				// and the existing cell is reused.
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				// Adds whichever cell the field holds, new or existing, as the row's only cell.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
		}
		
		/// <summary>
		/// Builds the separator row's single cell, styled by the FormSeparator CSS class.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{
				// The parent is read from the row field at this moment. Called on its own before
				// the row method, the cell keeps a null parent, because the null check prevents it
				// from being rebuilt.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
				};
			}
		}
	}
}
