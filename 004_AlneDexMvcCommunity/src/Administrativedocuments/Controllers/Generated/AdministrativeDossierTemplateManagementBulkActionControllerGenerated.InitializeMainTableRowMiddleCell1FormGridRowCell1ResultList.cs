#pragma warning disable 108, 109
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
#region Using Directives

using System.Linq;

using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Managers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Generated;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Web;

#endregion
    public abstract partial class AdministrativeDossierTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdministrativeDossierTemplateManagementBulkActionModel>
    {
		/// <summary>
        ///Initializes ViewElement Element structure
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
			// The grid is built lazily and only once. After the field is set, later calls return
			// without touching it, so model changes made after the first call do not reach the
			// headers, the sort triggers or the paginators.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{
				// ValueNode is a lambda, so Model.MatchingResult is read whenever the grid asks
				// for its data, not copied here. The grid hangs under the containing cell's field
				// and allows selecting several rows at once. The first argument is the grid's
				// resource key; Id is the element id that the selection arguments further down
				// look up through GetId.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList", ValueNode = () => Model.MatchingResult, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, HelpText = new StringValueWrapper(""), Title = new StringValueWrapper(""), TableCssClass = "VortalGrid", IsSelectable = true, IsMultiSelection = true };
				// Paging needs the result value for its child count and its more-rows flag. When
				// the value is null, the grid gets no paginators and no paging-style link, but it
				// still gets headers and a row creator.
				if (Model.MatchingResult.Value != null)
				{
					// The numbered paginator is seeded with the total ChildNodesCount and the
					// HasMoreChildNodes flag, and it is told which grid it pages.
					MVCViewNumberedPaginatorGrid mvcViewPaginatorGrid = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					mvcViewPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
					mvcViewPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
					mvcViewPaginatorGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
					mvcViewPaginatorGrid.PostBackTrigger.ControllerName = "AdministrativeDossierTemplateManagementBulkAction";
					// Each paginator trigger gets its own result from GetAllMvcViewArguments. Page
					// changes therefore post the view arguments known when the grid is built,
					// along with the ResultListGoToPage action.
					mvcViewPaginatorGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(mvcViewPaginatorGrid);
					// The second paginator is set up just like the first, with the same counts and
					// the same post-back target. Only its type differs, a gradual-bind grid
					// instead of a numbered one.
					MVCViewGradualBindPaginatorGrid mvcViewPaginatorGrid_ = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					mvcViewPaginatorGrid_.PostBackTrigger = new MVCViewElementPostBackTrigger();
					mvcViewPaginatorGrid_.PostBackTrigger.AreaName = AREA_NAME;
					mvcViewPaginatorGrid_.PostBackTrigger.ActionName = "ResultListGoToPage";
					mvcViewPaginatorGrid_.PostBackTrigger.ControllerName = "AdministrativeDossierTemplateManagementBulkAction";
					mvcViewPaginatorGrid_.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(mvcViewPaginatorGrid_);
					// Both paginators stay in Paginators, but the gradual-bind one is made active.
					// The numbered one is therefore not the default paging style.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = mvcViewPaginatorGrid_;
					// The paging-style link initializer runs before the next line reads its field.
					// Calling them in the other order would attach whatever the field held before.
					InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}
				// The selection header has no sort button and takes 5% of the width. The widths of
				// all six headers add up to 5 + 25 + 35 + 10 + 10 + 1 = 86%.
				MVCViewGridHeaderColumn mvcViewGridHeaderColumn_ = new MVCViewGridHeaderColumn("checkHeaderColumn") { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false, Width = new Unit("5%") };
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewGridHeaderColumn_);
				// The name header's order-by button shows only a non-breaking space. Its look
				// comes from the CSS class chosen further down from the current order.
				MVCViewGridHeaderColumn mvcViewGridHeaderColumn = new MVCViewGridHeaderColumn("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol") { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol", Text = new StringValueWrapper("Dossier Name"), DisplayOrderBy = true, OrderByButton = new MVCViewButton(null) { Controller = this, Text = new StringValueWrapper("&nbsp;") } };
				// UseAjax is set, so clicking a sort button calls ResultListOrderBy without a full
				// post-back. The four sortable columns each get their own trigger object of this
				// kind.
				MVCViewElementCallActionTrigger mvcViewElementCallActionTrigger = new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "AdministrativeDossierTemplateManagementBulkAction", ActionName = "ResultListOrderBy", UseAjax = true };
				// The 15 arguments are the column id, thirteen values of the current search and
				// view state, and a selection argument. The selection argument names this grid
				// with multi-selection on, so rows the user has ticked travel with the sort
				// request. The literal values are read from the model when the grid is built.
				MVCViewArgument[] mvcViewArguments = new MVCViewArgument[15]{new MVCViewArgument(){Name = "columnId", Value = new MVCViewLiteralArgumentValue(){ Value = "NameCol" } }, new MVCViewArgument(){Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument(){Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){ Value = Model.PageNumber } }, new MVCViewArgument(){Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument(){Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument(){Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){ Value = Model.CurrentPagingStyle } }, new MVCViewArgument(){Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){ Value = Model.DisplayAdvancedParams } }, new MVCViewArgument(){Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument(){Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchExecuted } }, new MVCViewArgument(){Name = "Name", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.Name } }, new MVCViewArgument(){Name = "Description", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.Description } }, new MVCViewArgument(){Name = "Country", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.Country } }, new MVCViewArgument(){Name = "State", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.State } }, new MVCViewArgument(){Name = "Perspective", Value = new MVCViewLiteralArgumentValue(){ Value = Model.CurrentPerspective } }, new MVCViewArgument() { Name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value=new MVCViewSelectionArgumentValue() { GridId=GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection=true}} };
				// The array is wrapped in an argument collection that can still grow. Each sort
				// trigger later has a "sort" argument added to it, for 16 in all.
				mvcViewElementCallActionTrigger.Arguments = new MVCViewArgumentCollection(mvcViewArguments);
				mvcViewGridHeaderColumn.OrderByButton.OnClick.Add(mvcViewElementCallActionTrigger);
				mvcViewGridHeaderColumn.Width = new Unit("25%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewGridHeaderColumn);
				// The description header follows the same pattern as the name header but carries
				// the DescCol id. Its width is set to 35% further down.
				MVCViewGridHeaderColumn mvcViewGridHeaderColumn__ = new MVCViewGridHeaderColumn("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescCol") { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescCol", Text = new StringValueWrapper("Dossier Description"), DisplayOrderBy = true, OrderByButton = new MVCViewButton(null) { Controller = this, Text = new StringValueWrapper("&nbsp;") } };
				MVCViewElementCallActionTrigger mvcViewElementCallActionTrigger_ = new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "AdministrativeDossierTemplateManagementBulkAction", ActionName = "ResultListOrderBy", UseAjax = true };
				// The same 15-argument shape is rebuilt for the description trigger, and only
				// columnId differs ("DescCol"). The local array variable is reused, but each
				// collection wraps its own new array.
				mvcViewArguments = new MVCViewArgument[15]{new MVCViewArgument(){Name = "columnId", Value = new MVCViewLiteralArgumentValue(){ Value = "DescCol" } }, new MVCViewArgument(){Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument(){Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){ Value = Model.PageNumber } }, new MVCViewArgument(){Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument(){Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument(){Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){ Value = Model.CurrentPagingStyle } }, new MVCViewArgument(){Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){ Value = Model.DisplayAdvancedParams } }, new MVCViewArgument(){Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument(){Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchExecuted } }, new MVCViewArgument(){Name = "Name", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.Name } }, new MVCViewArgument(){Name = "Description", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.Description } }, new MVCViewArgument(){Name = "Country", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.Country } }, new MVCViewArgument(){Name = "State", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.State } }, new MVCViewArgument(){Name = "Perspective", Value = new MVCViewLiteralArgumentValue(){ Value = Model.CurrentPerspective } }, new MVCViewArgument() { Name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value=new MVCViewSelectionArgumentValue() { GridId=GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection=true}} };
				mvcViewElementCallActionTrigger_.Arguments = new MVCViewArgumentCollection(mvcViewArguments);
				mvcViewGridHeaderColumn__.OrderByButton.OnClick.Add(mvcViewElementCallActionTrigger_);
				mvcViewGridHeaderColumn__.Width = new Unit("35%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewGridHeaderColumn__);
				// The country header's resource key and id end in CountryCol, which the
				// ResultListOrderBy trigger receives as columnId.
				MVCViewGridHeaderColumn mvcViewGridHeaderColumn___ = new MVCViewGridHeaderColumn("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCountryCol") { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCountryCol", Text = new StringValueWrapper("Country"), DisplayOrderBy = true, OrderByButton = new MVCViewButton(null) { Controller = this, Text = new StringValueWrapper("&nbsp;") } };
				MVCViewElementCallActionTrigger mvcViewElementCallActionTrigger__ = new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "AdministrativeDossierTemplateManagementBulkAction", ActionName = "ResultListOrderBy", UseAjax = true };
				mvcViewArguments = new MVCViewArgument[15]{new MVCViewArgument(){Name = "columnId", Value = new MVCViewLiteralArgumentValue(){ Value = "CountryCol" } }, new MVCViewArgument(){Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument(){Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){ Value = Model.PageNumber } }, new MVCViewArgument(){Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument(){Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument(){Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){ Value = Model.CurrentPagingStyle } }, new MVCViewArgument(){Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){ Value = Model.DisplayAdvancedParams } }, new MVCViewArgument(){Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument(){Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchExecuted } }, new MVCViewArgument(){Name = "Name", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.Name } }, new MVCViewArgument(){Name = "Description", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.Description } }, new MVCViewArgument(){Name = "Country", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.Country } }, new MVCViewArgument(){Name = "State", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.State } }, new MVCViewArgument(){Name = "Perspective", Value = new MVCViewLiteralArgumentValue(){ Value = Model.CurrentPerspective } }, new MVCViewArgument() { Name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value=new MVCViewSelectionArgumentValue() { GridId=GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection=true}} };
				mvcViewElementCallActionTrigger__.Arguments = new MVCViewArgumentCollection(mvcViewArguments);
				mvcViewGridHeaderColumn___.OrderByButton.OnClick.Add(mvcViewElementCallActionTrigger__);
				// The country and status columns each take 10%. The row cells built in the row
				// creator use the same widths, so body cells line up with their headers.
				mvcViewGridHeaderColumn___.Width = new Unit("10%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewGridHeaderColumn___);
				// The status header and trigger use the StateCol id and otherwise follow the same
				// pattern as the other sortable columns.
				MVCViewGridHeaderColumn mvcViewGridHeaderColumn____ = new MVCViewGridHeaderColumn("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol") { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol", Text = new StringValueWrapper("Status"), DisplayOrderBy = true, OrderByButton = new MVCViewButton(null) { Controller = this, Text = new StringValueWrapper("&nbsp;") } };
				MVCViewElementCallActionTrigger mvcViewElementCallActionTrigger___ = new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "AdministrativeDossierTemplateManagementBulkAction", ActionName = "ResultListOrderBy", UseAjax = true };
				mvcViewArguments = new MVCViewArgument[15]{new MVCViewArgument(){Name = "columnId", Value = new MVCViewLiteralArgumentValue(){ Value = "StateCol" } }, new MVCViewArgument(){Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument(){Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){ Value = Model.PageNumber } }, new MVCViewArgument(){Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument(){Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument(){Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){ Value = Model.CurrentPagingStyle } }, new MVCViewArgument(){Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){ Value = Model.DisplayAdvancedParams } }, new MVCViewArgument(){Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument(){Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchExecuted } }, new MVCViewArgument(){Name = "Name", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.Name } }, new MVCViewArgument(){Name = "Description", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.Description } }, new MVCViewArgument(){Name = "Country", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.Country } }, new MVCViewArgument(){Name = "State", Value = new MVCViewLiteralArgumentValue(){ Value = Model.SearchCriteria.Value.State } }, new MVCViewArgument(){Name = "Perspective", Value = new MVCViewLiteralArgumentValue(){ Value = Model.CurrentPerspective } }, new MVCViewArgument() { Name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value=new MVCViewSelectionArgumentValue() { GridId=GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection=true}} };
				mvcViewElementCallActionTrigger___.Arguments = new MVCViewArgumentCollection(mvcViewArguments);
				mvcViewGridHeaderColumn____.OrderByButton.OnClick.Add(mvcViewElementCallActionTrigger___);
				mvcViewGridHeaderColumn____.Width = new Unit("10%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewGridHeaderColumn____);
				// The detail header has no resource key, no text and no sort button, and is 1%
				// wide. It sits above the per-row detail link.
				MVCViewGridHeaderColumn mvcViewGridHeaderColumn_____ = new MVCViewGridHeaderColumn(null) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol", Text = new StringValueWrapper(""), DisplayOrderBy = false, Width = new Unit("1%") };
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewGridHeaderColumn_____);
				// The sort value is the field name plus whatever SwapSortOrder returns for the
				// current OrderParam. The new argument is appended after the fixed 15, so it is
				// the 16th.
				mvcViewElementCallActionTrigger.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Name" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });
				// The button's class mirrors the current order. With OrderParam at Name_ASC the
				// name button gets OrderByButtonASC, with Name_DESC it gets OrderByButtonDESC, and
				// with any other value it gets the neutral OrderByButton.
				if (Model.SearchCriteria.Value.OrderParam.Value == AdministrativeDossierTemplateSearchQueryOrderParamDataContract.Name_ASC)
					mvcViewGridHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
	            else if (Model.SearchCriteria.Value.OrderParam.Value == AdministrativeDossierTemplateSearchQueryOrderParamDataContract.Name_DESC)
						mvcViewGridHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
				else
					mvcViewGridHeaderColumn.OrderByButton.CssClass = "OrderByButton";
				// For the description column, the sort value starts with "Description" and the
				// class is chosen from Description_ASC and Description_DESC. For example, with
				// OrderParam at Description_DESC this button gets OrderByButtonDESC and the
				// country button gets OrderByButton.
				mvcViewElementCallActionTrigger_.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Description" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });
				if (Model.SearchCriteria.Value.OrderParam.Value == AdministrativeDossierTemplateSearchQueryOrderParamDataContract.Description_ASC)
					mvcViewGridHeaderColumn__.OrderByButton.CssClass = "OrderByButtonASC";
	            else if (Model.SearchCriteria.Value.OrderParam.Value == AdministrativeDossierTemplateSearchQueryOrderParamDataContract.Description_DESC)
						mvcViewGridHeaderColumn__.OrderByButton.CssClass = "OrderByButtonDESC";
				else
					mvcViewGridHeaderColumn__.OrderByButton.CssClass = "OrderByButton";
				// The country column's sort value starts with "CountryCode", while its column id
				// is CountryCol. The class check uses Country_ASC and Country_DESC.
				mvcViewElementCallActionTrigger__.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "CountryCode" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });
				if (Model.SearchCriteria.Value.OrderParam.Value == AdministrativeDossierTemplateSearchQueryOrderParamDataContract.Country_ASC)
					mvcViewGridHeaderColumn___.OrderByButton.CssClass = "OrderByButtonASC";
	            else if (Model.SearchCriteria.Value.OrderParam.Value == AdministrativeDossierTemplateSearchQueryOrderParamDataContract.Country_DESC)
						mvcViewGridHeaderColumn___.OrderByButton.CssClass = "OrderByButtonDESC";
				else
					mvcViewGridHeaderColumn___.OrderByButton.CssClass = "OrderByButton";
				mvcViewElementCallActionTrigger___.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Name" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });
				if (Model.SearchCriteria.Value.OrderParam.Value == AdministrativeDossierTemplateSearchQueryOrderParamDataContract.Name_ASC)
					mvcViewGridHeaderColumn____.OrderByButton.CssClass = "OrderByButtonASC";
	            else if (Model.SearchCriteria.Value.OrderParam.Value == AdministrativeDossierTemplateSearchQueryOrderParamDataContract.Name_DESC)
						mvcViewGridHeaderColumn____.OrderByButton.CssClass = "OrderByButtonDESC";
				else
					mvcViewGridHeaderColumn____.OrderByButton.CssClass = "OrderByButton";
				// The lambda receives a row index and one result item and returns a finished row.
				// It only runs when the grid creates rows, so the model values it reads are read
				// at that time.
				MVCViewGridRowCreator<AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode> _rowCreator =
	            		new MVCViewGridRowCreator<AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode>((int rowIdxResultList, AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode item) => 
			        	{
	                		// Each row starts with the visibility the grid has when the row is
	                		// created.
	                		var mvcViewGridRow1 = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null) { Controller = this, IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible };
							// Each body cell's HeaderId points at the header column id built
							// above, which ties the cell to its header. This one carries the
							// selection cell's CSS class.
							MVCViewGridColumn mvcViewGridColumn1 = new MVCViewGridColumn(mvcViewGridRow1, null) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck", CssClass = "GridSelectionCell" };
							mvcViewGridRow1.Columns.Add(mvcViewGridColumn1);
							// The row index in the id keeps each checkbox id unique, while the
							// shared Name groups all of them in a posted form. The box starts
							// checked only when the selected set has a value and holds an entry
							// whose Value equals the item's Id. With selected ids {7, 9}, row
							// items 7 and 9 start ticked and item 8 does not.
							MVCViewCheckBox mvcViewCheckBox1 = new MVCViewCheckBox(null) { Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList), IsVisible = BooleanValueWrapper.TRUE, Name="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck", IsChecked= Model.AdministrativeDossierTemplatesSelected.HasValue && Model.AdministrativeDossierTemplatesSelected.Value.Any(obj => obj.Value == item.Value.Id.Value), Controller = this};
							mvcViewGridColumn1.Elements.Add(mvcViewCheckBox1);
							// The hidden field holds the row's item Id under one shared name
							// beside the checkbox. Together they let the posted form carry row
							// identities alongside checkbox states.
							MVCViewHidden mvcViewHidden1 = new MVCViewHidden(null) { Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList), Name="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue", Value=item.Value.Id, Controller = this};
							mvcViewGridColumn1.Elements.Add(mvcViewHidden1);
							// Body cell ids use the pattern "grdResultListtd_th…", which is not
							// the header id. The header link is made only through HeaderId. The
							// 25% width matches the name header.
							MVCViewGridColumn mvcViewGridColumn = new MVCViewGridColumn(mvcViewGridRow1, null) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol", Width = new Unit("25%") };
							mvcViewGridRow1.Columns.Add(mvcViewGridColumn);
							// What goes inside each data cell is built by its own per-column
							// initializer, which receives the cell, the item and the row index.
							// The initializer's result is then added to that cell's elements.
							MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultDossierNameElementGenerated = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultDossierNameElement(mvcViewGridColumn, item, rowIdxResultList);
							mvcViewGridColumn.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultDossierNameElementGenerated);
							MVCViewGridColumn mvcViewGridColumn_ = new MVCViewGridColumn(mvcViewGridRow1, null) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescCol", Width = new Unit("35%") };
							mvcViewGridRow1.Columns.Add(mvcViewGridColumn_);
							// The description cell is filled the same way as the name cell, with a
							// span from its own initializer, at 35%.
							MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescColMatchingResultDescriptionElementGenerated = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescColMatchingResultDescriptionElement(mvcViewGridColumn_, item, rowIdxResultList);
							mvcViewGridColumn_.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescColMatchingResultDescriptionElementGenerated);
							MVCViewGridColumn mvcViewGridColumn__ = new MVCViewGridColumn(mvcViewGridRow1, null) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCountryCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCountryCol", Width = new Unit("10%") };
							mvcViewGridRow1.Columns.Add(mvcViewGridColumn__);
							// The country cell gets its span from the country initializer.
							MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCountryColMatchingResultCountryElementGenerated = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCountryColMatchingResultCountryElement(mvcViewGridColumn__, item, rowIdxResultList);
							mvcViewGridColumn__.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCountryColMatchingResultCountryElementGenerated);
							MVCViewGridColumn mvcViewGridColumn___ = new MVCViewGridColumn(mvcViewGridRow1, null) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol", Width = new Unit("10%") };
							mvcViewGridRow1.Columns.Add(mvcViewGridColumn___);
							// The status cell gets its span from the state initializer. The row
							// then has five cells that line up under six headers as checkbox,
							// name, description, country, status, then detail.
							MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElementGenerated = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(mvcViewGridColumn___, item, rowIdxResultList);
							mvcViewGridColumn___.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElementGenerated);
							MVCViewGridColumn mvcViewGridColumn____ = new MVCViewGridColumn(mvcViewGridRow1, null) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol", Width = new Unit("1%") };
							mvcViewGridRow1.Columns.Add(mvcViewGridColumn____);
							// The detail cell holds a link, not a span, built by its own
							// initializer from the cell, item and row index.
							MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElementGenerated = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(mvcViewGridColumn____, item, rowIdxResultList);
							mvcViewGridColumn____.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElementGenerated);
							return mvcViewGridRow1;
	        			});
				// The row lambda is paired with Model.MatchingResult as its source, so the grid's
				// rows come from that result collection.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode, AdministrativeDossierTemplateSearchQueryQueryResultSetModel>(Model.MatchingResult, _rowCreator);
				// The node identifier is attached only when a result node exists and is enabled. A
				// disabled result keeps whatever NodeId it already had.
				if (!object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
				{
					// The identifier is named with the grid's element id and assigned to the
					// result node, which links that node to this grid.
					MVCViewElementNodeIdentifier resultListNodeId = new MVCViewElementNodeIdentifier(Model.MatchingResult) { Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList" };
					Model.MatchingResult.NodeId = resultListNodeId;
				}
			}
		}
    }
}
