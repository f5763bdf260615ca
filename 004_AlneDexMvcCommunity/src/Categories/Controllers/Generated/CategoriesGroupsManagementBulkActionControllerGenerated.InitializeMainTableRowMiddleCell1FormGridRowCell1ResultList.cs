/*
 * Builds the bulk-action page's multi-select result grid, only while its field is still null, and
 * binds it to the model's MatchingResult node. When the result set has a value, two paginators
 * that post back to ResultListGoToPage are attached, the gradual one is made active, and the
 * paging-style link is wired in. Four header columns follow (selection, group name, active state,
 * detail); the two sortable ones get an Ajax ResultListOrderBy trigger and a CSS class showing the
 * current order. A row delegate then builds matching cells for each result item, and an enabled
 * result node is tagged with an identifier that names the grid.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using AlneDex.Mvc.Community.Categories.Models;
using AlneDex.Services.Community.Contracts.Categories;

#endregion

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
	/// <summary>
	/// Categories Groups Management Bulk Action Controller Generated
	/// </summary>
	public abstract partial class CategoriesGroupsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CategoriesGroupsManagementBulkActionModel>
	{
		/// <summary>
		/// Initialize Main Table Row Middle Cell 1 Form Grid Row Cell 1 Result List Element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			// One empty wrapper instance serves as both HelpText and Title below, so the grid
			// starts with no help and no title text.
			var helpAndTitleText = new StringValueWrapper(string.Empty);

			// Lazy build: if the grid field is already set, the method returns without changes, so
			// a second call does not rebuild the grid or re-read the model.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{
				// ValueNode is a lambda, so the grid reads Model.MatchingResult each time it
				// evaluates it rather than keeping the node from this moment. IsSelectable
				// together with IsMultiSelection lets several rows be checked at once, which the
				// per-row checkboxes below rely on.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Categories.CategoriesGroupsManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
				                                                                            {
				                                                                                Controller = this, 
				                                                                                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
				                                                                                ValueNode = () => Model.MatchingResult, 
				                                                                                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, 
				                                                                                HelpText = helpAndTitleText,
				                                                                                Title = helpAndTitleText,
				                                                                                TableCssClass = "FenlalioGrid",
				                                                                                IsSelectable = true,
				                                                                                IsMultiSelection = true
				                                                                            };

				// Paginators and the paging-style link are attached only when the result node
				// holds a value. An empty node leaves the grid with no paginators and no
				// ChangePagingStyleButton.
				if (Model.MatchingResult.Value != null)
				{
					// The numbered paginator is sized from the result's child node count, passed
					// through an int cast, and from the flag saying more children exist. Its
					// postback carries every view argument from GetAllMvcViewArguments, so the
					// page request keeps the current view state.
					var numberedPaginatorGrid = new MVCViewNumberedPaginatorGrid((int) Model.MatchingResult.Value.ChildNodesCount,
					                                                     Model.MatchingResult.Value.HasMoreChildNodes,
					                                                     _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
					                                     {
					                                         PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName =  AREA_NAME, ActionName =  "ResultListGoToPage", ControllerName =  "CategoriesGroupsManagementBulkAction" , Arguments = GetAllMvcViewArguments()}
					                                     };
					// Adding the numbered paginator keeps it in the grid's list even though it is
					// not the active one.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(numberedPaginatorGrid);

					// The gradual-bind paginator gets the same count, more-children flag and
					// postback target as the numbered one, so either style requests pages from the
					// same ResultListGoToPage action.
					var gradualPaginatorGrid = new MVCViewGradualBindPaginatorGrid((int) Model.MatchingResult.Value.ChildNodesCount,
					                                                       Model.MatchingResult.Value.HasMoreChildNodes,
					                                                       _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
					                                   {
					                                       PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName =  AREA_NAME, ActionName =  "ResultListGoToPage", ControllerName =  "CategoriesGroupsManagementBulkAction" , Arguments = GetAllMvcViewArguments()}
					                                   };
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(gradualPaginatorGrid);
					// The gradual paginator is added second and set as ActivePaginator, so it is
					// the initial paging style.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = gradualPaginatorGrid;

					// This call must come first: the next line reads the link field that this
					// initializer fills, and assigning before it runs would attach whatever the
					// field held before.
					InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}

				// The selection column's header has empty text and no sort button; its Id is the
				// HeaderId each row's checkbox cell points to.
				var checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn")
				                        {
				                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck", 
				                            Text = new StringValueWrapper(string.Empty), 
				                            DisplayOrderBy = false, 
				                            Width = new System.Web.UI.WebControls.Unit("5%") // 5% / automatic, may change
				                        };
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(checkHeaderColumn); // specific element, specific behaviors, do not change
				// Sort trigger for the name column, sent by Ajax to ResultListOrderBy. Besides the
				// literal columnId "GroupName", it carries the search words, page number, start
				// and end indexes, paging style, advanced-params flag, order, search-executed
				// flag, name criterion and perspective, all read from the model as the trigger is
				// built. The selection argument names the grid through GetId, so the current
				// checkbox selection travels with the sort request.
				var groupNameOrderByTrigger = new MVCViewElementCallActionTrigger(){AreaName =  AREA_NAME, ControllerName =  "CategoriesGroupsManagementBulkAction", ActionName =  "ResultListOrderBy", UseAjax =  true, Arguments =  new MVCViewArgumentCollection(){new MVCViewArgument{Name = "columnId", Value = new MVCViewLiteralArgumentValue(){Value = "GroupName"}},new MVCViewArgument{Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.AllWords2Search}},new MVCViewArgument{Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){Value = Model.PageNumber}}, new MVCViewArgument{Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.StartIdx }}, new MVCViewArgument{Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.EndIdx }}, new MVCViewArgument{Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){Value = Model.CurrentPagingStyle }}, new MVCViewArgument{Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){Value = Model.DisplayAdvancedParams }}, new MVCViewArgument{Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.OrderParam }}, new MVCViewArgument{Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchExecuted }}, new MVCViewArgument{Name = "Name", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Name }}, new MVCViewArgument{Name = "Perspective", Value = new MVCViewLiteralArgumentValue(){Value = Model.CurrentPerspective }}, new MVCViewArgument{Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue(){GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}}}};
				// The header's order button shows only a non-breaking space and fires the name
				// sort trigger on click. Its 15% width matches the name cell built for each row.
				// The header widths add up to 5 + 15 + 10 + 1 = 31%.
				var tdGroupNameHeaderColumn = new MVCViewGridHeaderColumn("Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdGroupName")
				                              {
				                                  Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thGroupName", 
				                                  Text = new StringValueWrapper("Group Name"), 
				                                  DisplayOrderBy = true, 
				                                  OrderByButton = new MVCViewButton(){Controller = this, Text = new StringValueWrapper("&nbsp;"), OnClick = {groupNameOrderByTrigger}},
				                                  Width = new System.Web.UI.WebControls.Unit("15%") 
				                              };
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdGroupNameHeaderColumn); // specific element, specific behaviors, do not change
				// Same argument set as the name trigger, with columnId "GroupActive", so sorting
				// by state also keeps the search, paging and selection state.
				var groupActiveOrderByTrigger = new MVCViewElementCallActionTrigger(){AreaName =  AREA_NAME, ControllerName =  "CategoriesGroupsManagementBulkAction", ActionName =  "ResultListOrderBy", UseAjax =  true, Arguments =  new MVCViewArgumentCollection(){new MVCViewArgument{Name = "columnId", Value = new MVCViewLiteralArgumentValue(){Value = "GroupActive"}},new MVCViewArgument{Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.AllWords2Search}},new MVCViewArgument{Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){Value = Model.PageNumber}}, new MVCViewArgument{Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.StartIdx }}, new MVCViewArgument{Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.EndIdx }}, new MVCViewArgument{Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){Value = Model.CurrentPagingStyle }}, new MVCViewArgument{Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){Value = Model.DisplayAdvancedParams }}, new MVCViewArgument{Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.OrderParam }}, new MVCViewArgument{Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchExecuted }}, new MVCViewArgument{Name = "Name", Value = new MVCViewLiteralArgumentValue(){Value = Model.SearchCriteria.Value.Name }}, new MVCViewArgument{Name = "Perspective", Value = new MVCViewLiteralArgumentValue(){Value = Model.CurrentPerspective }}, new MVCViewArgument{Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue(){GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true}}}};
				var tdGroupActiveHeaderColumn = new MVCViewGridHeaderColumn("Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdGroupActive")
				                                {
				                                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thGroupActive", 
				                                    Text = new StringValueWrapper("Active"), 
				                                    DisplayOrderBy = true, 
				                                    OrderByButton = new MVCViewButton(){Controller = this, Text = new StringValueWrapper("&nbsp;"), OnClick = {groupActiveOrderByTrigger}},
				                                    Width = new System.Web.UI.WebControls.Unit("10%") 
				                                };
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdGroupActiveHeaderColumn); // specific element, specific behaviors, do not change
				// The detail column has no resource key, no text and no sort button; it holds the
				// per-row detail link.
				var tdDetailColHeaderColumn = new MVCViewGridHeaderColumn(null)
				                              {
				                                  Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol", 
				                                  Text = new StringValueWrapper(string.Empty), 
				                                  DisplayOrderBy = false, 
				                                  Width = new System.Web.UI.WebControls.Unit("1%") // 1% / automatic, may change
				                              };
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdDetailColHeaderColumn); // specific element, specific behaviors, do not change

				// The sort argument is added after the header is built. The button's OnClick holds
				// this same trigger object, so the argument still reaches the click. Its value is
				// "Name" followed by what SwapSortOrder returns for the current order.
				groupNameOrderByTrigger.Arguments.Add (new MVCViewArgument{ Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Name" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}});
				// The button class shows the current name order: NameAscending gives
				// "OrderByButtonASC", NameDescending gives "OrderByButtonDESC", and any other
				// order, such as ActivationStateAscending, gives the plain "OrderByButton".
				if (Model.SearchCriteria.Value.OrderParam.Value == CategoriesGroupsSearchOrderParamDataContract.NameAscending)
				{
					tdGroupNameHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (Model.SearchCriteria.Value.OrderParam.Value == CategoriesGroupsSearchOrderParamDataContract.NameDescending)
				{
					tdGroupNameHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					tdGroupNameHeaderColumn.OrderByButton.CssClass = "OrderByButton";
				}
				// The active column's sort value uses the prefix "ActivationState", although its
				// trigger's columnId is "GroupActive".
				groupActiveOrderByTrigger.Arguments.Add (new MVCViewArgument{ Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "ActivationState" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}});
				// The same three-way choice as for the name column, keyed on the two
				// activation-state orders; a name order leaves this button plain.
				if (Model.SearchCriteria.Value.OrderParam.Value == CategoriesGroupsSearchOrderParamDataContract.ActivationStateAscending)
				{
					tdGroupActiveHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (Model.SearchCriteria.Value.OrderParam.Value == CategoriesGroupsSearchOrderParamDataContract.ActivationStateDescending)
				{
					tdGroupActiveHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					tdGroupActiveHeaderColumn.OrderByButton.CssClass = "OrderByButton";
				}
				// The delegate is called with a row index and one result item, and builds the
				// cells in header order: check, name, active, detail. Each cell's HeaderId equals
				// the Id of its header column, so cells and headers must be kept in step when
				// columns are added or reordered.
				MVCViewGridRowCreator<CategoriesGroupsSearchQueryResultSetModelValueNode> resultListRowCreator = new MVCViewGridRowCreator<CategoriesGroupsSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
				                  			{
				                  				var row = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null){Controller = this};
				                  				// A row copies the grid's visibility at the moment
				                  				// it is created, so a later change to the grid does
				                  				// not reach rows that already exist.
				                  				row.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
				                  				var tdCheck = new MVCViewGridColumn(row, null){Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck", CssClass = "GridSelectionCell"};
				                  				row.Columns.Add(tdCheck); // specific element, specific behaviors, do not change
				                  				// The Id gets the row index (row 3 gives
				                  				// "..._chkCheck_3"), so each Id is unique, while
				                  				// every row shares one Name so the posted values
				                  				// arrive together. A box is checked only when
				                  				// CategoriesGroupsSelected has a value containing
				                  				// this item's Id; with no selection value, every box
				                  				// starts unchecked.
				                  				var chkCheck = new MVCViewCheckBox(){Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_" + rowIdxResultList, IsVisible = BooleanValueWrapper.TRUE, Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck", IsChecked = Model.CategoriesGroupsSelected.HasValue && Model.CategoriesGroupsSelected.Value.Any(obj => (obj.Value).Equals((item.Value.Id).Value))}; chkCheck.Controller = this;
				                  				tdCheck.Elements.Add(chkCheck);
				                  				// The hidden field sits in the same cell and posts
				                  				// the item's Id under a Name shared by all rows, so
				                  				// each checkbox can be matched to the group it
				                  				// stands for.
				                  				var hdfRowValue = new MVCViewHidden(){Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_" + rowIdxResultList + "_chkCheck_hdfRowValue", Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue", Value = item.Value.Id}; hdfRowValue.Controller = this;
				                  				tdCheck.Elements.Add(hdfRowValue);
				                  				var tdGroupName = new MVCViewGridColumn(row, null){Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thGroupName", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thGroupName", Width = new System.Web.UI.WebControls.Unit("15%") /* 15% / automatic, may change */};
				                  				row.Columns.Add(tdGroupName); // specific element, specific behaviors, do not change
				                  				// The name, state and detail contents come from
				                  				// their own initializers, which get the cell, the
				                  				// item and the row index so their Ids can be made
				                  				// per row as well.
				                  				var groupNameMatchingResultName = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListGroupNameMatchingResultNameElement(tdGroupName, item, rowIdxResultList);
				                  				tdGroupName.Elements.Add(groupNameMatchingResultName);
				                  				var tdGroupActive = new MVCViewGridColumn(row, null){Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thGroupActive", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thGroupActive", Width = new System.Web.UI.WebControls.Unit("10%") /* 10% / automatic, may change */};
				                  				row.Columns.Add(tdGroupActive); // specific element, specific behaviors, do not change
				                  				var groupActiveMatchingResultState = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListGroupActiveMatchingResultStateElement(tdGroupActive, item, rowIdxResultList);
				                  				tdGroupActive.Elements.Add(groupActiveMatchingResultState);
				                  				var tdDetailCol = new MVCViewGridColumn(row, null){Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol", Width = new System.Web.UI.WebControls.Unit("1%") /* 1% / automatic, may change */};
				                  				row.Columns.Add(tdDetailCol); // specific element, specific behaviors, do not change
				                  				var detailColDetailColLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(tdDetailCol, item, rowIdxResultList);
				                  				tdDetailCol.Elements.Add(detailColDetailColLink);
				                  				return row;
				                  			});
				// The rows creator takes the MatchingResult node and the delegate above and
				// produces the grid's rows from the items of that collection node.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CategoriesGroupsSearchQueryResultSetModelValueNode, CategoriesGroupsSearchQueryResultSetModel>(Model.MatchingResult, resultListRowCreator);
				// The identifier is attached only when a result node exists and is enabled; a
				// disabled node keeps its NodeId unchanged.
				if (!ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
				{
				// The identifier's Name equals the grid's element Id, which ties the model node
				// back to this grid.
				var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListIdentifier = new MVCViewElementNodeIdentifier(Model.MatchingResult);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
				Model.MatchingResult.NodeId = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListIdentifier;
				}
			}
		}
	}
}
