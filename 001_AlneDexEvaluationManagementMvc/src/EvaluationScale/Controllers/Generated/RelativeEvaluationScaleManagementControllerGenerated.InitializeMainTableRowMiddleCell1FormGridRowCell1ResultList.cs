/*
 * Builds, once per controller instance, the sortable result grid for the relative evaluation scale
 * search and binds it to Model.MatchingResult. The work happens only while the grid field is still
 * null, so a second call leaves the grid as it is. The method wires a numbered and a gradual
 * paginator when there is a result value, then two sortable header columns and an edit column. It
 * then supplies a row function that builds one row of three cells for each result item through the
 * per-cell initializers. Each paging and sorting trigger carries the current search criteria and
 * page state back to this controller's actions.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Extensions;

using Fenlalio.CommonLibrary.MvcBase.ChartLib.Google;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.List;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    #region Controller - RelativeEvaluationScaleManagementControllerGenerated

    public abstract partial class RelativeEvaluationScaleManagementControllerGenerated 
        : EvaluationManagementManagementControllerBase<RelativeEvaluationScaleManagementModel>
	{
		/// <summary>
		/// Lazily creates the grid; the null check on the field makes this method idempotent, so a
		/// caller that wants a rebuilt grid must clear the field first.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			//Value initialize
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{
				// One empty wrapper instance is shared by HelpText and Title.
				StringValueWrapper strEmpty = new StringValueWrapper(string.Empty);
				// The constructor argument is the fully qualified resource key for the grid; the
				// Id set below is the last segment of that key and is reused as the prefix of
				// every header and cell Id.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
				// The node is read through a lambda, so the grid sees whatever
				// Model.MatchingResult holds when it evaluates this, not when the grid was built.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = () => Model.MatchingResult;
				// Visibility is evaluated through a delegate on each read: the grid is shown only
				// while CustomSearchMode holds false and hidden while it holds true.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value);
				// Stores the current value of the parent cell field, so that cell must already be
				// initialized before this method runs or the grid gets no parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = strEmpty;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = strEmpty;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = false;
				// Paginators and the paging-style link are wired only when a result value exists;
				// with no value the grid renders without any paginator.
				if (this.Model.MatchingResult.Value != null) 
				{
					// Both paginators are built from the same child count and HasMoreChildNodes
					// flag, so they describe the same result set in two paging styles.
					MVCViewNumberedPaginatorGrid numberedPaginator = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					numberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger() ;
					numberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
					numberedPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
					numberedPaginator.PostBackTrigger.ControllerName = "RelativeEvaluationScaleManagement";
					// The arguments are collected now, so the page-change postback replays the
					// view state as it was when the grid was built.
					numberedPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();			                                       
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(numberedPaginator);
					// Same wiring as the numbered paginator, posting back to the same
					// ResultListGoToPage action.
					MVCViewGradualBindPaginatorGrid gradualBindPaginator = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					gradualBindPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger() ;
					gradualBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
					gradualBindPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
					gradualBindPaginator.PostBackTrigger.ControllerName = "RelativeEvaluationScaleManagement";
					gradualBindPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();			                                       
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(gradualBindPaginator);
					// The gradual-bind paginator is the one active by default; the numbered one
					// stays in Paginators as the alternative style.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = gradualBindPaginator;
					// The link initializer must run before the next line, which reads the link
					// field it fills; reversing the two would leave ChangePagingStyleButton unset.
					InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;	
				}
				// Header columns are added in display order, and that order must match the order
				// in which the row function adds its cells below.
				MVCViewGridHeaderColumn tblMdTbl3TdNameColGridHeader = new MVCViewGridHeaderColumn("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
				tblMdTbl3TdNameColGridHeader.Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
				// The header text is the literal string as written, including its leading space.
				tblMdTbl3TdNameColGridHeader.Text=new StringValueWrapper(" Name");
				tblMdTbl3TdNameColGridHeader.DisplayOrderBy = true;
				// The sort button has no resource key and only a non-breaking space as text, so
				// its look comes from the CSS class chosen below.
				tblMdTbl3TdNameColGridHeader.OrderByButton = new MVCViewButton(null);
				tblMdTbl3TdNameColGridHeader.OrderByButton.Controller  = this;
				tblMdTbl3TdNameColGridHeader.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				MVCViewElementCallActionTrigger tblMdTbl3TdNameColOrderByButtonClickOrderBy = new MVCViewElementCallActionTrigger();
				tblMdTbl3TdNameColOrderByButtonClickOrderBy.AreaName = AREA_NAME;
				tblMdTbl3TdNameColOrderByButtonClickOrderBy.ControllerName = "RelativeEvaluationScaleManagement";
				tblMdTbl3TdNameColOrderByButtonClickOrderBy.ActionName = "ResultListOrderBy";
				// The sort click runs through Ajax rather than a full postback like the
				// paginators.
				tblMdTbl3TdNameColOrderByButtonClickOrderBy.UseAjax = true;
				// Every search and paging value is copied as a literal into the arguments, so
				// ResultListOrderBy receives the full current criteria, page position and paging
				// style; columnId names which header was clicked.
				tblMdTbl3TdNameColOrderByButtonClickOrderBy.Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "NameCol" }}, new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search }}, new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber }}, new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx }}, new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx }}, new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle }}, new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams }}, new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam }}, new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted }}, new MVCViewArgument { Name = "Name", Value = new MVCViewLiteralArgumentValue { Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Name }}, new MVCViewArgument { Name = "Description", Value = new MVCViewLiteralArgumentValue { Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Description }}, new MVCViewArgument { Name = "InputType", Value = new MVCViewLiteralArgumentValue { Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).InputType }} });
				tblMdTbl3TdNameColGridHeader.OrderByButton.OnClick.Add(tblMdTbl3TdNameColOrderByButtonClickOrderBy);
				tblMdTbl3TdNameColGridHeader.Width=new System.Web.UI.WebControls.Unit("30%");
				// The sort argument is appended after the collection is built, joining the column
				// name with the result of SwapSortOrder on the current OrderParam, so a second
				// click on the same header asks for the other direction.
				tblMdTbl3TdNameColOrderByButtonClickOrderBy.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue  { Value = "Name" + SwapSortOrder(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value) }});
				// The button class reflects the current order: Name_ASC gives OrderByButtonASC,
				// Name_DESC gives OrderByButtonDESC, and any other order, for example
				// InputType_ASC, leaves the Name header with the neutral OrderByButton class.
				if (((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value == AlneDex.Services.Marketplace.Contracts.TenderingSupport.RelativeEvaluationScaleSearchOrderParamDataContract.Name_ASC)
				{
					tblMdTbl3TdNameColGridHeader.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value == AlneDex.Services.Marketplace.Contracts.TenderingSupport.RelativeEvaluationScaleSearchOrderParamDataContract.Name_DESC)
				{
					tblMdTbl3TdNameColGridHeader.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					tblMdTbl3TdNameColGridHeader.OrderByButton.CssClass = "OrderByButton";
				}
				// The Name header is added first, so it is the first column.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMdTbl3TdNameColGridHeader);
				// Same pattern as the Name header, keyed to the InputType column and the InputType
				// sort values.
				MVCViewGridHeaderColumn tblMdTbl3TdInputTypeColGridHeader = new MVCViewGridHeaderColumn("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdInputTypeCol");
				tblMdTbl3TdInputTypeColGridHeader.Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thInputTypeCol";
				tblMdTbl3TdInputTypeColGridHeader.Text=new StringValueWrapper("Input Type");
				tblMdTbl3TdInputTypeColGridHeader.DisplayOrderBy = true;
				tblMdTbl3TdInputTypeColGridHeader.OrderByButton = new MVCViewButton(null);
				tblMdTbl3TdInputTypeColGridHeader.OrderByButton.Controller  = this;
				tblMdTbl3TdInputTypeColGridHeader.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				MVCViewElementCallActionTrigger tblMdTbl3TdInputTypeColOrderByButtonClickOrderBy = new MVCViewElementCallActionTrigger();
				tblMdTbl3TdInputTypeColOrderByButtonClickOrderBy.AreaName = AREA_NAME;
				tblMdTbl3TdInputTypeColOrderByButtonClickOrderBy.ControllerName = "RelativeEvaluationScaleManagement";
				tblMdTbl3TdInputTypeColOrderByButtonClickOrderBy.ActionName = "ResultListOrderBy";
				tblMdTbl3TdInputTypeColOrderByButtonClickOrderBy.UseAjax = true;
				tblMdTbl3TdInputTypeColOrderByButtonClickOrderBy.Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "InputTypeCol" }}, new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search }}, new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber }}, new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx }}, new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx }}, new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle }}, new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams }}, new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam }}, new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted }}, new MVCViewArgument { Name = "Name", Value = new MVCViewLiteralArgumentValue { Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Name }}, new MVCViewArgument { Name = "Description", Value = new MVCViewLiteralArgumentValue { Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Description }}, new MVCViewArgument { Name = "InputType", Value = new MVCViewLiteralArgumentValue { Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).InputType }} });
				tblMdTbl3TdInputTypeColGridHeader.OrderByButton.OnClick.Add(tblMdTbl3TdInputTypeColOrderByButtonClickOrderBy);
				tblMdTbl3TdInputTypeColGridHeader.Width=new System.Web.UI.WebControls.Unit("30%");
				// For example, while the grid is sorted by Name, this argument still carries
				// InputType plus the SwapSortOrder result of that Name order.
				tblMdTbl3TdInputTypeColOrderByButtonClickOrderBy.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue  { Value = "InputType" + SwapSortOrder(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value) }});
				// Only InputType_ASC and InputType_DESC mark this header; an order on Name leaves
				// it neutral, so at most one header shows a direction.
				if (((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value == AlneDex.Services.Marketplace.Contracts.TenderingSupport.RelativeEvaluationScaleSearchOrderParamDataContract.InputType_ASC)
				{
					tblMdTbl3TdInputTypeColGridHeader.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value == AlneDex.Services.Marketplace.Contracts.TenderingSupport.RelativeEvaluationScaleSearchOrderParamDataContract.InputType_DESC)
				{
					tblMdTbl3TdInputTypeColGridHeader.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					tblMdTbl3TdInputTypeColGridHeader.OrderByButton.CssClass = "OrderByButton";
				}
				// Second column; together with the Name column the declared widths are 30% plus
				// 30%.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMdTbl3TdInputTypeColGridHeader);
				// The edit column has no resource key, no text and no sort button, and its 1%
				// width brings the declared total to 61%.
				MVCViewGridHeaderColumn tblMdTbl3TdEditColGridHeader = new MVCViewGridHeaderColumn(null);
				tblMdTbl3TdEditColGridHeader.Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
				tblMdTbl3TdEditColGridHeader.Text=new StringValueWrapper("");
				tblMdTbl3TdEditColGridHeader.DisplayOrderBy = false;
				tblMdTbl3TdEditColGridHeader.Width=new System.Web.UI.WebControls.Unit("1%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMdTbl3TdEditColGridHeader);
				MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleSearchQueryResultSetModelValueNode> _tblMainTableTrRowMiddleTdCell1FormGridRowCell1ResultListRowCreator = null;
				// Builds one grid row for a result item at the given index; the lambda captures
				// the grid field and this controller, and each call creates new row and cell
				// objects.
				Func<int, AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleSearchQueryResultSetModelValueNode, MVCViewGridRow> tblMdTbl3RowCreationResultList = (rowIdxResultList, item) =>
				{
					MVCViewGridRow gridRow = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
					gridRow.Controller = this;
					// The row reuses the grid's visibility wrapper, so rows follow the same
					// CustomSearchMode condition as the grid.
					gridRow.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
					MVCViewGridColumn tblMdTbl3RowTdNameColGridColumn = new MVCViewGridColumn(gridRow, null);
					// The HeaderId equals the Id given to the Name header, which links this cell
					// to its header.
					tblMdTbl3RowTdNameColGridColumn.Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
					tblMdTbl3RowTdNameColGridColumn.HeaderId="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
					tblMdTbl3RowTdNameColGridColumn.Width=new System.Web.UI.WebControls.Unit("30%");
					gridRow.Columns.Add(tblMdTbl3RowTdNameColGridColumn);
					// Cell content comes from a separate per-cell initializer that gets the
					// column, the item and the row index, so Ids inside the cell can differ per
					// row.
					MVCViewSpan tblMdTbl3RowTdNameColMatchingResultNameSpanElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(tblMdTbl3RowTdNameColGridColumn, item, rowIdxResultList);
					tblMdTbl3RowTdNameColGridColumn.Elements.Add(tblMdTbl3RowTdNameColMatchingResultNameSpanElement);
					MVCViewGridColumn tblMdTbl3RowTdInputTypeColGridColumn = new MVCViewGridColumn(gridRow, null);
					// The HeaderId links this cell to the InputType header declared above.
					tblMdTbl3RowTdInputTypeColGridColumn.Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thInputTypeCol";
					tblMdTbl3RowTdInputTypeColGridColumn.HeaderId="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thInputTypeCol";
					tblMdTbl3RowTdInputTypeColGridColumn.Width=new System.Web.UI.WebControls.Unit("30%");
					gridRow.Columns.Add(tblMdTbl3RowTdInputTypeColGridColumn);
					// Built the same way as the Name cell, from the same item and row index.
					MVCViewSpan tblMdTbl3RowTdInputTypeColMatchingResultInputTypeSpanElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListInputTypeColMatchingResultInputTypeElement(tblMdTbl3RowTdInputTypeColGridColumn, item, rowIdxResultList);
					tblMdTbl3RowTdInputTypeColGridColumn.Elements.Add(tblMdTbl3RowTdInputTypeColMatchingResultInputTypeSpanElement);
					MVCViewGridColumn tblMdTbl3RowTdEditColGridColumn = new MVCViewGridColumn(gridRow, null);
					// Keeps the same 1% width as the edit header so the cell lines up with it.
					tblMdTbl3RowTdEditColGridColumn.Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
					tblMdTbl3RowTdEditColGridColumn.HeaderId="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
					tblMdTbl3RowTdEditColGridColumn.Width=new System.Web.UI.WebControls.Unit("1%");
					gridRow.Columns.Add(tblMdTbl3RowTdEditColGridColumn);
					// The edit link for the item is built by its own initializer, which receives
					// the row index as well.
					MVCViewLink tblMdTbl3RowTdEditColEditColLink1LinkElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(tblMdTbl3RowTdEditColGridColumn, item, rowIdxResultList);
					tblMdTbl3RowTdEditColGridColumn.Elements.Add(tblMdTbl3RowTdEditColEditColLink1LinkElement);
					// The row is returned with its three cells in the same order as the three
					// headers.
					return gridRow;
				};
				// The row function is wrapped in a typed creator so the grid can call it for each
				// result item.
				if (_tblMainTableTrRowMiddleTdCell1FormGridRowCell1ResultListRowCreator == null)
				{
					_tblMainTableTrRowMiddleTdCell1FormGridRowCell1ResultListRowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleSearchQueryResultSetModelValueNode>(tblMdTbl3RowCreationResultList);
				}
				// The grid's row source pairs the Model.MatchingResult node with the per-item
				// creator, so rows come from that node's result items rather than from a list
				// copied here.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<RelativeEvaluationScaleSearchQueryResultSetModelValueNode, RelativeEvaluationScaleSearchQueryResultSetModel>(Model.MatchingResult, _tblMainTableTrRowMiddleTdCell1FormGridRowCell1ResultListRowCreator);
				// - if the node can be enabled, set its ID
				if (Model.MatchingResult != null && Model.MatchingResult.IsEnabled)
				{
					// The identifier uses the same string as the grid Id, so the node and the grid
					// element share one name.
					MVCViewElementNodeIdentifier _tblMainTableTrRowMiddleTdCell1FormGridRowCell1ResultListNodeIdentifier = new MVCViewElementNodeIdentifier(Model.MatchingResult);
					_tblMainTableTrRowMiddleTdCell1FormGridRowCell1ResultListNodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					// The identifier is set on the model node itself, so it stays on the node
					// after this method returns.
					Model.MatchingResult.NodeId = _tblMainTableTrRowMiddleTdCell1FormGridRowCell1ResultListNodeIdentifier;
				}
			}
		}
    }

    #endregion Controller
}
