/*
 * Builds, once and on demand, the multi-select result grid of the bulk IP management page, bound
 * to Model.MatchingResult. When results exist, the grid gets two paginators. It gets a checkbox
 * column plus IP, Name and registered-date columns, and only the IP header can re-sort, through an
 * Ajax action that resends the current search state and row selection. Rows are not built here
 * directly: a row creator, run per result item, marks each checkbox from Model.AdminIpsSelected,
 * keeps the item's Id in a hidden field and delegates the three data cells to other initializer
 * methods. Last, the result node is tagged with an identifier named after the grid.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using MetaModels = Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
public abstract partial class AdminIpsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdminIpsManagementBulkActionModel>
{
	public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
	{
		// The whole build is guarded by the field being null, so later calls reuse the existing
		// grid; to rebuild it with new model state the field has to be cleared first.
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
		{
			// One wrapper instance serves as both HelpText and Title below.
			var StringValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Users.AdminIpsManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
			{
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
				ValueNode = () => Model.MatchingResult,
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
				HelpText = StringValue,
				Title = StringValue,
				TableCssClass = "FenlalioGrid",
				IsSelectable = true,
				IsMultiSelection = true,
			};
			// Paging controls are added only when the result node holds a value, since both
			// paginators are sized from its child count and more-children flag.
			if (Model.MatchingResult.Value != null)
			{
				// Numbered-page paginator; like the one below, it posts back to ResultListGoToPage
				// carrying every current view argument.
				var Paginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
				{
					PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
					{
									AreaName = AREA_NAME,
									ActionName = "ResultListGoToPage",
									ControllerName = "AdminIpsManagementBulkAction",
									Arguments = GetAllMvcViewArguments()
					},
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(Paginator);
				// Second paginator over the same count and flag; it is added after the numbered
				// one and then made the active paginator, so it is the style shown by default.
				var PaginatorSelector = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
				{
					PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
					{
									AreaName = AREA_NAME,
									ActionName = "ResultListGoToPage",
									ControllerName = "AdminIpsManagementBulkAction",
									Arguments = GetAllMvcViewArguments()
					},
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(PaginatorSelector);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = PaginatorSelector;
				// The change-paging-style link is initialized before its field is read on the next
				// line and assigned to the grid as the toggle between the two paginators.
				InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
			}
			// Unlabeled, non-sortable header for the selection checkboxes; rows point back to it
			// through its thCheck id.
			var _gridCheckHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn")
			{
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
				Text = new StringValueWrapper(string.Empty),
				DisplayOrderBy = false,
				Width = new Unit("5%"),
			};
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_gridCheckHeaderColumn);
			// IP is the only header with DisplayOrderBy set, so it alone gets an order-by button,
			// which shows a non-breaking space as its text.
			var _gridIPColHeaderColumn = new MVCViewGridHeaderColumn("Community.Users.AdminIpsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIPCol")
			{
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIPCol",
				Text = new StringValueWrapper("IP"),
				DisplayOrderBy = true,
				OrderByButton = new MVCViewButton(null)
				{
					Controller = this,
					Text = new StringValueWrapper("&nbsp;"),
				},
				Width = new Unit("30%"),
			};
			// Clicking the IP header calls ResultListOrderBy over Ajax with columnId "IPCol". It
			// resends the search words, page, index range, paging style, advanced-params flag,
			// order, executed flag, IP filter and perspective from the model. A selection argument
			// names the grid so the checked rows travel with the sort request.
			var _gridIPColHeaderColumnCallActionTrigger = new MVCViewElementCallActionTrigger()
			{
					AreaName = AREA_NAME,
					ControllerName = "AdminIpsManagementBulkAction",
					ActionName = "ResultListOrderBy",
					UseAjax = true,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument()
						{
							Name="columnId",
							Value = new MVCViewLiteralArgumentValue {Value = "IPCol"}
						},
						new MVCViewArgument()
						{
							Name="AllWords2Search",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.AllWords2Search}
						},
						new MVCViewArgument()
						{
							Name="PageNumber",
							Value = new MVCViewLiteralArgumentValue {Value = Model.PageNumber}
						},
						new MVCViewArgument()
						{
							Name="StartIdx",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.StartIdx}
						},
						new MVCViewArgument()
						{
							Name="EndIdx",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.EndIdx}
						},
						new MVCViewArgument()
						{
							Name="CurrentPagingStyle",
							Value = new MVCViewLiteralArgumentValue {Value = Model.CurrentPagingStyle}
						},
						new MVCViewArgument()
						{
							Name="DisplayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue {Value = Model.DisplayAdvancedParams}
						},
						new MVCViewArgument()
						{
							Name="OrderParam",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.OrderParam}
						},
						new MVCViewArgument()
						{
							Name="SearchExecuted",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchExecuted}
						},
						new MVCViewArgument()
						{
							Name="IP",
							Value = new MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.IP}
						},
						new MVCViewArgument()
						{
							Name="Perspective",
							Value = new MVCViewLiteralArgumentValue {Value = Model.CurrentPerspective}
						},
						new MVCViewArgument()
						{
							Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
							Value = new MVCViewSelectionArgumentValue
							{
								GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
								MultiSelection = true
							}
						}
					)
			};
			_gridIPColHeaderColumn.OrderByButton.OnClick.Add(_gridIPColHeaderColumnCallActionTrigger);
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_gridIPColHeaderColumn);
			var _gridNameColHeaderColumn = new MVCViewGridHeaderColumn("Community.Users.AdminIpsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol")
			{
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
				Text = new StringValueWrapper("Name"),
				DisplayOrderBy = false,
				Width = new Unit("40%"),
			};
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_gridNameColHeaderColumn);
			var _gridVersionDateColHeaderColumn = new MVCViewGridHeaderColumn("Community.Users.AdminIpsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol")
			{
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionDateCol",
				Text = new StringValueWrapper("Registered Date and Time"),
				DisplayOrderBy = false,
				Width = new Unit("30%"),
			};
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_gridVersionDateColHeaderColumn);
			// The sort argument is appended after the collection is built: "IP" followed by
			// whatever SwapSortOrder returns for the current order, so each click requests the
			// order opposite to the current one.
			_gridIPColHeaderColumnCallActionTrigger.Arguments.Add(new MVCViewArgument()
			{
				Name = "sort",
				Value = new MVCViewLiteralArgumentValue { Value = "IP" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) }
			});
			// The button's CSS shows the current direction: IPAsc gives OrderByButtonASC, IPDesc
			// gives OrderByButtonDESC, and any other order (sorting by something other than IP)
			// gives the neutral OrderByButton.
			if (Model.SearchCriteria.Value.OrderParam.Value == AdminIpsSearchOrderParamDataContract.IPAsc)
			{
				_gridIPColHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
			}
			else if (Model.SearchCriteria.Value.OrderParam.Value == AdminIpsSearchOrderParamDataContract.IPDesc)
			{
				_gridIPColHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
			}
			else
			{
				_gridIPColHeaderColumn.OrderByButton.CssClass = "OrderByButton";
			}
			// Called per result item with its row index; the index keeps element ids unique across
			// rows.
			var RowCreator = new MVCViewGridRowCreator<AdminIpsSearchQueryResultSetModelValueNode>
			((rowIdxResultList, item)
			=>
			{
				// The row copies the grid's visibility as it is when the row is created.
				var Row = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList)
				{
					Controller = this,
					IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible
				};
				var CheckCell = new MVCViewGridColumn(Row)
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck",
					HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
					CssClass = "GridSelectionCell",
				};
				Row.Columns.Add(CheckCell);
				// Every checkbox shares one Name, so all checked boxes post under a single field,
				// while the Id gets the row index appended, e.g. row 3 gives "..._chkCheck_3". It
				// starts checked only when AdminIpsSelected has a value and one of its entries
				// equals this item's Id; with no selection, every box is unchecked.
				var CheckFormElement = new MVCViewCheckBox(null)
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_" + rowIdxResultList,
					IsVisible = BooleanValueWrapper.TRUE,
					Name="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck",
					IsChecked = Model.AdminIpsSelected.HasValue && Model.AdminIpsSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)),
					Controller = this
				};
				CheckCell.Elements.Add(CheckFormElement);
				// The hidden field also shares one Name across rows and holds the item's Id, so
				// the posted form pairs rows with the Ids they stand for.
				var CheckHiddenFormElement = new MVCViewHidden(null)
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_" + rowIdxResultList + "_chkCheck_hdfRowValue",
					Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue",
					Value = item.Value.Id,
					Controller = this
				};
				CheckCell.Elements.Add(CheckHiddenFormElement);
				var IPColCell = new MVCViewGridColumn(Row)
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thIPCol",
					HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIPCol",
					Width = new Unit("30%"),
				};
				Row.Columns.Add(IPColCell);
				// The IP, Name and date cells are filled by separate initializer methods that get
				// the cell, the item and the row index, and return the element to place in the
				// cell.
				var IPCol = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIPColMatchingResultIPElement(IPColCell, item, rowIdxResultList);
				IPColCell.Elements.Add(IPCol);
				var NameColCell = new MVCViewGridColumn(Row)
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol",
					HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
					Width = new Unit("40%"),
				};
				Row.Columns.Add(NameColCell);
				var NameCol = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(NameColCell, item, rowIdxResultList);
				NameColCell.Elements.Add(NameCol);
				var VersionDateColCell = new MVCViewGridColumn(Row)
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thVersionDateCol",
					HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionDateCol",
					Width = new Unit("30%"),
				};
				Row.Columns.Add(VersionDateColCell);
				var VersionDateCol = InitializeVersionDateElement(VersionDateColCell, item, rowIdxResultList);
				VersionDateColCell.Elements.Add(VersionDateCol);
				return Row;
			}
			);
			// The per-row lambda is wrapped in a collection row creator over Model.MatchingResult,
			// which calls it for the items of that node.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AdminIpsSearchQueryResultSetModelValueNode, AdminIpsSearchQueryResultSetModel>(Model.MatchingResult, RowCreator);
			// The node is tagged only when it exists and is enabled; otherwise its NodeId is left
			// as it was.
			if (!ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
			{
				// The identifier's Name is the grid's own id string, linking the model node to
				// this grid element.
				var NodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.MatchingResult);
				NodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
				Model.MatchingResult.NodeId = NodeIdentifier;
			}
		}
	}
}
}
