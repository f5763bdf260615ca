/*
 * Builds, once per controller instance, the multi-select result grid of the video tutorial
 * bulk-action page and binds it to Model.MatchingResult. When a result set is present, the grid
 * gets numbered and gradual-bind paginators that post back to ResultListGoToPage. It then gets six
 * header columns: a selection checkbox, sortable PageId and State, and plain Message, Language and
 * detail columns. Each sortable header carries an Ajax ResultListOrderBy trigger that replays the
 * current search criteria, the grid selection and a sort key. A row-creator delegate builds one
 * row per result item, and its cells line up with the headers through their HeaderId values.
 */
using System;
using System.Linq;

using AlneDex.Mvc.Community.Videotutorial.Models;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Exceptions;

using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Model;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Window;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.Translator.Mvc.Helpers;



using System.ServiceModel;
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;


using AlneDex.Services.Community.Contracts.Videotutorial;
using AlneDex.Services.Community.Contracts;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
	/// <summary>
	/// Main controller for the Videotutorial area, ResourceGroup Videotutorial
	/// Controller name: VideoTutorialManagementBulkAction
	/// </summary>
	public abstract partial class VideoTutorialManagementBulkActionControllerGenerated : CommunityManagementControllerBase<VideoTutorialManagementBulkActionModel>
	{
		//<summary>
		//Dynamically sets MatchingResult element node identifier in RowMiddleCell1FormGridRowCell1ResultListElement
		//</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			
			// One shared empty wrapper serves as both the HelpText and the Title of the grid.
			StringValueWrapper empty = new StringValueWrapper(""); 
			// Holds the per-row factory; it stays null until the branch further down assigns the
			// delegate.
			MVCViewGridRowCreator<VideoTutorialSearchQueryResultSetModelValueNode> rowCreatorResultList = null;
			
			// Lazy initialisation: the whole grid, with headers, paginators and row creator, is
			// built only while the field is null, so later calls on the same controller leave the
			// existing grid untouched.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{
				// ValueNode is a lambda, so the grid reads Model.MatchingResult each time it needs
				// its data rather than keeping the node it saw here; IsSelectable with
				// IsMultiSelection lets several rows be checked for a bulk action.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Videotutorial.VideoTutorialManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"){ Controller = this,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",ValueNode = () =>
				{
					return Model.MatchingResult;
				},ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,HelpText = empty,Title = empty, TableCssClass = "FenlalioGrid", IsSelectable = true, IsMultiSelection = true};
				
				// Paginators need the result's ChildNodesCount and HasMoreChildNodes, so they are
				// attached only when a result value exists; with no value the grid has no
				// paginator and no paging-style link.
				if (Model.MatchingResult.Value != null)
				{
					// Numbered paginator: built from the same count and more-nodes flag as the
					// gradual one and tied to this grid as its owner.
					MVCViewNumberedPaginatorGrid numberedPaginator = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					// The postback trigger routes page changes to the ResultListGoToPage action of
					// this controller within the current area.
					numberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					numberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
					numberedPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
					numberedPaginator.PostBackTrigger.ControllerName = "VideoTutorialManagementBulkAction";
					// GetAllMvcViewArguments is called separately for each paginator, so each
					// trigger gets the view arguments as they stand at this moment.
					numberedPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(numberedPaginator);
					
					// Second paginator over the same data; both stay in Paginators, and the
					// style-change link switches between them.
					MVCViewGradualBindPaginatorGrid gradualBindPaginator = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					gradualBindPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					gradualBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
					gradualBindPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
					gradualBindPaginator.PostBackTrigger.ControllerName = "VideoTutorialManagementBulkAction";
					gradualBindPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					// Both paginators are added before one is picked, so ActivePaginator always
					// refers to a member of the collection.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(gradualBindPaginator);
					
					// Gradual binding is the paging style shown first.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = gradualBindPaginator;
					
					// The link element must be initialised before its field is read on the next
					// line, otherwise ChangePagingStyleButton would receive an unset value.
					InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}
				
				// Selection column header: empty text, no ordering and 5% width; its Id is the
				// HeaderId each row's checkbox cell points back to.
				MVCViewGridHeaderColumn _checkHeaderColumnBulkActionList = new MVCViewGridHeaderColumn("checkHeaderColumn") { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false, Width = new System.Web.UI.WebControls.Unit("5%") };
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_checkHeaderColumnBulkActionList);
				
				// Sortable PageId header, 10% wide; DisplayOrderBy true goes with the order button
				// set up below, while Message and Language set it to false and get no button.
				MVCViewGridHeaderColumn videotutorialManagementSearchResultPageId = new MVCViewGridHeaderColumn("Community.Videotutorial.VideoTutorialManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPageIdCol") { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPageIdCol", Text = new StringValueWrapper("PageId"), DisplayOrderBy = true, Width = new System.Web.UI.WebControls.Unit("10%") };
				videotutorialManagementSearchResultPageId.OrderByButton = new MVCViewButton();
				
				videotutorialManagementSearchResultPageId.OrderByButton.Controller = this;
				// A non-breaking space gives the button visible content; its sort direction is
				// shown by the CSS class chosen later.
				videotutorialManagementSearchResultPageId.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				// Sorting runs over Ajax against ResultListOrderBy instead of a full postback.
				MVCViewElementCallActionTrigger pageIdOrderByTrigger = new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "VideoTutorialManagementBulkAction", ActionName = "ResultListOrderBy", UseAjax = true };
				// Every argument is a literal captured now from the model, so the order request
				// replays the current search text, paging window, paging style, filters and
				// perspective; the selection argument names this grid with multi-selection so
				// checked rows travel with the request.
				pageIdOrderByTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "PageIdCol" } }, new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber } }, new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle } }, new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams } }, new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted } }, new MVCViewArgument { Name = "PageId", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.PageId } }, new MVCViewArgument { Name = "Message", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Message } }, new MVCViewArgument { Name = "State", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.State } }, new MVCViewArgument { Name = "Language", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Language } }, new MVCViewArgument { Name = "Perspective", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPerspective } }, new MVCViewArgument { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",        Value = new MVCViewSelectionArgumentValue
								{
									GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
									MultiSelection = true,
								}	} }					);
				// The sort key argument is appended to this same collection further down, after
				// the button already holds the trigger, so the trigger must stay referenced until
				// then.
				videotutorialManagementSearchResultPageId.OrderByButton.OnClick.Add(pageIdOrderByTrigger);
				//SetColumnWidth
				videotutorialManagementSearchResultPageId.Width = new System.Web.UI.WebControls.Unit("10%");
				// Header order here fixes the column order the row delegate has to follow.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(videotutorialManagementSearchResultPageId);
				// Message column, 20% wide, not sortable.
				MVCViewGridHeaderColumn videotutorialManagementSearchResultMessage = new MVCViewGridHeaderColumn("Community.Videotutorial.VideoTutorialManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdMessageCol") { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thMessageCol", Text = new StringValueWrapper("Message"), DisplayOrderBy = false, Width = new System.Web.UI.WebControls.Unit("20%") };
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(videotutorialManagementSearchResultMessage);
				// Sortable State header, 20% wide, wired the same way as PageId but with column id
				// StateCol.
				MVCViewGridHeaderColumn videotutorialManagementSearchResultState = new MVCViewGridHeaderColumn("Community.Videotutorial.VideoTutorialManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol") { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol", Text = new StringValueWrapper("State"), DisplayOrderBy = true, Width = new System.Web.UI.WebControls.Unit("20%") };
				videotutorialManagementSearchResultState.OrderByButton = new MVCViewButton();
				
				videotutorialManagementSearchResultState.OrderByButton.Controller = this;
				videotutorialManagementSearchResultState.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				MVCViewElementCallActionTrigger stateOrderByTrigger = new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "VideoTutorialManagementBulkAction", ActionName = "ResultListOrderBy", UseAjax = true };
				// Same snapshot of search state as the PageId trigger, differing only in the
				// columnId value.
				stateOrderByTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "StateCol" } }, new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber } }, new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle } }, new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams } }, new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted } }, new MVCViewArgument { Name = "PageId", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.PageId } }, new MVCViewArgument { Name = "Message", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Message } }, new MVCViewArgument { Name = "State", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.State } }, new MVCViewArgument { Name = "Language", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Language } }, new MVCViewArgument { Name = "Perspective", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPerspective } }, new MVCViewArgument { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",        Value = new MVCViewSelectionArgumentValue
								{
									GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
									MultiSelection = true,
								}	} }					);
				videotutorialManagementSearchResultState.OrderByButton.OnClick.Add(stateOrderByTrigger);
				//SetColumnWidth
				videotutorialManagementSearchResultState.Width = new System.Web.UI.WebControls.Unit("20%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(videotutorialManagementSearchResultState);
				// Language column, 10% wide, not sortable.
				MVCViewGridHeaderColumn videotutorialManagementSearchResultLanguage = new MVCViewGridHeaderColumn("Community.Videotutorial.VideoTutorialManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLanguageCol") { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thLanguageCol", Text = new StringValueWrapper("Language"), DisplayOrderBy = false, Width = new System.Web.UI.WebControls.Unit("10%") };
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(videotutorialManagementSearchResultLanguage);
				
				// Detail column with a null key and blank text, only 1% wide, for a per-row link.
				// Header widths total 5 + 10 + 20 + 20 + 10 + 1 = 66%.
				MVCViewGridHeaderColumn videotutorialManagementSearchResultDetail = new MVCViewGridHeaderColumn(null) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol", Text = new StringValueWrapper(""), DisplayOrderBy = false, Width = new System.Web.UI.WebControls.Unit("1%") };
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(videotutorialManagementSearchResultDetail);
				
				// Flag reused for each match test below that selects a button's CSS class.
				bool heap = false;
				
				// The sort key is the PageId prefix plus whatever SwapSortOrder returns for the
				// current OrderParam, so the next request's direction depends on the present
				// ordering.
				pageIdOrderByTrigger.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "PageId" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });
				
				// Order-button class for PageId: "OrderByButtonASC" when the current order is
				// PageIdAsc, "OrderByButtonDESC" when it is PageIdDesc, otherwise the neutral
				// "OrderByButton".
				switch (Model.SearchCriteria.Value.OrderParam.Value)
				{
					case VideoTutorialSearchOrderParamDataContract.PageIdAsc:
						heap = true;
						break;
				}
				if (heap)
					videotutorialManagementSearchResultPageId.OrderByButton.CssClass = "OrderByButtonASC";
				else
				{
					// Reached only when the ascending test failed, so this second switch checks
					// for the descending match.
					heap = false;
					switch (Model.SearchCriteria.Value.OrderParam.Value)
					{
						case VideoTutorialSearchOrderParamDataContract.PageIdDesc:
							heap = true;
							break;
					}
					if (heap)
						videotutorialManagementSearchResultPageId.OrderByButton.CssClass = "OrderByButtonDESC";
					else
						videotutorialManagementSearchResultPageId.OrderByButton.CssClass = "OrderByButton";
				}
				
				
				// The State column's sort key uses the ActivationState prefix although its column
				// id is StateCol; it must match the ActivationState order values tested below.
				stateOrderByTrigger.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "ActivationState" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });
				
				
				// Reset before the State tests so the PageId result does not carry over. Example:
				// with OrderParam ActivationStateDesc, PageId gets "OrderByButton" and State gets
				// "OrderByButtonDESC".
				heap = false;
				switch (Model.SearchCriteria.Value.OrderParam.Value)
				{
					// Ascending State match gives "OrderByButtonASC".
					case VideoTutorialSearchOrderParamDataContract.ActivationStateAsc:
						heap = true;
						break;
				}
				if (heap)
					videotutorialManagementSearchResultState.OrderByButton.CssClass = "OrderByButtonASC";
				else
				{
					heap = false;
					switch (Model.SearchCriteria.Value.OrderParam.Value)
					{
						// Descending State match; any other ordering leaves the neutral class.
						case VideoTutorialSearchOrderParamDataContract.ActivationStateDesc:
							heap = true;
							break;
					}
					if (heap)
						videotutorialManagementSearchResultState.OrderByButton.CssClass = "OrderByButtonDESC";
					else
						videotutorialManagementSearchResultState.OrderByButton.CssClass = "OrderByButton";
				}
				
				
				
				// rowCreatorResultList was set to null at the top of the method, so this branch
				// runs on every pass through the outer block.
				if (rowCreatorResultList == null)
				{
					// The delegate is called once per result item with its row index and builds
					// the row's cells in the same order as the headers, each cell's HeaderId
					// naming its header's Id.
					rowCreatorResultList = new MVCViewGridRowCreator<VideoTutorialSearchQueryResultSetModelValueNode>(delegate(int rowIdxResultList, VideoTutorialSearchQueryResultSetModelValueNode item)
					{
						// The row copies the grid's IsVisible at the moment it is created.
						MVCViewGridRow row = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList) { Controller = this, IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible }; 
						MVCViewGridColumn _td_checkBulkActionList = new MVCViewGridColumn(row) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck", CssClass = "GridSelectionCell" }; row.Columns.Add(_td_checkBulkActionList);
							// The checkbox Id takes the row index (row 3 gives "..._chkCheck_3")
							// so each one is unique, while all share one Name so checked boxes
							// post back as a set. It starts checked only when
							// VideoTutorialsSelected has a value and one of its entries equals
							// this item's Id value.
							MVCViewCheckBox chkVideoTutorial = new MVCViewCheckBox(null) { Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList), IsVisible = BooleanValueWrapper.TRUE,Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck", IsChecked = (Model.VideoTutorialsSelected.HasValue && Model.VideoTutorialsSelected.Value.Any((obj)=>obj.Value.Equals(item.Value.Id.Value))) }; chkVideoTutorial.Controller = this; _td_checkBulkActionList.Elements.Add(chkVideoTutorial);
							// Hidden field in the same cell carries the item's Id under a shared
							// name, so each row's posted value sits next to its checkbox.
							MVCViewHidden hdfRowValue = new MVCViewHidden(null) { Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList), Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue", Value = item.Value.Id }; hdfRowValue.Controller = this; _td_checkBulkActionList.Elements.Add(hdfRowValue);
						MVCViewGridColumn _td_videotutorialManagementSearchResultPageId = new MVCViewGridColumn(row) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thPageIdCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPageIdCol", Width = new System.Web.UI.WebControls.Unit("10%") };
						row.Columns.Add(_td_videotutorialManagementSearchResultPageId);
						// The content of each data cell comes from its own per-column initializer,
						// which receives the cell, the item and the row index; the Message, State,
						// Language and detail cells below follow the same pattern.
						var spVideoTutorialManagementSearchResult_MatchingResult_PageId = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPageIdColMatchingResultPageIdElement(_td_videotutorialManagementSearchResultPageId, item, rowIdxResultList);
						_td_videotutorialManagementSearchResultPageId.Elements.Add(spVideoTutorialManagementSearchResult_MatchingResult_PageId);
						
						MVCViewGridColumn _td_videotutorialManagementSearchResultMessage = new MVCViewGridColumn(row) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thMessageCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thMessageCol", Width = new System.Web.UI.WebControls.Unit("20%") };
						row.Columns.Add(_td_videotutorialManagementSearchResultMessage);
						var spVideoTutorialManagementSearchResult_MatchingResult_Message = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListMessageColMatchingResultMessageElement(_td_videotutorialManagementSearchResultMessage, item, rowIdxResultList);
						_td_videotutorialManagementSearchResultMessage.Elements.Add(spVideoTutorialManagementSearchResult_MatchingResult_Message);
						MVCViewGridColumn _td_videotutorialManagementSearchResultState = new MVCViewGridColumn(row) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol", Width = new System.Web.UI.WebControls.Unit("20%") };
						row.Columns.Add(_td_videotutorialManagementSearchResultState);
						var spVideoTutorialManagementSearchResult_MatchingResult_State = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(_td_videotutorialManagementSearchResultState, item, rowIdxResultList);
						_td_videotutorialManagementSearchResultState.Elements.Add(spVideoTutorialManagementSearchResult_MatchingResult_State);
						MVCViewGridColumn _td_videotutorialManagementSearchResultLanguage = new MVCViewGridColumn(row) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thLanguageCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thLanguageCol", Width = new System.Web.UI.WebControls.Unit("10%") };
						row.Columns.Add(_td_videotutorialManagementSearchResultLanguage);
						var spVideoTutorialManagementSearchResult_MatchingResult_Language = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLanguageColMatchingResultLanguageElement(_td_videotutorialManagementSearchResultLanguage, item, rowIdxResultList);
						_td_videotutorialManagementSearchResultLanguage.Elements.Add(spVideoTutorialManagementSearchResult_MatchingResult_Language);
						
						MVCViewGridColumn _td_videotutorialManagementSearchResultDetail = new MVCViewGridColumn(row) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol", Width = new System.Web.UI.WebControls.Unit("1%") };
						row.Columns.Add(_td_videotutorialManagementSearchResultDetail);
						// The detail cell holds the link element built by its initializer for this
						// item.
						var linkVideoTutorialManagementSearchResultDet = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(_td_videotutorialManagementSearchResultDetail, item, rowIdxResultList);
						_td_videotutorialManagementSearchResultDetail.Elements.Add(linkVideoTutorialManagementSearchResultDet);
						// The finished row goes back to the row-creator, which adds it to the
						// grid.
						return row;
					});
				}
				var rowInitializer = rowCreatorResultList;
				// The grid's RowCreator pairs the MatchingResult collection node with the
				// delegate, so rows are produced from the node's items.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<VideoTutorialSearchQueryResultSetModelValueNode, VideoTutorialSearchQueryResultSetModel>(Model.MatchingResult, rowInitializer);
				// Only an enabled, non-null result node gets an identifier.
				if (Model.MatchingResult != null && Model.MatchingResult.IsEnabled)
				{
					// The identifier name matches the grid Id and the GetId argument in the order
					// triggers, linking the model node to this grid.
					var nodeId =  new MVCViewElementNodeIdentifier(Model.MatchingResult);nodeId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"; Model.MatchingResult.NodeId = nodeId;
				}
			}
		}
		
	}
}
