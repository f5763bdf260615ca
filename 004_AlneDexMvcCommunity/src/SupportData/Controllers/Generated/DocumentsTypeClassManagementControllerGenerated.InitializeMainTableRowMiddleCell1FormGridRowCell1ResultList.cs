/*
 * Builds the grid that lists document type class search results, once per controller instance. The
 * grid gets its visibility rule, paging controls, a sortable Name header and two narrow edit and
 * detail columns, plus a row factory that turns each result item into three cells. The grid is
 * stored in a field so that later calls, the paginators, the paging style link and the row
 * delegate all use the same instance. Paging and sorting controls call the ResultListGoToPage and
 * ResultListOrderBy actions of the DocumentsTypeClassManagement controller and carry the current
 * search state as arguments. The model's MatchingResult node supplies both the rows and the paging
 * counts.
 */
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    #region Fenlalio Directives

    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Modules;
    using Fenlalio.CommonLibrary.Globalization;
    using Fenlalio.CommonLibrary.Services.Models;
    using Fenlalio.CommonLibrary.Services.Paging;
    using Fenlalio.CommonLibrary.Services.Archive;
    using AlneDex.Services.Shared.Contracts;
    using AlneDex.Mvc.Shared.Models;
    using AlneDex.Mvc.Shared.Imports;
    using AlneDex.Mvc.Shared.Imports.Paging;
    
    using AjaxUpdateArgument = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument;
    using AjaxUpdateArgumentCollection = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection;
    using CommonControllers = Fenlalio.CommonLibrary.Services.Paging;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.TranslatorService.Services;

    using MODEL = AlneDex.Mvc.Community.SupportData;

    using ControllerBase = Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase;
    using Elements = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Triggers = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Paging = Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Expression = Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Nodes = Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using AlneDex.Services.Community.Contracts.SupportData;
    #endregion Fenlalio Directives

	#region Alnedex
	using AlneDex.Mvc.Community.SupportData.Models;
	
	using AlneDex.Services.Community.Contracts.Common;
	
	using VCL = AlneDex.CommonBusiness.Mvc;
	using VL = Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	#endregion Alnedex
		
    public abstract partial class DocumentsTypeClassManagementControllerGenerated : CommunityManagementControllerBase<MODEL.Models.DocumentsTypeClassManagementModel>
    {

/// <summary>
/// Lazy initializer. When the grid field is already set, the method does nothing, so a second call
/// keeps the first grid with its paginators, headers and triggers unchanged.
/// </summary>
public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
{
	if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
	{
		// One wrapper holding an empty string serves as both help text and title, so both render
		// empty.
		StringValueWrapper helpTextAndTitle = new StringValueWrapper("");
		Elements.MVCViewGrid resultList = new Elements.MVCViewGrid("Community.SupportData.DocumentsTypeClassManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
		resultList.Controller = this;
		resultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
		// The delegate reads Model.MatchingResult each time it is invoked instead of taking it
		// once here, so the grid binds to whatever node the model holds at that moment.
		resultList.ValueNode = delegate() {
			return Model.MatchingResult;
		};
		// Visibility is evaluated through the delegate. The grid shows only while CustomSearchMode
		// is false, so switching custom search mode on hides it.
		resultList.IsVisible = new DelegateValueWrapper<bool?>(delegate {
			return !Model.CustomSearchMode.Value.Value;
		});
		resultList.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
		resultList.HelpText = helpTextAndTitle;
		resultList.Title = helpTextAndTitle;
		resultList.TableCssClass = "FenlalioGrid";
		resultList.IsSelectable = false;
		
		// The field must be set before the paginators are built, because their constructors and
		// the change-paging-style assignment read the grid from this field. The row delegate below
		// reads it as well.
		_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = resultList;
		// Paging controls are added only when a result set exists. With no value, the grid has no
		// paginators, no active paginator and no paging style link.
		if (Model.MatchingResult.Value != null)
		{
		// Both paginators are built from the same child count and has-more flag and post back to
		// the same action. Each one gets its own argument collection from a separate
		// GetAllMvcViewArguments call.
		Elements.MVCViewNumberedPaginatorGrid numberedPaginator = new Elements.MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
		numberedPaginator.PostBackTrigger = new Triggers.MVCViewElementPostBackTrigger();
		numberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
		numberedPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
		numberedPaginator.PostBackTrigger.ControllerName = "DocumentsTypeClassManagement";
		numberedPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
		_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(numberedPaginator);
		Elements.MVCViewGradualBindPaginatorGrid gradualBindPaginator = new Elements.MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
		gradualBindPaginator.PostBackTrigger = new Triggers.MVCViewElementPostBackTrigger();
		gradualBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
		gradualBindPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
		gradualBindPaginator.PostBackTrigger.ControllerName = "DocumentsTypeClassManagement";
		gradualBindPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
		_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(gradualBindPaginator);
		// The gradual-bind paginator is active by default. The numbered one stays registered as
		// the alternative that the paging style link can switch to.
		_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = gradualBindPaginator;
		// The link element must be initialized here, before its field is read on the next line.
		InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
		_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
		}
		Elements.MVCViewGridHeaderColumn headerColumn1 = new Elements.MVCViewGridHeaderColumn("Community.SupportData.DocumentsTypeClassManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdName");
		headerColumn1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thName";
		headerColumn1.Text = new StringValueWrapper("Name");
		headerColumn1.DisplayOrderBy = true;
		// The order button has no text beyond a non-breaking space; the current sort direction is
		// shown through its CSS class, which is set further down.
		headerColumn1.OrderByButton = new Elements.MVCViewButton((string)null);
		headerColumn1.OrderByButton.Controller = this;
		headerColumn1.OrderByButton.Text = new StringValueWrapper("&nbsp;");
		// A click on the Name header calls ResultListOrderBy through Ajax. The literal argument
		// values are read from the model now, so the request carries the search words, page, index
		// range, paging style and order as they were when the grid was built.
		Triggers.MVCViewElementCallActionTrigger headerAscDescTrigger = new Triggers.MVCViewElementCallActionTrigger();
		headerAscDescTrigger.AreaName = AREA_NAME;
		headerAscDescTrigger.ControllerName = "DocumentsTypeClassManagement";
		headerAscDescTrigger.ActionName = "ResultListOrderBy";
		headerAscDescTrigger.UseAjax = true;
		headerAscDescTrigger.Arguments = new Triggers.MVCViewArgumentCollection() {
				new Triggers.MVCViewArgument {
					Name = "columnId", Value = new Triggers.MVCViewLiteralArgumentValue {
						Value = "Name"
					}
				},new Triggers.MVCViewArgument {
					Name = "AllWords2Search", Value = new Triggers.MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.AllWords2Search
					}
				},new Triggers.MVCViewArgument {
					Name = "PageNumber", Value = new Triggers.MVCViewLiteralArgumentValue {
						Value = Model.PageNumber
					}
				},new Triggers.MVCViewArgument {
					Name = "StartIdx", Value = new Triggers.MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.StartIdx
					}
				},new Triggers.MVCViewArgument {
					Name = "EndIdx", Value = new Triggers.MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.EndIdx
					}
				},new Triggers.MVCViewArgument {
					Name = "CurrentPagingStyle", Value = new Triggers.MVCViewLiteralArgumentValue {
						Value = Model.CurrentPagingStyle
					}
				},new Triggers.MVCViewArgument {
					Name = "DisplayAdvancedParams", Value = new Triggers.MVCViewLiteralArgumentValue {
						Value = Model.DisplayAdvancedParams
					}
				},new Triggers.MVCViewArgument {
					Name = "OrderParam", Value = new Triggers.MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.OrderParam
					}
				},new Triggers.MVCViewArgument {
					Name = "SearchExecuted", Value = new Triggers.MVCViewLiteralArgumentValue {
						Value = Model.SearchExecuted
					}
				}
			};
		// The button holds this trigger object, so the sort argument appended to its collection
		// later still goes out with the click.
		headerColumn1.OrderByButton.OnClick.Add(headerAscDescTrigger);

		_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumn1);
		// The edit column is not sortable and is kept to 1% width. Its id is matched by the
		// HeaderId of the second cell in every row.
		Elements.MVCViewGridHeaderColumn headerColumn2 = new Elements.MVCViewGridHeaderColumn((string)null);
		headerColumn2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
		headerColumn2.Text = new StringValueWrapper("");
		headerColumn2.DisplayOrderBy = false;
		headerColumn2.Width = new System.Web.UI.WebControls.Unit("1%");

		_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumn2);
		// The detail column works the same way as the edit column and is matched by the HeaderId
		// of the third cell in each row.
		Elements.MVCViewGridHeaderColumn headerColumn3 = new Elements.MVCViewGridHeaderColumn((string)null);
		headerColumn3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
		headerColumn3.Text = new StringValueWrapper("");
		headerColumn3.DisplayOrderBy = false;
		headerColumn3.Width = new System.Web.UI.WebControls.Unit("1%");

		_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumn3);
		// The value is "Name" followed by whatever SwapSortOrder returns for the current
		// OrderParam value. It is added after the initializer, on the same collection the button's
		// trigger already uses.
		headerAscDescTrigger.Arguments.Add(new Triggers.MVCViewArgument {
			Name = "sort", Value = new Triggers.MVCViewLiteralArgumentValue {
				Value = "Name" + this.SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
			}
		});
		{
			// The button's CSS class mirrors the current order. SortByNameAsc gives the ascending
			// class and SortByNameDesc the descending class; any other order value gets the
			// neutral class.
			var orderParamValue = Model.SearchCriteria.Value.OrderParam.Value;
			if (orderParamValue == DocumentsTypeClassSearchOrderParamDataContract.SortByNameAsc)
			{
				headerColumn1.OrderByButton.CssClass = "OrderByButtonASC";
			}
			else if (orderParamValue == DocumentsTypeClassSearchOrderParamDataContract.SortByNameDesc)
			{
				headerColumn1.OrderByButton.CssClass = "OrderByButtonDESC";
			}
			else

			{
				headerColumn1.OrderByButton.CssClass = "OrderByButton";
			}
		}
		// The creator calls this delegate with a row index and a result item from
		// Model.MatchingResult. Each row gets three cells whose HeaderId values equal the header
		// ids above, so the cells line up under the Name, edit and detail columns.
		this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new Elements.MVCViewGridCollectionValueNodeRowsCreator<MODEL.Models.DocumentsTypeClassSearchQueryResultSetModelValueNode, MODEL.Models.DocumentsTypeClassSearchQueryResultSetModel>(Model.MatchingResult, delegate(int rowIdxResultList, MODEL.Models.DocumentsTypeClassSearchQueryResultSetModelValueNode item) {
				Elements.MVCViewGridRow row = new Elements.MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, (string)null) {
					Controller = this
				};
				// Rows take the grid's visibility setting, so a result row shows only when the
				// grid does.
				row.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
				Elements.MVCViewGridColumn cell1 = new Elements.MVCViewGridColumn(row, (string)null);
				cell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thName";
				cell1.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thName";

				row.Columns.Add(cell1);
				// The content of each cell comes from a per-column helper that receives the cell,
				// the item and the row index. This lets every row build its own span or link for
				// that item.
				Elements.MVCViewSpan valuesMatchingResultName = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameMatchingResultNameElement(cell1, item, rowIdxResultList);
				cell1.Elements.Add(valuesMatchingResultName);
				Elements.MVCViewGridColumn cell2 = new Elements.MVCViewGridColumn(row, (string)null);
				cell2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
				cell2.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
				cell2.Width = new System.Web.UI.WebControls.Unit("1%");

				row.Columns.Add(cell2);
				Elements.MVCViewLink editColEditCol = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(cell2, item, rowIdxResultList);
				cell2.Elements.Add(editColEditCol);
				Elements.MVCViewGridColumn cell3 = new Elements.MVCViewGridColumn(row, (string)null);
				cell3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
				cell3.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
				cell3.Width = new System.Web.UI.WebControls.Unit("1%");

				row.Columns.Add(cell3);
				Elements.MVCViewLink detailColDetailCol = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(cell3, item, rowIdxResultList);
				cell3.Elements.Add(detailColDetailCol);
				return row;
			});

		// A result node that is not null and is enabled gets a node identifier named after the
		// grid id, which ties the model node to this grid. A null or disabled node keeps whatever
		// NodeId it already had.
		if (!ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
		{
			Nodes.MVCViewElementNodeIdentifier nid1;
			nid1 = new Nodes.MVCViewElementNodeIdentifier(Model.MatchingResult);
			nid1.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
			Model.MatchingResult.NodeId = nid1;
		}
	}
}

    }
}
