/*
 * Builds, once per controller instance, the search-result grid for the comparative evaluation
 * management screen and caches it in a field. The grid binds to Model.MatchingResult and is shown
 * only while Model.CustomSearchMode is off. When results exist it gets two paginators that post
 * back to ResultListGoToPage, plus a paging-style link. Three sortable header columns each get an
 * AJAX trigger to ResultListOrderBy that carries the current search criteria and a "sort" value. A
 * row-creator lambda then builds five cells per result item through per-cell initializer methods.
 * Model.SearchCriteria.Value must hold a
 * ComparativeEvaluationIndexedSearchQueryParametersModelGenerated, because every criteria read
 * casts to that type.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.CommunityBase.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace;
using AlneDex.Services.Marketplace.Contracts.Contractors;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Abstract controller class that implements the View management & behaviour for the screen Comparative Evaluation Management
	/// </summary>	
	public abstract partial class ComparativeEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<ComparativeEvaluationManagementModel>
	{
		/// <summary>
		/// Method to initialize the View element that references 'Comparative Evaluations' Grid
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			// Lazy guard: everything below runs only while the cached grid field is null, so
			// repeated calls reuse the first grid. The model state read below, such as criteria,
			// page number and sort order, is the state present on that first call.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{
				// One empty-string wrapper is shared below as both the help text and the title.
				StringValueWrapper genericStringEvaluator0 = new StringValueWrapper("");
				// The constructor argument is a dotted key built from the screen path and the
				// element id. The same pattern is used for the sortable header columns below.
				MVCViewGrid tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("BusinessLine.Tendering.ComparativeEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
				tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
				tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
				// ValueNode is a lambda, so the grid reads Model.MatchingResult when it evaluates
				// the node rather than holding the node fetched now.
				tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = () => this.Model.MatchingResult;
				// The delegate runs on every visibility read, so the grid follows later changes to
				// CustomSearchMode. For example, when CustomSearchMode holds true the grid is
				// hidden, and when it holds false the grid is shown.
				tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible = new DelegateValueWrapper<bool?>(delegate() { return !(this.Model.CustomSearchMode).Value.Value; });
				// The parent is the enclosing table cell's field, so that cell's element should
				// exist before this method runs if the grid is to be attached to it.
				tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
				tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = genericStringEvaluator0;
				tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = genericStringEvaluator0;
				tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
				tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = false;
				// The field is assigned before paginators, headers and rows are added. All later
				// steps, including the row lambda and the nested initializer call, reach the same
				// grid through this field.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
				// Paginators and the paging-style button are added only when a result set is
				// present. With no results the grid keeps an empty Paginators list and no
				// ActivePaginator. MatchingResult itself is dereferenced here, so it must not be
				// null at this point.
				if (this.Model.MatchingResult.Value != null)
				{
					// Both paginators get the same ChildNodesCount and HasMoreChildNodes values
					// and the same grid, so they describe one result set in two paging styles.
					MVCViewNumberedPaginatorGrid matchingResultGrid = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					matchingResultGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
					matchingResultGrid.PostBackTrigger.AreaName = AREA_NAME;
					matchingResultGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
					matchingResultGrid.PostBackTrigger.ControllerName = "ComparativeEvaluationManagement";
					// GetAllMvcViewArguments is called separately for each paginator, so each
					// trigger gets the result of its own call.
					matchingResultGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(matchingResultGrid);
					// The second paginator posts to the same ResultListGoToPage action, so both
					// styles are handled by one server action.
					MVCViewGradualBindPaginatorGrid matchingResultGridDynamicBind = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					matchingResultGridDynamicBind.PostBackTrigger = new MVCViewElementPostBackTrigger();
					matchingResultGridDynamicBind.PostBackTrigger.AreaName = AREA_NAME;
					matchingResultGridDynamicBind.PostBackTrigger.ActionName = "ResultListGoToPage";
					matchingResultGridDynamicBind.PostBackTrigger.ControllerName = "ComparativeEvaluationManagement";
					matchingResultGridDynamicBind.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(matchingResultGridDynamicBind);
					// The gradual-bind paginator becomes the active one, and the numbered
					// paginator stays in the list as the alternative.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = matchingResultGridDynamicBind;
					// This initializer is called before the next line reads the paging-style link
					// field, which is then set as the grid's paging-style button.
					InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}

				// The three data headers share one shape: a dotted resource key, an id, fixed
				// text, a 20% width and an order-by button. The button's trigger calls
				// ResultListOrderBy for that header's column.
				MVCViewGridHeaderColumn thUniqueIdentifierCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol");
				// This Id must equal the HeaderId given to the matching row cell inside the row
				// creator below. Renaming one without the other breaks the header-to-cell link.
				thUniqueIdentifierCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol";
				thUniqueIdentifierCol.Text = new StringValueWrapper("Evaluation Unique Identifier");
				thUniqueIdentifierCol.DisplayOrderBy = true;
				// The order-by button has no key and only a non-breaking-space entity as text. Its
				// appearance comes from the CssClass chosen further down from the current sort
				// order.
				thUniqueIdentifierCol.OrderByButton = new MVCViewButton(null);
				thUniqueIdentifierCol.OrderByButton.Controller = this;
				thUniqueIdentifierCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				MVCViewElementCallActionTrigger callActionOrderByColThUniqueIdentifierColOrderById = new MVCViewElementCallActionTrigger();
				callActionOrderByColThUniqueIdentifierColOrderById.AreaName = AREA_NAME;
				callActionOrderByColThUniqueIdentifierColOrderById.ControllerName = "ComparativeEvaluationManagement";
				callActionOrderByColThUniqueIdentifierColOrderById.ActionName = "ResultListOrderBy";
				// Sorting uses an AJAX call-action trigger, while paging uses post-back triggers.
				callActionOrderByColThUniqueIdentifierColOrderById.UseAjax = true;
				// The collection starts with the columnId literal and then carries the search form
				// state, so the action can rerun the same search in a new order. These argument
				// expressions are evaluated while this method runs. A null SearchCriteria.Value
				// fails at the first member read, and a value of another type fails at the cast.
				callActionOrderByColThUniqueIdentifierColOrderById.Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "UniqueIdentifierCol" } }, new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).AllWords2Search } }, new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = this.Model.PageNumber } }, new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).StartIdx } }, new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).EndIdx } }, new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = this.Model.CurrentPagingStyle } }, new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = this.Model.DisplayAdvancedParams } }, new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam } }, new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchExecuted } }, new MVCViewArgument { Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue { Value = ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).UniqueIdentifier } }, new MVCViewArgument { Name = "Name", Value = new MVCViewLiteralArgumentValue { Value = ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).Name } }, new MVCViewArgument { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue { Value = ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateFrom } }, new MVCViewArgument { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue { Value = ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateTo } });
				thUniqueIdentifierCol.OrderByButton.OnClick.Add(callActionOrderByColThUniqueIdentifierColOrderById);
				// Three 20% data columns plus two 1% link columns come to 62% of the table width.
				thUniqueIdentifierCol.Width = new System.Web.UI.WebControls.Unit("20%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thUniqueIdentifierCol);
				// The Name header repeats the identifier header's pattern. Only its id, text and
				// the columnId literal "NameCol" differ.
				MVCViewGridHeaderColumn thNameCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
				thNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
				thNameCol.Text = new StringValueWrapper("Evaluation Name");
				thNameCol.DisplayOrderBy = true;
				thNameCol.OrderByButton = new MVCViewButton(null);
				thNameCol.OrderByButton.Controller = this;
				thNameCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				MVCViewElementCallActionTrigger callActionOrderByColThNameColOrderById = new MVCViewElementCallActionTrigger();
				callActionOrderByColThNameColOrderById.AreaName = AREA_NAME;
				callActionOrderByColThNameColOrderById.ControllerName = "ComparativeEvaluationManagement";
				callActionOrderByColThNameColOrderById.ActionName = "ResultListOrderBy";
				callActionOrderByColThNameColOrderById.UseAjax = true;
				callActionOrderByColThNameColOrderById.Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "NameCol" } }, new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).AllWords2Search } }, new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = this.Model.PageNumber } }, new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).StartIdx } }, new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).EndIdx } }, new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = this.Model.CurrentPagingStyle } }, new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = this.Model.DisplayAdvancedParams } }, new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam } }, new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchExecuted } }, new MVCViewArgument { Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue { Value = ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).UniqueIdentifier } }, new MVCViewArgument { Name = "Name", Value = new MVCViewLiteralArgumentValue { Value = ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).Name } }, new MVCViewArgument { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue { Value = ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateFrom } }, new MVCViewArgument { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue { Value = ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateTo } });
				thNameCol.OrderByButton.OnClick.Add(callActionOrderByColThNameColOrderById);
				thNameCol.Width = new System.Web.UI.WebControls.Unit("20%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thNameCol);
				// The state header follows the same pattern with columnId "StateCol". The sort
				// value built for it later starts with "BaseState", which is also its displayed
				// text.
				MVCViewGridHeaderColumn thStateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
				thStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
				thStateCol.Text = new StringValueWrapper("BaseState");
				thStateCol.DisplayOrderBy = true;
				thStateCol.OrderByButton = new MVCViewButton(null);
				thStateCol.OrderByButton.Controller = this;
				thStateCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				MVCViewElementCallActionTrigger callActionOrderByColThStateColOrderById = new MVCViewElementCallActionTrigger();
				callActionOrderByColThStateColOrderById.AreaName = AREA_NAME;
				callActionOrderByColThStateColOrderById.ControllerName = "ComparativeEvaluationManagement";
				callActionOrderByColThStateColOrderById.ActionName = "ResultListOrderBy";
				callActionOrderByColThStateColOrderById.UseAjax = true;
				callActionOrderByColThStateColOrderById.Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "StateCol" } }, new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).AllWords2Search } }, new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = this.Model.PageNumber } }, new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).StartIdx } }, new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).EndIdx } }, new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = this.Model.CurrentPagingStyle } }, new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = this.Model.DisplayAdvancedParams } }, new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam } }, new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchExecuted } }, new MVCViewArgument { Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue { Value = ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).UniqueIdentifier } }, new MVCViewArgument { Name = "Name", Value = new MVCViewLiteralArgumentValue { Value = ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).Name } }, new MVCViewArgument { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue { Value = ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateFrom } }, new MVCViewArgument { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue { Value = ((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateTo } });
				thStateCol.OrderByButton.OnClick.Add(callActionOrderByColThStateColOrderById);
				thStateCol.Width = new System.Web.UI.WebControls.Unit("20%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thStateCol);
				// The edit and view headers have a null key, empty text and no order-by button, so
				// they cannot trigger sorting.
				MVCViewGridHeaderColumn thListColumn3 = new MVCViewGridHeaderColumn(null);
				thListColumn3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
				thListColumn3.Text = new StringValueWrapper("");
				thListColumn3.DisplayOrderBy = false;
				thListColumn3.Width = new System.Web.UI.WebControls.Unit("1%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thListColumn3);
				// This view header's Id matches the HeaderId of the last cell each row adds.
				MVCViewGridHeaderColumn thListColumn4 = new MVCViewGridHeaderColumn(null);
				thListColumn4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
				thListColumn4.Text = new StringValueWrapper("");
				thListColumn4.DisplayOrderBy = false;
				thListColumn4.Width = new System.Web.UI.WebControls.Unit("1%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thListColumn4);
				// The "sort" argument is added after the collection is built, so it comes last.
				// Its value is the column's field name concatenated with what SwapSortOrder
				// returns for the current OrderParam. The same OrderParam then picks this header's
				// button style.
				callActionOrderByColThUniqueIdentifierColOrderById.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "UniqueIdentifier" + SwapSortOrder<ComparativeEvaluationIndexedSearchOrderParamDataContract>(((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam.Value) } });
				// Only the column the search is currently ordered by gets a directional class. For
				// example, when OrderParam is Name, this identifier button falls to
				// "OrderByButton" and the Name button gets "OrderByButtonASC".
				if (((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam.Value == ComparativeEvaluationIndexedSearchOrderParamDataContract.UniqueIdentifier)
				{
					thUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam.Value == ComparativeEvaluationIndexedSearchOrderParamDataContract.UniqueIdentifierDesc)
				{
					thUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					// Any OrderParam value other than the two identifier values leaves this button
					// with the neutral class.
					thUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButton";
				}
				// This repeats the identifier logic for Name. The same OrderParam is passed to
				// SwapSortOrder, so every column's sort value is derived from one current order.
				callActionOrderByColThNameColOrderById.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "Name" + SwapSortOrder<ComparativeEvaluationIndexedSearchOrderParamDataContract>(((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam.Value) } });
				if (((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam.Value == ComparativeEvaluationIndexedSearchOrderParamDataContract.Name)
				{
					thNameCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam.Value == ComparativeEvaluationIndexedSearchOrderParamDataContract.NameDesc)
				{
					thNameCol.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					thNameCol.OrderByButton.CssClass = "OrderByButton";
				}
				// The state column uses the "BaseState" prefix and the BaseState and BaseStateDesc
				// values when choosing its style.
				callActionOrderByColThStateColOrderById.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "BaseState" + SwapSortOrder<ComparativeEvaluationIndexedSearchOrderParamDataContract>(((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam.Value) } });
				if (((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam.Value == ComparativeEvaluationIndexedSearchOrderParamDataContract.BaseState)
				{
					thStateCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (((ComparativeEvaluationIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam.Value == ComparativeEvaluationIndexedSearchOrderParamDataContract.BaseStateDesc)
				{
					thStateCol.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					thStateCol.OrderByButton.CssClass = "OrderByButton";
				}

				// The lambda is called per result item with its row index and builds five cells in
				// the same order as the five headers above. Each cell's content comes from a
				// dedicated initializer that receives the cell, the item and the row index.
				MVCViewGridRowCreator<ComparativeEvaluationIndexedSearchQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<ComparativeEvaluationIndexedSearchQueryResultSetModelValueNode>(
					(rowIdxResultList, item) =>
					{
						// tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList //
						MVCViewGridRow tr = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
						tr.Controller = this;
						// The row shares the grid's visibility wrapper object, so hiding the grid
						// through CustomSearchMode also hides every row.
						tr.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;

						// tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList //
						MVCViewGridColumn tdUniqueIdentifierCol = new MVCViewGridColumn(tr, null);
						// Cell ids follow "grdResultListtd_th<Column>", which differs from the
						// header id "grdResultList_th<Column>" set in HeaderId on the next line.
						tdUniqueIdentifierCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thUniqueIdentifierCol";
						tdUniqueIdentifierCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol";
						tdUniqueIdentifierCol.Width = new System.Web.UI.WebControls.Unit("20%");
						tr.Columns.Add(tdUniqueIdentifierCol);

						// tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol //
						MVCViewSpan span = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElement(tdUniqueIdentifierCol, item, rowIdxResultList);
						tdUniqueIdentifierCol.Elements.Add(span);
						MVCViewGridColumn tdNameCol = new MVCViewGridColumn(tr, null);
						tdNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
						tdNameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
						tdNameCol.Width = new System.Web.UI.WebControls.Unit("20%");
						tr.Columns.Add(tdNameCol);

						// tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol //
						MVCViewSpan span_2 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(tdNameCol, item, rowIdxResultList);
						tdNameCol.Elements.Add(span_2);
						MVCViewGridColumn tdStateCol = new MVCViewGridColumn(tr, null);
						tdStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
						tdStateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
						tdStateCol.Width = new System.Web.UI.WebControls.Unit("20%");
						tr.Columns.Add(tdStateCol);

						// tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol //
						MVCViewSpan span_3 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultBaseStateElement(tdStateCol, item, rowIdxResultList);
						tdStateCol.Elements.Add(span_3);
						// The edit cell holds a link rather than a span. Its 1% width matches the
						// empty edit header.
						MVCViewGridColumn tdEditCol = new MVCViewGridColumn(tr, null);
						tdEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
						tdEditCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
						tdEditCol.Width = new System.Web.UI.WebControls.Unit("1%");
						tr.Columns.Add(tdEditCol);

						// tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol //
						MVCViewLink link = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(tdEditCol, item, rowIdxResultList);
						tdEditCol.Elements.Add(link);
						// The view cell, like the edit cell, holds a link and mirrors the 1%
						// header.
						MVCViewGridColumn tdViewCol = new MVCViewGridColumn(tr, null);
						tdViewCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thViewCol";
						tdViewCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
						tdViewCol.Width = new System.Web.UI.WebControls.Unit("1%");
						tr.Columns.Add(tdViewCol);

						// tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol //
						MVCViewLink link_2 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(tdViewCol, item, rowIdxResultList);
						tdViewCol.Elements.Add(link_2);
						// The row is returned to the row creator with five cells, one per header
						// column.
						return tr;
					}
					);
				// The collection rows creator ties the MatchingResult node to the per-item lambda,
				// producing one row per result item.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ComparativeEvaluationIndexedSearchQueryResultSetModelValueNode, ComparativeEvaluationIndexedSearchQueryResultSetModel>(this.Model.MatchingResult, rowCreator);
				// Unlike the paginator check above, this step tests MatchingResult for null and
				// for IsEnabled. A disabled result node keeps whatever NodeId it already had.
				if (!object.ReferenceEquals(this.Model.MatchingResult, null) && this.Model.MatchingResult.IsEnabled)
				{
					// The identifier wraps the result node and takes the grid's element id as its
					// Name, linking the model node to this grid's id.
					MVCViewElementNodeIdentifier tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListMvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
					tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListMvcViewElementNodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					this.Model.MatchingResult.NodeId = tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListMvcViewElementNodeIdentifier;
				}
			}
		}
	}
}
