/*
 * Builds, on the first call only, the grid that lists rule search results, and keeps it in a
 * controller field so that later calls do nothing. The grid reads its rows from
 * Model.MatchingResult and hides itself in custom search mode. When a result value exists, it also
 * gets two paginators that post back to ResultListGoToPage. It has five header columns, two of
 * them sortable through AJAX calls to ResultListOrderBy that carry the current search state. A row
 * creator builds five matching cells for each result item, filling each cell through a per-column
 * helper method.
 */
using System;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FormManagement;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	public abstract partial class TSARulesManagementControllerGenerated : CommunityManagementControllerBase<TSARulesManagementModel>
	{
		
		/// <summary>
		/// Builds nothing if the grid field is already set, so the header arguments and sort
		/// classes reflect the model as it was on the first call only.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			MVCViewGridRowCreator<TSARuleIndexedSearchQueryResultSetModelValueNode> resultListRowCreator = null;
			// This null check is the only guard against building the grid, and its paginators and
			// columns, a second time.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == (null))
			{
				// One empty wrapper instance serves as both HelpText and Title.
				StringValueWrapper defaultGridStringWrapper = new StringValueWrapper("");
				MVCViewGrid localField;
				localField = new MVCViewGrid("Community.Tsaproxy.TSARulesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
				{
					Controller = this, Id = ("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
					ValueNode = (() =>
					{
						// ValueNode is a delegate, so the grid reads Model.MatchingResult whenever
						// it needs the node rather than once here.
						return this.Model.MatchingResult;
					}), 
					IsVisible = (new DelegateValueWrapper<System.Nullable<System.Boolean>>(() =>
					{
						// Negates the custom search flag, so the grid is visible only when custom
						// search mode is off; this is evaluated lazily through the delegate
						// wrapper.
						return ((!(this.Model.CustomSearchMode).Value.Value));

					})), ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, HelpText = defaultGridStringWrapper, Title = defaultGridStringWrapper, TableCssClass = "FenlalioGrid", IsSelectable = false
				};
				// The field is set before the paginators are created, because each paginator
				// constructor and every later step reach the grid through this field.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = localField;
				// With no result value, the grid gets no paginators, no active paginator and no
				// change-paging-style button.
				if ((this.Model.MatchingResult).Value != (null))
				{
					MVCViewNumberedPaginatorGrid localField1;
					// Both paginators take the result's child node count and its has-more flag, so
					// they can page without loading every row.
					localField1 = new MVCViewNumberedPaginatorGrid((this.Model.MatchingResult).Value.ChildNodesCount, (this.Model.MatchingResult).Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					
					localField1.PostBackTrigger = new MVCViewElementPostBackTrigger();
					localField1.PostBackTrigger.AreaName = AREA_NAME;
					localField1.PostBackTrigger.ActionName = "ResultListGoToPage";
					localField1.PostBackTrigger.ControllerName = "TSARulesManagement";
					// The page-change arguments are gathered now, so they hold the view arguments
					// current at build time.
					localField1.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(localField1);
					MVCViewGradualBindPaginatorGrid localField2;
					// The gradual-bind paginator takes the same inputs and trigger target as the
					// numbered one; only the paging style differs.
					localField2 = new MVCViewGradualBindPaginatorGrid((this.Model.MatchingResult).Value.ChildNodesCount, (this.Model.MatchingResult).Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					
					localField2.PostBackTrigger = new MVCViewElementPostBackTrigger();
					localField2.PostBackTrigger.AreaName = AREA_NAME;
					localField2.PostBackTrigger.ActionName = "ResultListGoToPage";
					localField2.PostBackTrigger.ControllerName = "TSARulesManagement";
					localField2.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(localField2);
					// Both paginators stay in Paginators, but the gradual-bind one starts active.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = localField2;
					// The change-paging-style link is initialized before its field is handed to
					// the grid on the next line.
					this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}
				MVCViewGridHeaderColumn localField3;
				// The rule name header is sortable and 40% wide; its order button's text is a
				// non-breaking space, and its CSS class is chosen further down from the current
				// order.
				localField3 = new MVCViewGridHeaderColumn("Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRuleNameCol")
				{
					Id = ("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRuleNameCol"), 
					Text = (new StringValueWrapper("Rule Name")), DisplayOrderBy = (true), OrderByButton = new MVCViewButton()
					{
						Controller = this, Text = (new StringValueWrapper("&nbsp;"))
					}
				};
				MVCViewElementCallActionTrigger localField4;
				// The AJAX call to ResultListOrderBy carries the column id plus literal snapshots
				// of the search criteria, page number, index range, paging style and flags, so the
				// sort request repeats the current search.
				localField4 = new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME, ControllerName = "TSARulesManagement", ActionName = "ResultListOrderBy"
					, UseAjax = true
					, Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "columnId", Value = (new MVCViewLiteralArgumentValue() { Value = "RuleNameCol" }) }, new MVCViewArgument() { Name = "AllWords2Search", Value = (new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.AllWords2Search }) }, new MVCViewArgument() { Name = "PageNumber", Value = (new MVCViewLiteralArgumentValue() { Value = this.Model.PageNumber }) }, new MVCViewArgument() { Name = "StartIdx", Value = (new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.StartIdx }) }, new MVCViewArgument() { Name = "EndIdx", Value = (new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EndIdx }) }, new MVCViewArgument() { Name = "CurrentPagingStyle", Value = (new MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPagingStyle }) }, new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = (new MVCViewLiteralArgumentValue() { Value = this.Model.DisplayAdvancedParams }) }, new MVCViewArgument() { Name = "OrderParam", Value = (new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.OrderParam }) }, new MVCViewArgument() { Name = "SearchExecuted", Value = (new MVCViewLiteralArgumentValue() { Value = this.Model.SearchExecuted }) }, new MVCViewArgument() { Name = "Name", Value = (new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Name }) }, new MVCViewArgument() { Name = "Provider", Value = (new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Provider }) }, new MVCViewArgument() { Name = "EventUniqueId", Value = (new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EventUniqueId }) }
					)
				};
				// Clicking the rule name order button fires this call action trigger.
				localField3.OrderByButton.OnClick.Add(localField4);
				localField3.Width = new Unit("40%");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(localField3);
				MVCViewGridHeaderColumn localField5;
				// The provider header is 30% wide and not sortable, so it gets no order button and
				// no trigger.
				localField5 = new MVCViewGridHeaderColumn("Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProviderCol")
				{
					Id = ("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProviderCol"), 
					Text = (new StringValueWrapper("TS Provider"))
					, DisplayOrderBy = (false), Width = new Unit("30%")
				};
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(localField5);
				MVCViewGridHeaderColumn localField6;
				// The state header is 20% wide and sortable, and its button is set up like the
				// rule name button.
				localField6 = new MVCViewGridHeaderColumn("Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol")
				{
					Id = ("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol"), 
					Text = (new StringValueWrapper("State")), DisplayOrderBy = (true), OrderByButton = new MVCViewButton()
					{
						Controller = this, Text = (new StringValueWrapper("&nbsp;"))
					}
				};
				MVCViewElementCallActionTrigger localField7;
				// This call carries the same arguments as the rule name trigger except that
				// columnId is StateCol.
				localField7 = new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME, ControllerName = "TSARulesManagement", ActionName = "ResultListOrderBy"
					, UseAjax = true
					, Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "columnId", Value = (new MVCViewLiteralArgumentValue() { Value = "StateCol" }) }, new MVCViewArgument() { Name = "AllWords2Search", Value = (new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.AllWords2Search }) }, new MVCViewArgument() { Name = "PageNumber", Value = (new MVCViewLiteralArgumentValue() { Value = this.Model.PageNumber }) }, new MVCViewArgument() { Name = "StartIdx", Value = (new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.StartIdx }) }, new MVCViewArgument() { Name = "EndIdx", Value = (new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EndIdx }) }, new MVCViewArgument() { Name = "CurrentPagingStyle", Value = (new MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPagingStyle }) }, new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = (new MVCViewLiteralArgumentValue() { Value = this.Model.DisplayAdvancedParams }) }, new MVCViewArgument() { Name = "OrderParam", Value = (new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.OrderParam }) }, new MVCViewArgument() { Name = "SearchExecuted", Value = (new MVCViewLiteralArgumentValue() { Value = this.Model.SearchExecuted }) }, new MVCViewArgument() { Name = "Name", Value = (new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Name }) }, new MVCViewArgument() { Name = "Provider", Value = (new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Provider }) }, new MVCViewArgument() { Name = "EventUniqueId", Value = (new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EventUniqueId }) }
					)
				};
				localField6.OrderByButton.OnClick.Add(localField7);
				localField6.Width = new Unit("20%");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(localField6);
				MVCViewGridHeaderColumn localField8;
				// The edit and detail headers have no title and take 1% each; with the other
				// columns the widths add up to 40 + 30 + 20 + 1 + 1 = 92%.
				localField8 = new MVCViewGridHeaderColumn()
				{
					Id = ("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol")
					, Text = (new StringValueWrapper("")), DisplayOrderBy = (false), Width = new Unit("1%")
				};
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(localField8);
				MVCViewGridHeaderColumn localField9;
				localField9 = new MVCViewGridHeaderColumn()
				{
					Id = ("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol")
					, Text = (new StringValueWrapper("")), DisplayOrderBy = (false), Width = new Unit("1%")
				};
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(localField9);
				// A sort argument is added to the already built trigger. Its value is Name
				// followed by whatever SwapSortOrder returns for the current order parameter, so
				// the next click's sort depends on the present order.
				localField4.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = (new MVCViewLiteralArgumentValue() { Value = ("Name" + this.SwapSortOrder<AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)) }) });
				// The rule name button shows ASC or DESC styling only when the current order is on
				// name. For example, with STATE_ASC, the name button gets the neutral
				// OrderByButton class.
				if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleIndexedSearchOrderParamDataContract.NAME_ASC)
				{
					localField3.OrderByButton.CssClass = ("OrderByButtonASC");
				}
				else
				{
					if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleIndexedSearchOrderParamDataContract.NAME_DESC)
					{
						localField3.OrderByButton.CssClass = ("OrderByButtonDESC");
					}
					else
					{
						localField3.OrderByButton.CssClass = ("OrderByButton");
					}
				}
				
				// The state trigger sorts by the key ActivationState, not by its column id
				// StateCol.
				localField7.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = (new MVCViewLiteralArgumentValue() { Value = ("ActivationState" + this.SwapSortOrder<AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)) }) });
				// The state button mirrors the name button: with NAME_DESC it falls through to the
				// neutral class, and with STATE_ASC it gets OrderByButtonASC.
				if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleIndexedSearchOrderParamDataContract.STATE_ASC)
				{
					localField6.OrderByButton.CssClass = ("OrderByButtonASC");
				}
				else
				{
					if (this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleIndexedSearchOrderParamDataContract.STATE_DESC)
					{
						localField6.OrderByButton.CssClass = ("OrderByButtonDESC");
					}
					else
					{
						localField6.OrderByButton.CssClass = ("OrderByButton");
					}
				}
				
				if (resultListRowCreator == (null))
					resultListRowCreator = new MVCViewGridRowCreator<TSARuleIndexedSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
					{
						MVCViewGridRow gridRow;
						// Each row belongs to the grid, gets the item's index, and takes its
						// visibility from the grid's IsVisible.
						gridRow = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, (null))
						{
							Controller = this, IsVisible = (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible)
						};
						MVCViewGridColumn ruleNameColumn;
						ruleNameColumn = new MVCViewGridColumn(gridRow)
						{
							Id = ("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRuleNameCol")
							, Width = new Unit("40%"), HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRuleNameCol"
						};
						gridRow.Columns.Add(ruleNameColumn);
						MVCViewSpan ruleNameSpan;
						// Each column helper receives the cell, the item and the row index, and
						// returns the element that is added to that cell.
						ruleNameSpan = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRuleNameColMatchingResultNameElement(ruleNameColumn,item,rowIdxResultList);
						ruleNameColumn.Elements.Add(ruleNameSpan);
						MVCViewGridColumn providerColumn;
						providerColumn = new MVCViewGridColumn(gridRow)
						{
							Id = ("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thProviderCol")
							, Width = new Unit("30%"), HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProviderCol"
						};
						gridRow.Columns.Add(providerColumn);
						MVCViewSpan providerSpan;
						providerSpan = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProviderColMatchingResultProviderElement(providerColumn,item,rowIdxResultList);
						providerColumn.Elements.Add(providerSpan);
						MVCViewGridColumn stateColumn;
						stateColumn = new MVCViewGridColumn(gridRow)
						{
							Id = ("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol")
							, Width = new Unit("20%"), HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol"
						};
						gridRow.Columns.Add(stateColumn);
						MVCViewSpan stateSpan;
						stateSpan = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(stateColumn,item,rowIdxResultList);
						stateColumn.Elements.Add(stateSpan);
						MVCViewGridColumn editColumn;
						editColumn = new MVCViewGridColumn(gridRow)
						{
							Id = ("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol")
							, Width = new Unit("1%"), HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol"
						};
						gridRow.Columns.Add(editColumn);
						MVCViewLink editLink;
						// The edit and detail cells hold links instead of spans, and each link is
						// built by its own helper from the same three inputs.
						editLink = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(editColumn,item,rowIdxResultList);
						editColumn.Elements.Add(editLink);
						MVCViewGridColumn detailColumn;
						detailColumn = new MVCViewGridColumn(gridRow)
						{
							Id = ("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol")
							, Width = new Unit("1%"), HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol"
						};
						gridRow.Columns.Add(detailColumn);
						MVCViewLink detailLink;
						detailLink = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(detailColumn,item,rowIdxResultList);
						detailColumn.Elements.Add(detailLink);
						return gridRow;
					});
				MVCViewGridRowCreator <TSARuleIndexedSearchQueryResultSetModelValueNode> localField10;
				localField10 = resultListRowCreator;
				// The collection rows creator pairs the MatchingResult node with the per-item
				// lambda; here the node is passed directly rather than through a delegate.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryResultSetModelValueNode, AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchQueryResultSetModel>(this.Model.MatchingResult, localField10);
				
				// A node identifier is attached only when MatchingResult exists and is enabled; it
				// takes the grid's Id as its name, which ties the model node to this grid element.
				if (!object.ReferenceEquals(this.Model.MatchingResult, (null)) && this.Model.MatchingResult.IsEnabled)
				{
					MVCViewElementNodeIdentifier localField11;
					localField11 = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
					localField11.Name = ("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
					this.Model.MatchingResult.NodeId = localField11;
				}
			}
		}
	}
}
