/*
 * Builds the multi-select result grid for the password policy bulk action page, only once per
 * controller instance, and binds it to Model.MatchingResult. When the result set has a value it
 * adds two paginators that post back to ResultListGoToPage and a link that switches the paging
 * style. It then defines seven header columns, of which only Policy Name and State can be sorted,
 * through Ajax calls to ResultListOrderBy. Each row comes from a creator callback that adds a
 * selection checkbox with a hidden Id field and hands the other six cells to per-column element
 * methods. The parent cell field must be set before this runs, and the grid field itself is what
 * stops a second build.
 */
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Services.Proxy;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Util;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using AlneDex.Services.Community.Contracts.Users;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.ComponentModel.DataAnnotations;
using System.Web.UI;
using AlneDex.Mvc.Community.Users.Models;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class PasswordPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementBulkActionModel>
	{
		
		/// <summary>
		/// It is public and virtual, so a subclass can replace the whole grid setup, and callers
		/// can call it more than once because the work happens only while the grid field is still
		/// null.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			// The null test makes this a lazy, one-time build. Once the field is set, later calls
			// return at once, so Model changes made after the first call don't reach the headers,
			// sort triggers or paginators built here; only what the ValueNode lambda reads later
			// stays current.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{
				// One empty wrapper instance is used for both HelpText and Title, so the grid
				// starts with neither.
				var defaultHelpText = new StringValueWrapper("");
				// ValueNode is a lambda, so Model.MatchingResult is read when the grid asks for it
				// rather than now. ParentElement takes whatever the parent cell field holds at
				// this moment; this method doesn't build that parent, so the parent has to be
				// initialized first.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
					ValueNode = () => Model.MatchingResult,
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
					HelpText = defaultHelpText,
					Title = defaultHelpText,
				
					TableCssClass = "FenlalioGrid",
					IsSelectable = true, 
					IsMultiSelection = true					
				};
				
				// Paging is set up only when the result set node holds a value. With no value the
				// grid gets no paginators, no active paginator and no change-paging-style button,
				// but the columns and the row creator below are still built.
				if (Model.MatchingResult.Value != null)
				{
					// The numbered paginator is built from the result's child count and its
					// has-more flag. It is added first, so it sits at index 0 of Paginators.
					var groupedPage0 = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					groupedPage0.PostBackTrigger = new MVCViewElementPostBackTrigger();
					groupedPage0.PostBackTrigger.AreaName = AREA_NAME;
					groupedPage0.PostBackTrigger.ActionName = "ResultListGoToPage";
					groupedPage0.PostBackTrigger.ControllerName = "PasswordPolicyManagementBulkAction";
					// Each paginator calls GetAllMvcViewArguments on its own, so each gets the
					// argument set as it stands at that call.
					groupedPage0.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(groupedPage0);
					// The gradual bind paginator takes the same counts and posts to the same
					// ResultListGoToPage action as the numbered one; the two differ only in type.
					var groupedPage1 = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					groupedPage1.PostBackTrigger = new MVCViewElementPostBackTrigger();
					groupedPage1.PostBackTrigger.AreaName = AREA_NAME;
					groupedPage1.PostBackTrigger.ActionName = "ResultListGoToPage";
					groupedPage1.PostBackTrigger.ControllerName = "PasswordPolicyManagementBulkAction";
					groupedPage1.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(groupedPage1);
					// The gradual bind paginator is made active every time.
					// Model.CurrentPagingStyle isn't checked here; it is only passed along in the
					// sort arguments below.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = groupedPage1;
					// The link initializer has to run before the next assignment, because the
					// button is read from the field it fills.
					InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}
				// Header columns are added in display order: check, Policy Name, Portal,
				// Marketplace, Company Name, State, detail. The row creator below adds cells in
				// the same order and points each cell's HeaderId at the matching header Id. The
				// widths 5+10+10+20+20+10+1 add up to 76%.
				var dataCol0 = new MVCViewGridHeaderColumn("checkHeaderColumn");
				dataCol0.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
				// The selection column's header has empty text and no sort button.
				dataCol0.Text = new StringValueWrapper(string.Empty);
				dataCol0.DisplayOrderBy = false;
				dataCol0.Width = new Unit("5%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(dataCol0);
				var dataCol1 = new MVCViewGridHeaderColumn("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPolicyNameCol");
				dataCol1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPolicyNameCol";
				dataCol1.Text = new StringValueWrapper("Policy Name");
				// Policy Name is one of only two sortable columns. Its button text is a
				// non-breaking space, so the button shows only through its CSS class, which is set
				// further down from the current order.
				dataCol1.DisplayOrderBy = true;
				dataCol1.OrderByButton = new MVCViewButton();
				dataCol1.OrderByButton.Controller = this;
				dataCol1.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				var orderByTrigger0 = new MVCViewElementCallActionTrigger();
				orderByTrigger0.AreaName = AREA_NAME;
				orderByTrigger0.ControllerName = "PasswordPolicyManagementBulkAction";
				orderByTrigger0.ActionName = "ResultListOrderBy";
				// UseAjax is true, so a sort goes through an Ajax call to ResultListOrderBy,
				// whereas the paginators use a postback trigger.
				orderByTrigger0.UseAjax = true;
				// The arguments carry columnId "PolicyNameCol" plus literal copies of the current
				// search criteria, paging values, perspective and company text, taken at build
				// time, so the sort request repeats the same search. The last argument sends the
				// grid's current multi-selection under the grid Id from base.GetId. This line
				// reads Model.SearchCriteria.Value directly, so that value must be set before the
				// method runs.
				orderByTrigger0.Arguments = new MVCViewArgumentCollection(new MVCViewArgument{Name = "columnId",Value = new MVCViewLiteralArgumentValue{Value = "PolicyNameCol"}},new MVCViewArgument{Name = "AllWords2Search",Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.AllWords2Search}},new MVCViewArgument{Name = "PageNumber",Value = new MVCViewLiteralArgumentValue{Value = Model.PageNumber}},new MVCViewArgument{Name = "StartIdx",Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.StartIdx}},new MVCViewArgument{Name = "EndIdx",Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.EndIdx}},new MVCViewArgument{Name = "CurrentPagingStyle",Value = new MVCViewLiteralArgumentValue{Value = Model.CurrentPagingStyle}},new MVCViewArgument{Name = "DisplayAdvancedParams",Value = new MVCViewLiteralArgumentValue{Value = Model.DisplayAdvancedParams}},new MVCViewArgument{Name = "OrderParam",Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.OrderParam}},new MVCViewArgument{Name = "SearchExecuted",Value = new MVCViewLiteralArgumentValue{Value = Model.SearchExecuted}},new MVCViewArgument{Name = "PolicyName",Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.PolicyName}},new MVCViewArgument{Name = "Portal",Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.Portal}},new MVCViewArgument{Name = "Marketplace",Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.Marketplace}},new MVCViewArgument{Name = "Company",Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.Company}},new MVCViewArgument{Name = "CompanyText",Value = new MVCViewLiteralArgumentValue{Value = Model.CompanyText}},new MVCViewArgument{Name = "State",Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.State}},new MVCViewArgument{Name = "Perspective",Value = new MVCViewLiteralArgumentValue{Value = Model.CurrentPerspective}},new MVCViewArgument{Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",Value = new MVCViewSelectionArgumentValue{GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),MultiSelection = true}});
				dataCol1.OrderByButton.OnClick.Add(orderByTrigger0);
				dataCol1.Width = new Unit("10%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(dataCol1);
				// Portal, Marketplace and Company Name have DisplayOrderBy false and get no button
				// or trigger.
				var dataCol2 = new MVCViewGridHeaderColumn("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPortalCol");
				dataCol2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPortalCol";
				dataCol2.Text = new StringValueWrapper("Portal");
				dataCol2.DisplayOrderBy = false;
				dataCol2.Width = new Unit("10%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(dataCol2);
				var dataCol3 = new MVCViewGridHeaderColumn("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdMarketplaceCol");
				dataCol3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thMarketplaceCol";
				dataCol3.Text = new StringValueWrapper("Marketplace");
				dataCol3.DisplayOrderBy = false;
				dataCol3.Width = new Unit("20%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(dataCol3);
				var dataCol4 = new MVCViewGridHeaderColumn("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyCol");
				dataCol4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCompanyCol";
				dataCol4.Text = new StringValueWrapper("Company Name");
				dataCol4.DisplayOrderBy = false;
				dataCol4.Width = new Unit("20%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(dataCol4);
				var dataCol5 = new MVCViewGridHeaderColumn("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
				dataCol5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
				dataCol5.Text = new StringValueWrapper("State");
				// State mirrors Policy Name: it gets a button with the same action and argument
				// set, differing only in columnId "StateCol" and, further down, in the sort
				// prefix.
				dataCol5.DisplayOrderBy = true;
				dataCol5.OrderByButton = new MVCViewButton();
				dataCol5.OrderByButton.Controller = this;
				dataCol5.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				var orderByTrigger1 = new MVCViewElementCallActionTrigger();
				orderByTrigger1.AreaName = AREA_NAME;
				orderByTrigger1.ControllerName = "PasswordPolicyManagementBulkAction";
				orderByTrigger1.ActionName = "ResultListOrderBy";
				orderByTrigger1.UseAjax = true;
				orderByTrigger1.Arguments = new MVCViewArgumentCollection(new MVCViewArgument{Name = "columnId",Value = new MVCViewLiteralArgumentValue{Value = "StateCol"}},new MVCViewArgument{Name = "AllWords2Search",Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.AllWords2Search}},new MVCViewArgument{Name = "PageNumber",Value = new MVCViewLiteralArgumentValue{Value = Model.PageNumber}},new MVCViewArgument{Name = "StartIdx",Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.StartIdx}},new MVCViewArgument{Name = "EndIdx",Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.EndIdx}},new MVCViewArgument{Name = "CurrentPagingStyle",Value = new MVCViewLiteralArgumentValue{Value = Model.CurrentPagingStyle}},new MVCViewArgument{Name = "DisplayAdvancedParams",Value = new MVCViewLiteralArgumentValue{Value = Model.DisplayAdvancedParams}},new MVCViewArgument{Name = "OrderParam",Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.OrderParam}},new MVCViewArgument{Name = "SearchExecuted",Value = new MVCViewLiteralArgumentValue{Value = Model.SearchExecuted}},new MVCViewArgument{Name = "PolicyName",Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.PolicyName}},new MVCViewArgument{Name = "Portal",Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.Portal}},new MVCViewArgument{Name = "Marketplace",Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.Marketplace}},new MVCViewArgument{Name = "Company",Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.Company}},new MVCViewArgument{Name = "CompanyText",Value = new MVCViewLiteralArgumentValue{Value = Model.CompanyText}},new MVCViewArgument{Name = "State",Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.State}},new MVCViewArgument{Name = "Perspective",Value = new MVCViewLiteralArgumentValue{Value = Model.CurrentPerspective}},new MVCViewArgument{Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",Value = new MVCViewSelectionArgumentValue{GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),MultiSelection = true}});
				dataCol5.OrderByButton.OnClick.Add(orderByTrigger1);
				dataCol5.Width = new Unit("10%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(dataCol5);
				// The detail column is built with the parameterless constructor, unlike the other
				// headers, and gets the narrowest width, 1%.
				var detailColumn = new MVCViewGridHeaderColumn();
				detailColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
				detailColumn.Text = new StringValueWrapper("");
				detailColumn.DisplayOrderBy = false;
				detailColumn.Width = new Unit("1%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(detailColumn);
				// The sort argument is added after the trigger was attached to OnClick, so it
				// relies on the button holding this same trigger object. Its value is "Name"
				// followed by whatever base.SwapSortOrder returns for the current order.
				orderByTrigger0.Arguments.Add(new MVCViewArgument{Name = "sort", Value = new MVCViewLiteralArgumentValue(){ Value = "Name" + base.SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}});
				PasswordPolicySearchOrderParamDataContract? orderParam_dataCol1 = Model.SearchCriteria.Value.OrderParam.Value;
				// This picks the sort icon class from the current order. With NameDesc the first
				// test fails, the second matches and the class becomes OrderByButtonDESC. With
				// StateAsc both tests fail and the neutral OrderByButton is used. A null order
				// compares unequal to both constants, so it also gets the neutral class.
				if (orderParam_dataCol1 == PasswordPolicySearchOrderParamDataContract.NameAsc && orderParam_dataCol1 != null)
				{
					dataCol1.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else
				{
					// This re-reads the same value, so the second test sees the order unchanged.
					orderParam_dataCol1 = Model.SearchCriteria.Value.OrderParam.Value; 
					if (orderParam_dataCol1 == PasswordPolicySearchOrderParamDataContract.NameDesc && orderParam_dataCol1 != null )
					{
						dataCol1.OrderByButton.CssClass = "OrderByButtonDESC";
					}
					else
					{
						dataCol1.OrderByButton.CssClass = "OrderByButton";
					}
				}
				// State follows the same pattern, with prefix "State" and the ASC or DESC class
				// only for StateAsc or StateDesc. Since OrderParam holds a single value, at most
				// one of the two sortable columns shows a direction at a time.
				orderByTrigger1.Arguments.Add(new MVCViewArgument{Name = "sort", Value = new MVCViewLiteralArgumentValue(){ Value = "State" + base.SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)}});
				PasswordPolicySearchOrderParamDataContract? orderParam_dataCol5 = Model.SearchCriteria.Value.OrderParam.Value;
				if (orderParam_dataCol5 == PasswordPolicySearchOrderParamDataContract.StateAsc && orderParam_dataCol5 != null)
				{
					dataCol5.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else
				{
					orderParam_dataCol5 = Model.SearchCriteria.Value.OrderParam.Value; 
					if (orderParam_dataCol5 == PasswordPolicySearchOrderParamDataContract.StateDesc && orderParam_dataCol5 != null )
					{
						dataCol5.OrderByButton.CssClass = "OrderByButtonDESC";
					}
					else
					{
						dataCol5.OrderByButton.CssClass = "OrderByButton";
					}
				}
				{
					// The lambda receives the row index and the result item and captures this
					// controller and the grid field. It returns one finished row with seven cells
					// matching the seven headers.
					var resultListRowCreator = new MVCViewGridRowCreator<PasswordPolicySearchQueryResultSetModelValueNode>
(
 (rowIdxResultList, item) =>
 {
  var gridRow = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList)
  {
   Controller = this
  };
  // Row visibility is copied from the grid when the row is created, so a later change to the
  // grid's IsVisible doesn't reach rows already built.
  gridRow.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
  var gridRowCell0 = new MVCViewGridColumn(gridRow);
  gridRowCell0.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck";
  gridRowCell0.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
  // The selection cell gets a CSS class but no width of its own, unlike the six cells after it.
  gridRowCell0.CssClass = "GridSelectionCell"; 
  gridRow.Columns.Add(gridRowCell0);
// The checkbox Id ends in the row index so it stays unique, while Name is the same for every row,
// so all boxes post under one field name. IsChecked is true only when PasswordPolicysSelected has
// a value and one of its entries equals this row's Id. For example, a selection holding 7 checks
// only the row whose item Id is 7.
var chkCheck0 = new MVCViewCheckBox
{
	Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList),
	IsVisible = BooleanValueWrapper.TRUE,
	Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck",
	IsChecked = Model.PasswordPolicysSelected.HasValue && Model.PasswordPolicysSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)),
	Controller = this
};
gridRowCell0.Elements.Add(chkCheck0);
// The hidden field sits in the same cell and carries the row's Id node under a shared Name, so
// each row's Id is posted alongside its checkbox.
var hdfRowValue0 = new MVCViewHidden()
{
	Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList),
	Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue",
	Value = item.Value.Id,
	Controller = this
};
gridRowCell0.Elements.Add(hdfRowValue0);  
  // Each data cell gets the same width as its header and is tied to it through HeaderId.
  var gridRowCell1 = new MVCViewGridColumn(gridRow);
  gridRowCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thPolicyNameCol";
  gridRowCell1.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPolicyNameCol";
  gridRowCell1.Width = new Unit("10%");
  gridRow.Columns.Add(gridRowCell1);
// Cell contents come from per-column element methods that get the cell, the item and the row
// index; the element each one returns is added to the cell.
var item1 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPolicyNameColMatchingResultNameElement(gridRowCell1, item, rowIdxResultList); 
  gridRowCell1.Elements.Add(item1);
  var gridRowCell2 = new MVCViewGridColumn(gridRow);
  gridRowCell2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thPortalCol";
  gridRowCell2.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPortalCol";
  gridRowCell2.Width = new Unit("10%");
  gridRow.Columns.Add(gridRowCell2);
var item2 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPortalColMatchingResultPortalsElement(gridRowCell2, item, rowIdxResultList); 
  gridRowCell2.Elements.Add(item2);
  var gridRowCell3 = new MVCViewGridColumn(gridRow);
  gridRowCell3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thMarketplaceCol";
  gridRowCell3.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thMarketplaceCol";
  gridRowCell3.Width = new Unit("20%");
  gridRow.Columns.Add(gridRowCell3);
var item3 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListMarketplaceColMatchingResultMarketplacesElement(gridRowCell3, item, rowIdxResultList); 
  gridRowCell3.Elements.Add(item3);
  var gridRowCell4 = new MVCViewGridColumn(gridRow);
  gridRowCell4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCompanyCol";
  gridRowCell4.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCompanyCol";
  gridRowCell4.Width = new Unit("20%");
  gridRow.Columns.Add(gridRowCell4);
var item4 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCompanyColMatchingResultCompaniesElement(gridRowCell4, item, rowIdxResultList); 
  gridRowCell4.Elements.Add(item4);
  var gridRowCell5 = new MVCViewGridColumn(gridRow);
  gridRowCell5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
  gridRowCell5.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
  gridRowCell5.Width = new Unit("10%");
  gridRow.Columns.Add(gridRowCell5);
var item5 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(gridRowCell5, item, rowIdxResultList); 
  gridRowCell5.Elements.Add(item5);
  var gridRowCell6 = new MVCViewGridColumn(gridRow);
  gridRowCell6.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
  gridRowCell6.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
  gridRowCell6.Width = new Unit("1%");
  gridRow.Columns.Add(gridRowCell6);
// The detail cell's content comes from its own element method, built the same way as the data
// cells.
var item6 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(gridRowCell6, item, rowIdxResultList); 
  gridRowCell6.Elements.Add(item6);
  return gridRow;
 }
);
					// The collection row creator is given the MatchingResult node itself, not its
					// current value, together with the per-item lambda above.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<PasswordPolicySearchQueryResultSetModelValueNode, PasswordPolicySearchQueryResultSetModel>(Model.MatchingResult, resultListRowCreator);
				}
				// object.ReferenceEquals tests for null without going through any == overload on
				// the node type. Only an existing, enabled result node gets an identifier, named
				// with the grid's Id, which links the model node to this grid; a disabled node
				// gets none.
				if (!object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
				{
					var idPasswordPolicysMatchingResult = new MVCViewElementNodeIdentifier(Model.MatchingResult);
					idPasswordPolicysMatchingResult.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					Model.MatchingResult.NodeId = idPasswordPolicysMatchingResult;
				}
			}
		}
	}

}
