/*
 * Builds the evaluation sheet result-list grid once and stores it in a controller field, so later
 * calls reuse that first instance and ignore any model changes made since. The grid reads its rows
 * from the model's matching result and is shown only outside custom search mode. When a result
 * value exists it gets two paginators that post back to the page-change action. It has three
 * sortable header columns whose AJAX order-by triggers carry the whole current search state plus a
 * sort key, and two narrow unsortable columns. A row creator builds five cells per result item by
 * handing each cell to its own initializer method.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region Using Directives
	
	using System.Web.UI.WebControls;
	
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Config;
	using Fenlalio.CommonLibrary.MvcLib.Enums;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Notifications;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
	using AlneDex.BLTemplate.Mvc.Tendering;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	
	#endregion
	
	public abstract partial class EvaluationSheetManagementControllerGenerated : BusinessLineManagementControllerBase<EvaluationSheetManagementModel>
	{
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			// The null check makes the method idempotent: only the first call builds the grid.
			// Paginators, sort arguments and button CSS classes therefore reflect the model as it
			// stood on that first call.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{
				// One empty wrapper instance is shared by HelpText and Title, so both start out as
				// the same object.
				StringValueWrapper svw = new StringValueWrapper(""); 
				// The local alias refers to this controller itself, so assigning the field through
				// it is the same as assigning it through this.
				EvaluationSheetManagementControllerGenerated controller = this;
				MVCViewGrid accessTarget6 = new MVCViewGrid("BusinessLine.Tendering.EvaluationSheetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
				accessTarget6.Controller = this;
				accessTarget6.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
				// The lambda reads Model.MatchingResult each time the grid asks for its value node
				// rather than binding the node now. This differs from the rows creator further
				// down, which is handed the node object read at build time.
				accessTarget6.ValueNode = () => Model.MatchingResult;
				// Visibility is a delegate evaluated whenever it is read, so the grid follows the
				// model's custom search flag. It is visible only while that flag's value is false.
				accessTarget6.IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value);
				// The parent cell field is read at this moment. If that element has not been
				// initialized yet, the grid's ParentElement stays null.
				accessTarget6.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
				accessTarget6.HelpText = svw;
				accessTarget6.Title = svw;
				accessTarget6.TableCssClass = "VortalGrid";
				accessTarget6.IsSelectable = false;
				// The field is assigned before the paginators are created, because both paginator
				// constructors and the Paginators and ChangePagingStyleButton assignments below
				// read it. Assigning it later would hand the paginators a null grid.
				controller._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = accessTarget6;
				// With no result value the grid gets no paginators, no active paginator and no
				// paging-style button. Header columns and the row creator are still built below.
				if (this.Model.MatchingResult.Value != null)
				{
					// The numbered paginator receives the child node count and the has-more flag
					// as they are at build time, along with the grid it pages.
					MVCViewNumberedPaginatorGrid accessTarget7 = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					accessTarget7.PostBackTrigger = new MVCViewElementPostBackTrigger();
					accessTarget7.PostBackTrigger.AreaName = AREA_NAME;
					accessTarget7.PostBackTrigger.ActionName = "ResultListGoToPage";
					accessTarget7.PostBackTrigger.ControllerName = "EvaluationSheetManagement";
					// The view arguments are fetched separately for each paginator, both at build
					// time. Both paginators post back to the same page-change action.
					accessTarget7.PostBackTrigger.Arguments = GetAllMvcViewArguments(); 
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(accessTarget7);
					// The gradual-bind paginator gets the same count, has-more flag and grid as
					// the numbered one. Only its postback trigger object is separate.
					MVCViewGradualBindPaginatorGrid accessTarget8 = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					accessTarget8.PostBackTrigger = new MVCViewElementPostBackTrigger();
					accessTarget8.PostBackTrigger.AreaName = AREA_NAME;
					accessTarget8.PostBackTrigger.ActionName = "ResultListGoToPage";
					accessTarget8.PostBackTrigger.ControllerName = "EvaluationSheetManagement";
					accessTarget8.PostBackTrigger.Arguments = GetAllMvcViewArguments(); 
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(accessTarget8);
					// Of the two registered paginators, the gradual-bind one is made active here.
					// The numbered one remains in the Paginators collection.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = accessTarget8;
					// This initializer runs before the assignment on the next line, which reads
					// the paging-style link field.
					InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}
				// The localization key uses "td" while the Id uses "th". Row cells later point
				// their HeaderId at the "th" Id, so that Id is the value that links each cell to
				// its header.
				MVCViewGridHeaderColumn accessTarget9 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationSheetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol");
				accessTarget9.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol";
				accessTarget9.Text = new StringValueWrapper("Evaluation Unique Identifier");
				accessTarget9.DisplayOrderBy = true;
				// The order-by button is built with a null key and only a non-breaking space as
				// text. Its ascending, descending or neutral look comes solely from the CssClass
				// chosen after all columns are added.
				accessTarget9.OrderByButton = new MVCViewButton(null);
				accessTarget9.OrderByButton.Controller = this;
				accessTarget9.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				// The trigger calls the order-by action over AJAX instead of a full postback.
				MVCViewElementCallActionTrigger trigger71 = new MVCViewElementCallActionTrigger();
				trigger71.AreaName = AREA_NAME;
				trigger71.ControllerName = "EvaluationSheetManagement";
				trigger71.ActionName = "ResultListOrderBy";
				trigger71.UseAjax = true;
				// This alias is the same object as trigger71. The extra sort argument added
				// through trigger71 after the columns are built therefore lands in the argument
				// collection assigned through this alias.
				MVCViewElementCallActionTrigger accessTarget73 = trigger71;
				// The columnId literal tells the order-by action which header was clicked, here
				// "UniqueIdentifierCol".
				MVCViewArgument accessTarget75 = new MVCViewArgument();
				accessTarget75.Name = "columnId";
				accessTarget75.Value = new MVCViewLiteralArgumentValue { Value = "UniqueIdentifierCol" };
				MVCViewArgument accessTarget76 = new MVCViewArgument();
				accessTarget76.Name = "DocUniqueIdentifier";
				// The following arguments pass the document identifier, the page state and every
				// search criterion so the order-by action can rerun the same search. Each literal
				// holds the model member read at this moment.
				accessTarget76.Value = new MVCViewLiteralArgumentValue { Value = this.Model.DocUniqueIdentifier };
				MVCViewArgument accessTarget77 = new MVCViewArgument();
				accessTarget77.Name = "AllWords2Search";
				accessTarget77.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.AllWords2Search };
				MVCViewArgument accessTarget78 = new MVCViewArgument();
				accessTarget78.Name = "PageNumber";
				accessTarget78.Value = new MVCViewLiteralArgumentValue { Value = this.Model.PageNumber };
				MVCViewArgument accessTarget79 = new MVCViewArgument();
				accessTarget79.Name = "StartIdx";
				accessTarget79.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.StartIdx };
				MVCViewArgument accessTarget80 = new MVCViewArgument();
				accessTarget80.Name = "EndIdx";
				accessTarget80.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.EndIdx };
				MVCViewArgument accessTarget81 = new MVCViewArgument();
				accessTarget81.Name = "CurrentPagingStyle";
				accessTarget81.Value = new MVCViewLiteralArgumentValue { Value = this.Model.CurrentPagingStyle };
				MVCViewArgument accessTarget82 = new MVCViewArgument();
				accessTarget82.Name = "DisplayAdvancedParams";
				accessTarget82.Value = new MVCViewLiteralArgumentValue { Value = this.Model.DisplayAdvancedParams };
				MVCViewArgument accessTarget83 = new MVCViewArgument();
				accessTarget83.Name = "OrderParam";
				accessTarget83.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.OrderParam };
				MVCViewArgument accessTarget84 = new MVCViewArgument();
				accessTarget84.Name = "SearchExecuted";
				accessTarget84.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchExecuted };
				MVCViewArgument accessTarget85 = new MVCViewArgument();
				accessTarget85.Name = "UniqueIdentifier";
				accessTarget85.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.UniqueIdentifier };
				MVCViewArgument accessTarget86 = new MVCViewArgument();
				accessTarget86.Name = "Name";
				accessTarget86.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Name };
				MVCViewArgument accessTarget87 = new MVCViewArgument();
				accessTarget87.Name = "CreateDateFrom";
				accessTarget87.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.CreateDateFrom };
				MVCViewArgument accessTarget88 = new MVCViewArgument();
				accessTarget88.Name = "CreateDateTo";
				accessTarget88.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.CreateDateTo };
				// The column starts with fourteen arguments in this order. Appending the sort
				// argument later brings it to fifteen.
				accessTarget73.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {accessTarget75, accessTarget76, accessTarget77, accessTarget78, accessTarget79, accessTarget80, accessTarget81, accessTarget82, accessTarget83, accessTarget84, accessTarget85, accessTarget86, accessTarget87, accessTarget88});
				accessTarget9.OrderByButton.OnClick.Add(accessTarget73);
				// Across the five columns the widths add up to 62%: three at 20% and two at 1%.
				accessTarget9.Width = new Unit("20%");
				accessTarget6.HeaderColumns.Add(accessTarget9);
				// The name column repeats the same trigger and argument pattern. Only the Id,
				// text, localization key and the columnId value "NameCol" differ.
				MVCViewGridHeaderColumn accessTarget10 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationSheetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
				accessTarget10.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
				accessTarget10.Text = new StringValueWrapper("Evaluation Name");
				accessTarget10.DisplayOrderBy = true;
				accessTarget10.OrderByButton = new MVCViewButton(null);
				accessTarget10.OrderByButton.Controller = this;
				accessTarget10.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				// A separate trigger instance per column keeps each column's columnId and sort
				// arguments apart.
				MVCViewElementCallActionTrigger trigger72 = new MVCViewElementCallActionTrigger();
				trigger72.AreaName = AREA_NAME;
				trigger72.ControllerName = "EvaluationSheetManagement";
				trigger72.ActionName = "ResultListOrderBy";
				trigger72.UseAjax = true;
				MVCViewElementCallActionTrigger accessTarget89 = trigger72;
				MVCViewArgument accessTarget90 = new MVCViewArgument();
				accessTarget90.Name = "columnId";
				accessTarget90.Value = new MVCViewLiteralArgumentValue { Value = "NameCol" };
				MVCViewArgument accessTarget91 = new MVCViewArgument();
				accessTarget91.Name = "DocUniqueIdentifier";
				accessTarget91.Value = new MVCViewLiteralArgumentValue { Value = this.Model.DocUniqueIdentifier };
				MVCViewArgument accessTarget92 = new MVCViewArgument();
				accessTarget92.Name = "AllWords2Search";
				accessTarget92.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.AllWords2Search };
				MVCViewArgument accessTarget93 = new MVCViewArgument();
				accessTarget93.Name = "PageNumber";
				accessTarget93.Value = new MVCViewLiteralArgumentValue { Value = this.Model.PageNumber };
				MVCViewArgument accessTarget94 = new MVCViewArgument();
				accessTarget94.Name = "StartIdx";
				accessTarget94.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.StartIdx };
				MVCViewArgument accessTarget95 = new MVCViewArgument();
				accessTarget95.Name = "EndIdx";
				accessTarget95.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.EndIdx };
				MVCViewArgument accessTarget96 = new MVCViewArgument();
				accessTarget96.Name = "CurrentPagingStyle";
				accessTarget96.Value = new MVCViewLiteralArgumentValue { Value = this.Model.CurrentPagingStyle };
				MVCViewArgument accessTarget97 = new MVCViewArgument();
				accessTarget97.Name = "DisplayAdvancedParams";
				accessTarget97.Value = new MVCViewLiteralArgumentValue { Value = this.Model.DisplayAdvancedParams };
				MVCViewArgument accessTarget98 = new MVCViewArgument();
				accessTarget98.Name = "OrderParam";
				accessTarget98.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.OrderParam };
				MVCViewArgument accessTarget99 = new MVCViewArgument();
				accessTarget99.Name = "SearchExecuted";
				accessTarget99.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchExecuted };
				MVCViewArgument accessTarget100 = new MVCViewArgument();
				accessTarget100.Name = "UniqueIdentifier";
				accessTarget100.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.UniqueIdentifier };
				MVCViewArgument accessTarget101 = new MVCViewArgument();
				accessTarget101.Name = "Name";
				accessTarget101.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Name };
				MVCViewArgument accessTarget102 = new MVCViewArgument();
				accessTarget102.Name = "CreateDateFrom";
				accessTarget102.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.CreateDateFrom };
				MVCViewArgument accessTarget103 = new MVCViewArgument();
				accessTarget103.Name = "CreateDateTo";
				accessTarget103.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.CreateDateTo };
				accessTarget89.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {accessTarget90, accessTarget91, accessTarget92, accessTarget93, accessTarget94, accessTarget95, accessTarget96, accessTarget97, accessTarget98, accessTarget99, accessTarget100, accessTarget101, accessTarget102, accessTarget103});
				accessTarget10.OrderByButton.OnClick.Add(accessTarget89);
				accessTarget10.Width = new Unit("20%");
				accessTarget6.HeaderColumns.Add(accessTarget10);
				// The state column's header text and its later sort key prefix are both
				// "BaseState", while its columnId is "StateCol".
				MVCViewGridHeaderColumn accessTarget11 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationSheetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
				accessTarget11.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
				accessTarget11.Text = new StringValueWrapper("BaseState");
				accessTarget11.DisplayOrderBy = true;
				accessTarget11.OrderByButton = new MVCViewButton(null);
				accessTarget11.OrderByButton.Controller = this;
				accessTarget11.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				// This third trigger follows the same pattern, so all three sortable headers call
				// the same order-by action with the same search-state arguments.
				MVCViewElementCallActionTrigger trigger73 = new MVCViewElementCallActionTrigger();
				trigger73.AreaName = AREA_NAME;
				trigger73.ControllerName = "EvaluationSheetManagement";
				trigger73.ActionName = "ResultListOrderBy";
				trigger73.UseAjax = true;
				MVCViewElementCallActionTrigger accessTarget104 = trigger73;
				MVCViewArgument accessTarget105 = new MVCViewArgument();
				accessTarget105.Name = "columnId";
				accessTarget105.Value = new MVCViewLiteralArgumentValue { Value = "StateCol" };
				MVCViewArgument accessTarget106 = new MVCViewArgument();
				accessTarget106.Name = "DocUniqueIdentifier";
				accessTarget106.Value = new MVCViewLiteralArgumentValue { Value = this.Model.DocUniqueIdentifier };
				MVCViewArgument accessTarget107 = new MVCViewArgument();
				accessTarget107.Name = "AllWords2Search";
				accessTarget107.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.AllWords2Search };
				MVCViewArgument accessTarget108 = new MVCViewArgument();
				accessTarget108.Name = "PageNumber";
				accessTarget108.Value = new MVCViewLiteralArgumentValue { Value = this.Model.PageNumber };
				MVCViewArgument accessTarget109 = new MVCViewArgument();
				accessTarget109.Name = "StartIdx";
				accessTarget109.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.StartIdx };
				MVCViewArgument accessTarget110 = new MVCViewArgument();
				accessTarget110.Name = "EndIdx";
				accessTarget110.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.EndIdx };
				MVCViewArgument accessTarget111 = new MVCViewArgument();
				accessTarget111.Name = "CurrentPagingStyle";
				accessTarget111.Value = new MVCViewLiteralArgumentValue { Value = this.Model.CurrentPagingStyle };
				MVCViewArgument accessTarget112 = new MVCViewArgument();
				accessTarget112.Name = "DisplayAdvancedParams";
				accessTarget112.Value = new MVCViewLiteralArgumentValue { Value = this.Model.DisplayAdvancedParams };
				MVCViewArgument accessTarget113 = new MVCViewArgument();
				accessTarget113.Name = "OrderParam";
				accessTarget113.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.OrderParam };
				MVCViewArgument accessTarget114 = new MVCViewArgument();
				accessTarget114.Name = "SearchExecuted";
				accessTarget114.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchExecuted };
				MVCViewArgument accessTarget115 = new MVCViewArgument();
				accessTarget115.Name = "UniqueIdentifier";
				accessTarget115.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.UniqueIdentifier };
				MVCViewArgument accessTarget116 = new MVCViewArgument();
				accessTarget116.Name = "Name";
				accessTarget116.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Name };
				MVCViewArgument accessTarget117 = new MVCViewArgument();
				accessTarget117.Name = "CreateDateFrom";
				accessTarget117.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.CreateDateFrom };
				MVCViewArgument accessTarget118 = new MVCViewArgument();
				accessTarget118.Name = "CreateDateTo";
				accessTarget118.Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.CreateDateTo };
				accessTarget104.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {accessTarget105, accessTarget106, accessTarget107, accessTarget108, accessTarget109, accessTarget110, accessTarget111, accessTarget112, accessTarget113, accessTarget114, accessTarget115, accessTarget116, accessTarget117, accessTarget118});
				accessTarget11.OrderByButton.OnClick.Add(accessTarget104);
				accessTarget11.Width = new Unit("20%");
				accessTarget6.HeaderColumns.Add(accessTarget11);
				// The edit column has a null localization key and no order-by button, so clicking
				// its header does nothing.
				MVCViewGridHeaderColumn accessTarget12 = new MVCViewGridHeaderColumn(null);
				accessTarget12.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
				accessTarget12.Text = new StringValueWrapper("");
				accessTarget12.DisplayOrderBy = false;
				accessTarget12.Width = new Unit("1%");
				accessTarget6.HeaderColumns.Add(accessTarget12);
				// The view column mirrors the edit column: empty text, no sorting, 1% width.
				MVCViewGridHeaderColumn accessTarget13 = new MVCViewGridHeaderColumn(null);
				accessTarget13.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
				accessTarget13.Text = new StringValueWrapper("");
				accessTarget13.DisplayOrderBy = false;
				accessTarget13.Width = new Unit("1%");
				accessTarget6.HeaderColumns.Add(accessTarget13);
				// The sort value is the column prefix joined to SwapSortOrder of the current
				// order, and the same current order is passed for every column. With Name
				// ascending as the current order, for example, all three columns receive the same
				// suffix after their own prefix.
				trigger71.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "UniqueIdentifier" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });
				// The button class is "OrderByButtonASC" or "OrderByButtonDESC" only when the
				// current order is on this column. Any other order gives the neutral class, so at
				// most one header shows a direction. For example, with NameDesc the three headers
				// get neutral, DESC and neutral.
				if (this.Model.SearchCriteria.Value.OrderParam.Value == EvaluationSheetIndexedSearchOrderParamDataContract.UniqueIdentifierAsc)
				{
					accessTarget9.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (this.Model.SearchCriteria.Value.OrderParam.Value == EvaluationSheetIndexedSearchOrderParamDataContract.UniqueIdentifierDesc)
				{
					accessTarget9.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					accessTarget9.OrderByButton.CssClass = "OrderByButton";
				}
				// This pairs the name column's sort argument with the same class selection based
				// on NameAsc and NameDesc.
				trigger72.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "Name" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });
				if (this.Model.SearchCriteria.Value.OrderParam.Value == EvaluationSheetIndexedSearchOrderParamDataContract.NameAsc)
				{
					accessTarget10.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (this.Model.SearchCriteria.Value.OrderParam.Value == EvaluationSheetIndexedSearchOrderParamDataContract.NameDesc)
				{
					accessTarget10.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					accessTarget10.OrderByButton.CssClass = "OrderByButton";
				}
				// This pairs the state column's sort argument with the same class selection, keyed
				// on BaseStateAsc and BaseStateDesc.
				trigger73.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "BaseState" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });
				if (this.Model.SearchCriteria.Value.OrderParam.Value == EvaluationSheetIndexedSearchOrderParamDataContract.BaseStateAsc)
				{
					accessTarget11.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (this.Model.SearchCriteria.Value.OrderParam.Value == EvaluationSheetIndexedSearchOrderParamDataContract.BaseStateDesc)
				{
					accessTarget11.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					accessTarget11.OrderByButton.CssClass = "OrderByButton";
				}
				// The lambda runs once per result item and gets the row index and the item. It
				// builds a row whose five cells follow the header order: identifier, name, state,
				// edit, view.
				MVCViewGridRowCreator<EvaluationSheetIndexedSearchQueryResultSetModelValueNode> accessTarget14 = new MVCViewGridRowCreator<EvaluationSheetIndexedSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
				{
					// The row is created with the grid field as it is when the row is built, not
					// when this lambda is defined.
					MVCViewGridRow accessTarget53 = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
					accessTarget53.Controller = this;
					MVCViewGridRow accessTarget54 = accessTarget53; 
					// Each row takes the grid's IsVisible wrapper, so rows follow the same
					// visibility as the grid.
					accessTarget54.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible; 
					MVCViewGridColumn accessTarget55 = new MVCViewGridColumn(
						accessTarget54, null);
					// Cell Ids insert "td" after the grid Id, while HeaderId repeats the header
					// column's Id exactly. Each cell's width matches its header's width.
					accessTarget55.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thUniqueIdentifierCol";
					accessTarget55.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol";
					accessTarget55.Width = new Unit("20%");
					accessTarget54.Columns.Add(accessTarget55);
					// The cell content comes from a per-cell initializer that receives the cell,
					// the item and the row index. The returned span is then added to the cell.
					MVCViewSpan accessTarget57 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElement(accessTarget55, item, rowIdxResultList);
					accessTarget55.Elements.Add(accessTarget57);
					MVCViewGridColumn accessTarget58 = new MVCViewGridColumn(
						accessTarget54, null);
					accessTarget58.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
					accessTarget58.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
					accessTarget58.Width = new Unit("20%");
					accessTarget54.Columns.Add(accessTarget58);
					// The name cell content is built the same way from the current item.
					MVCViewSpan accessTarget60 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(accessTarget58, item, rowIdxResultList);
					accessTarget58.Elements.Add(accessTarget60);
					MVCViewGridColumn accessTarget61 = new MVCViewGridColumn(
						accessTarget54, null);
					accessTarget61.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
					accessTarget61.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
					accessTarget61.Width = new Unit("20%");
					accessTarget54.Columns.Add(accessTarget61);
					// The state cell shows the item's base state through its own span initializer.
					MVCViewSpan accessTarget63 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultBaseStateElement(accessTarget61, item, rowIdxResultList);
					accessTarget61.Elements.Add(accessTarget63);
					MVCViewGridColumn accessTarget64 = new MVCViewGridColumn(
						accessTarget54, null);
					accessTarget64.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
					accessTarget64.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
					accessTarget64.Width = new Unit("1%");
					accessTarget54.Columns.Add(accessTarget64);
					// The edit cell holds a link built for this item and row index.
					MVCViewLink accessTarget66 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(accessTarget64, item, rowIdxResultList);
					accessTarget64.Elements.Add(accessTarget66);
					MVCViewGridColumn accessTarget67 = new MVCViewGridColumn(
						accessTarget54, null);
					accessTarget67.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thViewCol";
					accessTarget67.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
					accessTarget67.Width = new Unit("1%");
					accessTarget54.Columns.Add(accessTarget67);
					// The view cell holds a link built the same way for this item and row index.
					MVCViewLink accessTarget69 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(accessTarget67, item, rowIdxResultList);
					accessTarget67.Elements.Add(accessTarget69);
					// The returned row is the same object built through the alias used above.
					return accessTarget53;
				});
				// The rows creator is handed the matching result node object read now, together
				// with the per-item row creator defined above.
				IMVCViewGridRowsCreator accessTarget15 = new MVCViewGridCollectionValueNodeRowsCreator<EvaluationSheetIndexedSearchQueryResultSetModelValueNode, EvaluationSheetIndexedSearchQueryResultSetModel>(Model.MatchingResult, accessTarget14);
				controller._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = accessTarget15; 
				// A node identifier is attached only when the matching result exists and is
				// enabled. Its name is the same string as the grid's Id.
				if (!object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.MatchingResult);
					nodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					Model.MatchingResult.NodeId = nodeIdentifier;
				}
			}
		}
	}
}
