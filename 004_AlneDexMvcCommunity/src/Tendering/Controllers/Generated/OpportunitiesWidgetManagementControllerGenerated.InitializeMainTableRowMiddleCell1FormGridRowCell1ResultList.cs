/*
 * Builds the search-result grid once and keeps it in a controller field; any later call finds the
 * field set and does nothing. The grid takes its rows from the model's MatchingResult node and is
 * hidden while custom search mode is on. When a result value exists, the grid gets two paginators
 * that post back to ResultListGoToPage and a link for switching paging style. Three header columns
 * are added; the title and widget-code headers carry Ajax triggers to ResultListOrderBy that send
 * the current search state plus a sort argument. A row lambda fills the title, widget-code and
 * edit cells through per-cell initializers, and the model node is finally tagged with the grid's
 * Id.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunitiesWidgetManagementControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementModel>
	{
		/// <summary>
		/// Order matters below: the grid must exist before the paginators are built on it, and the
		/// header triggers must exist before their sort arguments are added. The row lambda reads
		/// the grid field, so that field has to be assigned before any row is created.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			// This null check stops a second call from adding duplicate paginators or header
			// columns to an already built grid.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{
				// One wrapper object serves as both HelpText and Title, so both read as the same
				// empty text.
				StringValueWrapper emptyStringWrapper = new StringValueWrapper("");

				// The key passed here is the element Id set just below with the area and
				// controller prefix in front of it.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Tendering.OpportunitiesWidgetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
				// The delegate runs each time the grid reads its value node, so it returns
				// whatever MatchingResult holds at that moment rather than at initialization.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = () => 
				{
					return this.Model.MatchingResult;
				};
				// The visibility is worked out on each read and is true only while
				// CustomSearchMode holds false. Each row reuses this same wrapper object, so
				// hiding the grid hides its rows too.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					return !this.Model.CustomSearchMode.Value.Value;
				});
				// Attaching the grid to its parent table cell places it in the page's element
				// tree.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = emptyStringWrapper;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = emptyStringWrapper;
						this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
						this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = false;
				
						// Paging is set up only when the result node holds a value. With a null
						// value the grid gets no paginators, no active paginator and no
						// paging-style button, although it still gets headers and a row creator.
						if (this.Model.MatchingResult.Value != null)
						{
							// Both paginators take the same child count and more-children flag
							// from the result value and call the same action, so
							// ResultListGoToPage serves requests from either one.
							MVCViewNumberedPaginatorGrid paginatorTop = new MVCViewNumberedPaginatorGrid(base.Model.MatchingResult.Value.ChildNodesCount, base.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
							paginatorTop.PostBackTrigger = new MVCViewElementPostBackTrigger();
							paginatorTop.PostBackTrigger.AreaName = AREA_NAME;
							paginatorTop.PostBackTrigger.ActionName = "ResultListGoToPage";
							paginatorTop.PostBackTrigger.ControllerName = "OpportunitiesWidgetManagement";
							// Each trigger calls GetAllMvcViewArguments separately and stores its
							// own result.
							paginatorTop.PostBackTrigger.Arguments = GetAllMvcViewArguments();
							this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorTop);
							
							MVCViewGradualBindPaginatorGrid paginatorBottom = new MVCViewGradualBindPaginatorGrid(base.Model.MatchingResult.Value.ChildNodesCount, base.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
							paginatorBottom.PostBackTrigger = new MVCViewElementPostBackTrigger();
							paginatorBottom.PostBackTrigger.AreaName = AREA_NAME;
							paginatorBottom.PostBackTrigger.ActionName = "ResultListGoToPage";
							paginatorBottom.PostBackTrigger.ControllerName = "OpportunitiesWidgetManagement";
							paginatorBottom.PostBackTrigger.Arguments = GetAllMvcViewArguments();
							this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorBottom);
							
							// Both paginators stay in the list, but the bottom, gradual-bind one
							// is made the active paginator.
							this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginatorBottom;
	
							// This initializer must run first, because the next line reads the
							// link field that it fills.
							InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
							this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
						}
	
						#region Headers
						// The header Id is the value each data cell uses as its HeaderId in the
						// row lambda; if one changes, the other must change with it.
						MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolWidgetTitle = new MVCViewGridHeaderColumn("Community.Tendering.OpportunitiesWidgetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdcolWidgetTitle");
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolWidgetTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thcolWidgetTitle";
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolWidgetTitle.Text = new StringValueWrapper("Title");
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolWidgetTitle.DisplayOrderBy = true;
						// The order-by button's text is an HTML non-breaking space, so it shows no
						// visible label; how it looks comes from the CssClass chosen in the switch
						// further down.
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolWidgetTitle.OrderByButton = new MVCViewButton(null);
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolWidgetTitle.OrderByButton.Controller = this;
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolWidgetTitle.OrderByButton.Text = new StringValueWrapper("&nbsp;");
						MVCViewElementCallActionTrigger triggerOrderByTitle = new MVCViewElementCallActionTrigger();
						triggerOrderByTitle.AreaName = AREA_NAME;
						triggerOrderByTitle.ControllerName = "OpportunitiesWidgetManagement";
						triggerOrderByTitle.ActionName = "ResultListOrderBy";
						// Ordering goes through an Ajax call-action trigger, while the paginators
						// use postback triggers.
						triggerOrderByTitle.UseAjax = true;
						// Sixteen arguments are sent: columnId names this column, and the other
						// fifteen carry the search criteria and the paging and display state from
						// the model, so ResultListOrderBy gets the whole current search together
						// with the column. A seventeenth argument, sort, is appended after all the
						// headers are built.
						triggerOrderByTitle.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "colWidgetTitle" } }, new MVCViewArgument(){ Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument(){ Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.PageNumber}}, new MVCViewArgument(){ Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument(){ Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument(){ Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.CurrentPagingStyle}}, new MVCViewArgument(){ Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.DisplayAdvancedParams}}, new MVCViewArgument(){ Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument(){ Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.SearchExecuted}}, new MVCViewArgument(){ Name = "Title", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.SearchCriteria.Value.Title}}, new MVCViewArgument(){ Name = "Description", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.SearchCriteria.Value.Description}}, new MVCViewArgument(){ Name = "WidgetCode", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.SearchCriteria.Value.WidgetCode}}, new MVCViewArgument(){ Name = "CompanyCode", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.SearchCriteria.Value.CompanyCode}}, new MVCViewArgument(){ Name = "CompanyCodeText", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.CompanyCodeText}}, new MVCViewArgument(){ Name = "MarketCode", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.SearchCriteria.Value.MarketCode}}, new MVCViewArgument(){ Name = "ProcedureProfileName", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.SearchCriteria.Value.ProcedureProfileName}} }
					);
						// The trigger is attached here; the sort argument added later still
						// reaches it because the button holds this same trigger object.
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolWidgetTitle.OrderByButton.OnClick.Add(triggerOrderByTitle);
						// The widths are 40%, 40% and 1% for title, code and edit, and the data
						// cells in the row lambda repeat them.
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolWidgetTitle.Width = new System.Web.UI.WebControls.Unit("40%");
		
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolWidgetTitle);
						// The widget-code header is built the same way as the title header and
						// differs only in its key, Id, label, width source and columnId value.
						MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolWidgetCode = new MVCViewGridHeaderColumn("Community.Tendering.OpportunitiesWidgetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdcolWidgetCode");
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolWidgetCode.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thcolWidgetCode";
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolWidgetCode.Text = new StringValueWrapper("Widget Code");
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolWidgetCode.DisplayOrderBy = true;
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolWidgetCode.OrderByButton = new MVCViewButton(null);
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolWidgetCode.OrderByButton.Controller = this;
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolWidgetCode.OrderByButton.Text = new StringValueWrapper("&nbsp;");
						MVCViewElementCallActionTrigger triggerOrderByWidgetCode = new MVCViewElementCallActionTrigger();
						triggerOrderByWidgetCode.AreaName = AREA_NAME;
						triggerOrderByWidgetCode.ControllerName = "OpportunitiesWidgetManagement";
						triggerOrderByWidgetCode.ActionName = "ResultListOrderBy";
						triggerOrderByWidgetCode.UseAjax = true;
						// This list holds the same fifteen search-state arguments as the title
						// trigger, with columnId set to colWidgetCode.
						triggerOrderByWidgetCode.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "colWidgetCode" } }, new MVCViewArgument(){ Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.SearchCriteria.Value.AllWords2Search}}, new MVCViewArgument(){ Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.PageNumber}}, new MVCViewArgument(){ Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.SearchCriteria.Value.StartIdx}}, new MVCViewArgument(){ Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.SearchCriteria.Value.EndIdx}}, new MVCViewArgument(){ Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.CurrentPagingStyle}}, new MVCViewArgument(){ Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.DisplayAdvancedParams}}, new MVCViewArgument(){ Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.SearchCriteria.Value.OrderParam}}, new MVCViewArgument(){ Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.SearchExecuted}}, new MVCViewArgument(){ Name = "Title", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.SearchCriteria.Value.Title}}, new MVCViewArgument(){ Name = "Description", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.SearchCriteria.Value.Description}}, new MVCViewArgument(){ Name = "WidgetCode", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.SearchCriteria.Value.WidgetCode}}, new MVCViewArgument(){ Name = "CompanyCode", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.SearchCriteria.Value.CompanyCode}}, new MVCViewArgument(){ Name = "CompanyCodeText", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.CompanyCodeText}}, new MVCViewArgument(){ Name = "MarketCode", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.SearchCriteria.Value.MarketCode}}, new MVCViewArgument(){ Name = "ProcedureProfileName", Value = new MVCViewLiteralArgumentValue(){Value=base.Model.SearchCriteria.Value.ProcedureProfileName}} }
					);
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolWidgetCode.OrderByButton.OnClick.Add(triggerOrderByWidgetCode);
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolWidgetCode.Width = new System.Web.UI.WebControls.Unit("40%");
		
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolWidgetCode);
						// The edit column has a null key, empty text and no order-by button, so it
						// gets no trigger and plays no part in the sort switches below.
						MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolEdit = new MVCViewGridHeaderColumn(null);
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolEdit.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thcolEdit";
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolEdit.Text = new StringValueWrapper("");
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolEdit.DisplayOrderBy = false;
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolEdit.Width = new System.Web.UI.WebControls.Unit("1%");
		
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolEdit);
						// The sort value is the column name followed by the result of
						// SwapSortOrder on the current OrderParam; both sortable columns use that
						// same current order value.
						triggerOrderByTitle.Arguments.Add(new MVCViewArgument(){ Name = "sort", Value = new MVCViewLiteralArgumentValue(){Value="Title" + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value)}});
						// Only the column that matches the current order shows a direction. For
						// example, with OrderParam WidgetCodeOrderAsc this switch falls to default
						// and gives the title button OrderByButton, while the second switch gives
						// the code button OrderByButtonASC.
						switch (this.Model.SearchCriteria.Value.OrderParam.Value)
						{
							case AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchOrderParamDataContract.WidgetTitleOrderAsc:
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolWidgetTitle.OrderByButton.CssClass = "OrderByButtonASC";
								break;
							case AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchOrderParamDataContract.WidgetTitleOrderDesc:
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolWidgetTitle.OrderByButton.CssClass = "OrderByButtonDESC";
								break;
							default:
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolWidgetTitle.OrderByButton.CssClass = "OrderByButton";
								break;
						}
						// The widget-code sort argument is built like the title one, with the same
						// OrderParam passed through SwapSortOrder.
						triggerOrderByWidgetCode.Arguments.Add(new MVCViewArgument(){ Name = "sort", Value = new MVCViewLiteralArgumentValue(){Value="WidgetCode" + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value)}});
						// Same three-way choice as for the title column, but keyed on the
						// widget-code ascending and descending values.
						switch (this.Model.SearchCriteria.Value.OrderParam.Value)
						{
							case AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchOrderParamDataContract.WidgetCodeOrderAsc:
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolWidgetCode.OrderByButton.CssClass = "OrderByButtonASC";
								break;
							case AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchOrderParamDataContract.WidgetCodeOrderDesc:
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolWidgetCode.OrderByButton.CssClass = "OrderByButtonDESC";
								break;
							default:
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdcolWidgetCode.OrderByButton.CssClass = "OrderByButton";
								break;
						}
						#endregion
						// The lambda takes a row index and one result item and returns a finished
						// row. It is handed to the rows creator below, which decides when to call
						// it.
						MVCViewGridRowCreator<OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNode> resultListRowCreator = new MVCViewGridRowCreator<OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
							{
								MVCViewGridRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1;
								MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdColWidgetTitle;
								MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdColWidgetTitleSpanMatchingResultTitle;
								MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdColWidgetCode;
								MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdColWidgetCodeSpanMatchingResultWidgetCode;
								MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdcolEdit;
								MVCViewLink _TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1TdcolEditLinkMatchingResultOpportunitiesWidgetManagementPcDetailsLink;
								// The row is tied to the grid and to this row index, and it gets
								// the controller just as the grid did.
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1 = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1.Controller = this;
								// Sharing the grid's visibility wrapper object means a row is
								// shown or hidden exactly when the grid is.
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;		
								// Each cell follows the same steps: create it on the row, set its
								// Id, point HeaderId at the matching header Id, set the header's
								// width, add it to the row, then add the content element built for
								// this item and index. The cells are added in the same order as
								// the header columns: title, code, edit.
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdColWidgetTitle = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1, null);
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdColWidgetTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thcolWidgetTitle";
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdColWidgetTitle.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thcolWidgetTitle";
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdColWidgetTitle.Width = new System.Web.UI.WebControls.Unit("40%");
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdColWidgetTitle);
								// The title span comes from its own initializer, which gets the
								// cell, the item and the row index.
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdColWidgetTitleSpanMatchingResultTitle = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListcolWidgetTitleMatchingResultTitleElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdColWidgetTitle, item, rowIdxResultList);
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdColWidgetTitle.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdColWidgetTitleSpanMatchingResultTitle);
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdColWidgetCode = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1, null);
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdColWidgetCode.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thcolWidgetCode";
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdColWidgetCode.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thcolWidgetCode";
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdColWidgetCode.Width = new System.Web.UI.WebControls.Unit("40%");
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdColWidgetCode);
								// The widget-code span comes from its own initializer in the same
								// way.
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdColWidgetCodeSpanMatchingResultWidgetCode = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListcolWidgetCodeMatchingResultWidgetCodeElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdColWidgetCode, item, rowIdxResultList);
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdColWidgetCode.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdColWidgetCodeSpanMatchingResultWidgetCode);
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdcolEdit = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1, null);
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdcolEdit.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thcolEdit";
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdcolEdit.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thcolEdit";
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdcolEdit.Width = new System.Web.UI.WebControls.Unit("1%");
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdcolEdit);
								// The edit cell's content is a link, built by its own initializer
								// from the same cell, item and index.
								_TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1TdcolEditLinkMatchingResultOpportunitiesWidgetManagementPcDetailsLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListcolEditcolEditLinkElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdcolEdit, item, rowIdxResultList);
								_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1_tdcolEdit.Elements.Add(_TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1TdcolEditLinkMatchingResultOpportunitiesWidgetManagementPcDetailsLink);
								return _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTr_1;
							});
						// The rows creator pairs the MatchingResult node with the row lambda. It
						// is set even when the result value is null, unlike the paginators.
						this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNode, OpportunitiesWidgetIndexedSearchQueryResultSetModel>(base.Model.MatchingResult, resultListRowCreator);
	
						// The node is tagged only when the MatchingResult reference exists and is
						// enabled. Its identifier is named with the grid's Id, which ties the
						// model node to this element.
						if (!ReferenceEquals(base.Model.MatchingResult, null) && base.Model.MatchingResult.IsEnabled)
						{
							var nodeId = new MVCViewElementNodeIdentifier(base.Model.MatchingResult);
							nodeId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
							base.Model.MatchingResult.NodeId = nodeId;
						}
				
			}
		}
	}
}
