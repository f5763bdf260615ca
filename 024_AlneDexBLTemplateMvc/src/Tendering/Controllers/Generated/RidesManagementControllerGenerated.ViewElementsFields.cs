/*
 * Builds, on first use, the search result grid of the rides management page and wires it to the
 * controller's model. The method runs only while the grid field is null: it creates the grid, adds
 * paging controls when a result set exists, defines seven header columns, attaches an ajax sort
 * trigger to the Name header and supplies a row factory that builds one row per result item.
 * Visibility, data source and row values are supplied as delegates or model nodes, so they are
 * read when the grid is rendered rather than here. The other Initialize methods called here build
 * the link and cell elements, and the data comes from Model.MatchingResult and
 * Model.SearchCriteria.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.Collections;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Community.Contracts.Rides;
	using Fenlalio.CommonLibrary.MvcLib.JavaScript;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using System.Web.UI.WebControls;
	using AlneDex.Services.Marketplace.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using AlneDex.Mvc.Community;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using Fenlalio.CommonLibrary.EntitiesBase.MetaModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using AlneDex.Mvc.Community.Rides.Models;
	using Fenlalio.CommonLibrary.MvcLib.Helpers.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	
	public abstract partial class RidesManagementControllerGenerated : BusinessLineManagementControllerBase<RidesManagementModel>
	{
		#region View Elements Fields
		/// <summary>
		/// Id: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{

			// One empty string wrapper is shared as both help text and title of the grid, so the
			// grid shows neither a title nor help text unless that wrapper is changed later.
			StringValueWrapper _resultList_StringValueWrapper_0 = new StringValueWrapper("");

			#region Paginators
			#endregion

			#region Columns

			// Lazy, one-time set-up: the whole body, including paginators, columns and the row
			// factory, sits inside this null check, so a second call while the field is set
			// changes nothing. To rebuild the grid, the field has to be cleared first.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{
				// The grid is configured through a local and stored in the field only afterwards.
				// The string passed to the constructor is the grid's qualified key, while Id below
				// is the same path without the prefix.
				var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_tmp = new MVCViewGrid("BusinessLine.Tendering.RidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_tmp.Controller = this;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_tmp.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
				// The data source is a delegate, so the grid reads whatever node
				// Model.MatchingResult holds when it asks, not the node present during
				// initialization.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_tmp.ValueNode = delegate 
					{ return Model.MatchingResult; };
				// Visibility is evaluated on demand: the grid is shown only while CustomSearchMode
				// is false. The double Value unwraps the model node and then the nullable bool, so
				// CustomSearchMode must hold a value whenever visibility is evaluated.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_tmp.IsVisible = new DelegateValueWrapper<bool?>( delegate { return !Model.CustomSearchMode.Value.Value; } );
				// The enclosing cell element is read from its field at this moment, so that cell
				// should be initialized before this method for the grid to get a parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_tmp.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_tmp.HelpText = _resultList_StringValueWrapper_0;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_tmp.Title = _resultList_StringValueWrapper_0;
				// Fixed CSS class for the rendered table; selection checkboxes or row selection
				// are turned off just below.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_tmp.TableCssClass = "VortalGrid";
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_tmp.IsSelectable = false;
				// From here on the code works through the field, which now refers to the
				// configured grid.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList_tmp;
			// Paging controls need the result set's child count and more-children flag, so they
			// are created only when a result set already exists. With no result yet, the grid has
			// no paginators and no change-paging-style button.
			if (Model.MatchingResult.Value != null)
			{

			// Numbered paginator: built from the same count and more-items flag as the gradual one
			// below. Its post-back goes to ResultListGoToPage on this controller within AREA_NAME.
			var _resultList_MVCViewNumberedPaginatorGrid_35 = new MVCViewNumberedPaginatorGrid(
				Model.MatchingResult.Value.ChildNodesCount,Model.MatchingResult.Value.HasMoreChildNodes ,_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
			_resultList_MVCViewNumberedPaginatorGrid_35.PostBackTrigger = new MVCViewElementPostBackTrigger();
			_resultList_MVCViewNumberedPaginatorGrid_35.PostBackTrigger.AreaName = AREA_NAME;
			_resultList_MVCViewNumberedPaginatorGrid_35.PostBackTrigger.ActionName = "ResultListGoToPage";
			_resultList_MVCViewNumberedPaginatorGrid_35.PostBackTrigger.ControllerName = "RidesManagement";
			// The post-back carries the controller's full view argument set, taken as it stands at
			// this call.
			_resultList_MVCViewNumberedPaginatorGrid_35.PostBackTrigger.Arguments = GetAllMvcViewArguments();
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add( _resultList_MVCViewNumberedPaginatorGrid_35);
			// Second paginator over the same data and with the same post-back action, so both
			// paging styles reach the same server action.
			var _resultList_MVCViewGradualBindPaginatorGrid_36 = new MVCViewGradualBindPaginatorGrid(
				Model.MatchingResult.Value.ChildNodesCount,Model.MatchingResult.Value.HasMoreChildNodes ,_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
			_resultList_MVCViewGradualBindPaginatorGrid_36.PostBackTrigger = new MVCViewElementPostBackTrigger();
			_resultList_MVCViewGradualBindPaginatorGrid_36.PostBackTrigger.AreaName = AREA_NAME;
			_resultList_MVCViewGradualBindPaginatorGrid_36.PostBackTrigger.ActionName = "ResultListGoToPage";
			_resultList_MVCViewGradualBindPaginatorGrid_36.PostBackTrigger.ControllerName = "RidesManagement";
			_resultList_MVCViewGradualBindPaginatorGrid_36.PostBackTrigger.Arguments = GetAllMvcViewArguments();
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add( _resultList_MVCViewGradualBindPaginatorGrid_36);
			// Of the two paginators, the gradual one is made active, so that style is the default
			// when the grid is first built.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = _resultList_MVCViewGradualBindPaginatorGrid_36;
			// The change-paging-style link is initialized first because its field is read on the
			// next line. Calling it after the assignment would hand the grid whatever the field
			// held before, possibly null.
			InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
			}
			// Header columns are added in the order they render: Name, Description, Category,
			// Publish Date, Pending Authorizations, Total Rides Given and an untitled edit column.
			// Each header Id ends in a th suffix that the row cells later reference through
			// HeaderId.
			var _resultList_MVCViewGridHeaderColumn_45 = new MVCViewGridHeaderColumn(
				"BusinessLine.Tendering.RidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
			_resultList_MVCViewGridHeaderColumn_45.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
			_resultList_MVCViewGridHeaderColumn_45.Text = new StringValueWrapper("Name");
		// Only the Name column offers ordering. Every other header sets DisplayOrderBy to false
		// and gets no order button.
		_resultList_MVCViewGridHeaderColumn_45.DisplayOrderBy = true;
			_resultList_MVCViewGridHeaderColumn_45.OrderByButton = new MVCViewButton();
			_resultList_MVCViewGridHeaderColumn_45.OrderByButton.Controller = this;
			// The order button's text is a non-breaking space entity, so the button renders with
			// no visible label and its look comes only from the CSS class chosen further down.
			_resultList_MVCViewGridHeaderColumn_45.OrderByButton.Text = new StringValueWrapper("&nbsp;");
			// The click trigger calls ResultListOrderBy on this controller through ajax instead of
			// a full post-back.
			var _resultList_MVCViewElementCallActionTrigger_44 = 
				new MVCViewElementCallActionTrigger();
			_resultList_MVCViewElementCallActionTrigger_44.AreaName = AREA_NAME;
			_resultList_MVCViewElementCallActionTrigger_44.ControllerName = "RidesManagement";
			_resultList_MVCViewElementCallActionTrigger_44.ActionName = "ResultListOrderBy";
			_resultList_MVCViewElementCallActionTrigger_44.UseAjax = true;
			// The arguments send the column id NameCol and each search field under its own name:
			// the word search, paging values, paging style, the advanced-params flag, current
			// order and every criteria range. All are read from Model.SearchCriteria and the model
			// here, so SearchCriteria must already hold a value when this method runs.
			_resultList_MVCViewElementCallActionTrigger_44.Arguments = new MVCViewArgumentCollection(
				new MVCViewArgument(){Name = "columnId",Value = new MVCViewLiteralArgumentValue(){Value="NameCol"}},
				new MVCViewArgument(){Name = "AllWords2Search",Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchCriteria.Value.AllWords2Search}},
				new MVCViewArgument(){Name = "PageNumber",Value = new MVCViewLiteralArgumentValue(){Value=Model.PageNumber}},
				new MVCViewArgument(){Name = "StartIdx",Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchCriteria.Value.StartIdx}},
				new MVCViewArgument(){Name = "EndIdx",Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchCriteria.Value.EndIdx}},
				new MVCViewArgument(){Name = "CurrentPagingStyle",Value = new MVCViewLiteralArgumentValue(){Value=Model.CurrentPagingStyle}},
				new MVCViewArgument(){Name = "DisplayAdvancedParams",Value = new MVCViewLiteralArgumentValue(){Value=Model.DisplayAdvancedParams}},
				new MVCViewArgument(){Name = "OrderParam",Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchCriteria.Value.OrderParam}},
				new MVCViewArgument(){Name = "SearchExecuted",Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchExecuted}},
				new MVCViewArgument(){Name = "Name",Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchCriteria.Value.Name}},
				new MVCViewArgument(){Name = "Description",Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchCriteria.Value.Description}},
				new MVCViewArgument(){Name = "CategoryCode",Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchCriteria.Value.CategoryCode}},
				new MVCViewArgument(){Name = "PublishDateFrom",Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchCriteria.Value.PublishDateFrom}},
				new MVCViewArgument(){Name = "PublishDateTo",Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchCriteria.Value.PublishDateTo}},
				new MVCViewArgument(){Name = "TotalBuyersWaitingFrom",Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchCriteria.Value.TotalBuyersWaitingFrom}},
				new MVCViewArgument(){Name = "TotalBuyersWaitingTo",Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchCriteria.Value.TotalBuyersWaitingTo}},
				new MVCViewArgument(){Name = "TotalBuyersWithRideFrom",Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchCriteria.Value.TotalBuyersWithRideFrom}},
				new MVCViewArgument(){Name = "TotalBuyersWithRideTo",Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchCriteria.Value.TotalBuyersWithRideTo}});
			// The trigger is attached before the sort argument is appended further down, which
			// still works because the same trigger object is changed afterwards.
			_resultList_MVCViewGridHeaderColumn_45.OrderByButton.OnClick.Add(
				_resultList_MVCViewElementCallActionTrigger_44);
			// Set widths: Name 20%, Description 20%, Publish Date 20%, and the two buyer columns
			// 15% each, 90% in total. Category and the edit column get no width, so they share
			// what remains of the table.
			_resultList_MVCViewGridHeaderColumn_45.Width = new Unit("20%");
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_resultList_MVCViewGridHeaderColumn_45);
			var _resultList_MVCViewGridHeaderColumn_64 = new MVCViewGridHeaderColumn(
				"BusinessLine.Tendering.RidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRideDescription");
			_resultList_MVCViewGridHeaderColumn_64.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRideDescription";
			_resultList_MVCViewGridHeaderColumn_64.Text = new StringValueWrapper("Description");
		_resultList_MVCViewGridHeaderColumn_64.DisplayOrderBy = false;
			_resultList_MVCViewGridHeaderColumn_64.Width = new Unit("20%");
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_resultList_MVCViewGridHeaderColumn_64);
			var _resultList_MVCViewGridHeaderColumn_70 = new MVCViewGridHeaderColumn(
				"BusinessLine.Tendering.RidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCategoryColumn");
			_resultList_MVCViewGridHeaderColumn_70.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCategoryColumn";
			_resultList_MVCViewGridHeaderColumn_70.Text = new StringValueWrapper("Category");
		_resultList_MVCViewGridHeaderColumn_70.DisplayOrderBy = false;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_resultList_MVCViewGridHeaderColumn_70);
			var _resultList_MVCViewGridHeaderColumn_72 = new MVCViewGridHeaderColumn(
				"BusinessLine.Tendering.RidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPublishDateCol");
			_resultList_MVCViewGridHeaderColumn_72.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPublishDateCol";
			_resultList_MVCViewGridHeaderColumn_72.Text = new StringValueWrapper("Publish Date");
		_resultList_MVCViewGridHeaderColumn_72.DisplayOrderBy = false;
			_resultList_MVCViewGridHeaderColumn_72.Width = new Unit("20%");
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_resultList_MVCViewGridHeaderColumn_72);
			var _resultList_MVCViewGridHeaderColumn_76 = new MVCViewGridHeaderColumn(
				"BusinessLine.Tendering.RidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBuyersWaitingCol");
			_resultList_MVCViewGridHeaderColumn_76.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBuyersWaitingCol";
			_resultList_MVCViewGridHeaderColumn_76.Text = new StringValueWrapper("Pending Authorizations");
		_resultList_MVCViewGridHeaderColumn_76.DisplayOrderBy = false;
			_resultList_MVCViewGridHeaderColumn_76.Width = new Unit("15%");
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_resultList_MVCViewGridHeaderColumn_76);
			var _resultList_MVCViewGridHeaderColumn_83 = new MVCViewGridHeaderColumn(
				"BusinessLine.Tendering.RidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBuyersWithRideCol");
			_resultList_MVCViewGridHeaderColumn_83.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBuyersWithRideCol";
			_resultList_MVCViewGridHeaderColumn_83.Text = new StringValueWrapper("Total Rides Given");
		_resultList_MVCViewGridHeaderColumn_83.DisplayOrderBy = false;
			_resultList_MVCViewGridHeaderColumn_83.Width = new Unit("15%");
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_resultList_MVCViewGridHeaderColumn_83);
			// The edit column header has no resource key and empty text, so it renders as a blank
			// heading above the per-row edit links.
			var _resultList_MVCViewGridHeaderColumn_89 = new MVCViewGridHeaderColumn(
				null);
			_resultList_MVCViewGridHeaderColumn_89.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditColumn";
			_resultList_MVCViewGridHeaderColumn_89.Text = new StringValueWrapper("");
		_resultList_MVCViewGridHeaderColumn_89.DisplayOrderBy = false;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_resultList_MVCViewGridHeaderColumn_89);
			#endregion

			// The sort argument is appended only after all columns exist: the string Name followed
			// by what SwapSortOrder returns for the current order. Clicking the header therefore
			// asks for an order derived from the one now in effect.
			_resultList_MVCViewElementCallActionTrigger_44.Arguments.Add(				new MVCViewArgument(){ Name = "sort", Value = new MVCViewLiteralArgumentValue(){Value="Name" + 
					SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
					}});
			// The button's CSS class reflects the current order: NameAsc gives OrderByButtonASC,
			// NameDesc gives OrderByButtonDESC. Any other value, including a null order or one on
			// another column, gives the neutral OrderByButton.
			if (Model.SearchCriteria.Value.OrderParam.Value == RidesSearchOrderParamDataContract.NameAsc && Model.SearchCriteria.Value.OrderParam.Value.HasValue)
			{
				_resultList_MVCViewGridHeaderColumn_45.OrderByButton.CssClass = "OrderByButtonASC";
			}
			else if (Model.SearchCriteria.Value.OrderParam.Value == RidesSearchOrderParamDataContract.NameDesc && Model.SearchCriteria.Value.OrderParam.Value.HasValue)
			{
				_resultList_MVCViewGridHeaderColumn_45.OrderByButton.CssClass = "OrderByButtonDESC";
			} 
			else
			{
				_resultList_MVCViewGridHeaderColumn_45.OrderByButton.CssClass = "OrderByButton";
			}

			#region Rows

			// The row factory is called with a row index and one result node and returns a fully
			// built row. It builds seven cells in the same order as the header columns, so cell n
			// lines up with header n.
			MVCViewGridRowCreator<RidesSearchQueryResultSetModelValueNode> _resultList_GridRowCreator = new MVCViewGridRowCreator<RidesSearchQueryResultSetModelValueNode>( 
					delegate (int rowIdxResultList, RidesSearchQueryResultSetModelValueNode item)
					{
						// The row is created against the grid and its index. That index is also
						// passed to each cell element initializer below, which lets those methods
						// tell rows apart.
						MVCViewGridRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItm = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList);
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItm.Controller = this;
						// Each row shares the grid's visibility wrapper, so rows hide together
						// with the grid whenever custom search mode is on.
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItm.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
						MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_4 = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItm);
						// Cell ids are the grid id followed by td and the header's th suffix, for
						// example grdResultList followed by td_thNameCol. HeaderId points back to
						// the matching header column Id.
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_4.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
						// Cell widths repeat the header widths. Category and edit cells also set
						// no width here.
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_4.Width = new Unit("20%");
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItm.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_4);
						// Each cell's content comes from a dedicated initializer that takes the
						// cell as parent, the result item and the row index. The element is then
						// added to the cell's Elements.
						MVCViewSpan _resultList_NameCol_MatchingResult_Name_4 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_4, item, rowIdxResultList);
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_4.Elements.Add(_resultList_NameCol_MatchingResult_Name_4);
						MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_8 = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItm);
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_8.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRideDescription";
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_8.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRideDescription";
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_8.Width = new Unit("20%");
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItm.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_8);
						MVCViewSpan _resultList_RideDescriptionCol_MatchingResult_RideDescription_8 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRideDescriptionMatchingResultRideDescriptionElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_8, item, rowIdxResultList);
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_8.Elements.Add(_resultList_RideDescriptionCol_MatchingResult_RideDescription_8);
						MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_17 = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItm);
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_17.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCategoryColumn";
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_17.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCategoryColumn";
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItm.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_17);
						// The category cell holds a text box and the publish date cell a date-time
						// box, while name, description and both buyer counts are spans.
						MVCViewTextBox _resultList_CategoryColumn_MatchingResult_Category_13 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCategoryColumnCategoryElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_17, item, rowIdxResultList);
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_17.Elements.Add(_resultList_CategoryColumn_MatchingResult_Category_13);
						MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_20 = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItm);
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_20.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thPublishDateCol";
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_20.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPublishDateCol";
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_20.Width = new Unit("20%");
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItm.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_20);
						MVCViewDateTimeBox _resultList_PublishDateCol_MatchingResult_PublishDate_16 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPublishDateColMatchingResultPublishDateElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_20, item, rowIdxResultList);
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_20.Elements.Add(_resultList_PublishDateCol_MatchingResult_PublishDate_16);
						MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_25 = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItm);
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_25.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thBuyersWaitingCol";
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_25.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBuyersWaitingCol";
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_25.Width = new Unit("15%");
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItm.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_25);
						MVCViewSpan _resultList_BuyersWaitingCol_MatchingResult_TotalBuyersWaiting_25 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBuyersWaitingColMatchingResultTotalBuyersWaitingElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_25, item, rowIdxResultList);
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_25.Elements.Add(_resultList_BuyersWaitingCol_MatchingResult_TotalBuyersWaiting_25);
						MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_28 = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItm);
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_28.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thBuyersWithRideCol";
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_28.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBuyersWithRideCol";
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_28.Width = new Unit("15%");
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItm.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_28);
						MVCViewSpan _resultList_BuyersWithRideCol_MatchingResult_TotalBuyersWithRide_28 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBuyersWithRideColMatchingResultTotalBuyersWithRideElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_28, item, rowIdxResultList);
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_28.Elements.Add(_resultList_BuyersWithRideCol_MatchingResult_TotalBuyersWithRide_28);
						MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_31 = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItm);
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_31.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditColumn";
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_31.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditColumn";
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItm.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_31);
						// The last cell holds a per-row edit link built from the item, under the
						// blank edit header.
						MVCViewLink _resultList_EditColumn_EditLink_31 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColumnEditLinkElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_31, item, rowIdxResultList);
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItmTdItm_31.Elements.Add(_resultList_EditColumn_EditLink_31);
						return _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTrItm;
					});
			// Rows are produced by a creator that walks the children of the Model.MatchingResult
			// node captured here and feeds each child with its index to the row factory above.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<RidesSearchQueryResultSetModelValueNode, RidesSearchQueryResultSetModel>(Model.MatchingResult, _resultList_GridRowCreator);
			// Only an existing, enabled result node gets an identifier named after the grid id,
			// which ties that model node to this grid element. A disabled node keeps whatever
			// NodeId it already had.
			if (Model.MatchingResult != null && Model.MatchingResult.IsEnabled) 
			{ 
				MVCViewElementNodeIdentifier nodeIdMatchingResult = new MVCViewElementNodeIdentifier(Model.MatchingResult);
				nodeIdMatchingResult.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
				Model.MatchingResult.NodeId = nodeIdMatchingResult;
			}
			#endregion

			}
		}
		#endregion
	}
}
