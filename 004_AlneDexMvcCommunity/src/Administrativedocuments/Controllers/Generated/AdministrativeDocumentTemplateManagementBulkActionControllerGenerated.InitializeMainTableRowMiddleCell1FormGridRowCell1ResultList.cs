/*
 * Builds the multi-select result grid for the document template search screen and stores it in a
 * controller field, so the work runs only while that field is null. The grid reads its rows lazily
 * from Model.MatchingResult. When a result set is present it gets two paginators that post back to
 * ResultListGoToPage. Three sortable header columns carry an AJAX call to ResultListOrderBy that
 * echoes the current search state. A per-row factory builds a selection checkbox, a hidden id
 * field and four content cells, and hands the content to separate per-cell initializer methods.
 */
#region Using declarations

using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popup;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Services.Community.Contracts.Administrativedocuments;

using ReferenceDataTranslatorServices = Fenlalio.Translator.Services.Contracts;

#endregion
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated {
	public abstract partial class AdministrativeDocumentTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementBulkActionModel> 
    {
		/// <summary>
		/// Virtual, so a subclass of this partial class can replace or extend how the grid is
		/// assembled. The method returns nothing: its only output is the grid stored in the
		/// result-list field. It reads Model.SearchCriteria.Value and Model.MatchingResult, so the
		/// model must already be populated when it is called.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement() {
			
			// These locals are only staging variables: each object is attached to the grid or to a
			// header column before the method returns, and none is kept anywhere else.
			MVCViewGrid localResultList;
			MVCViewNumberedPaginatorGrid resultListNumberedPaginatorPaging;
			MVCViewGradualBindPaginatorGrid resultListGradualBindPaginatorPaging;
			MVCViewGridHeaderColumn resultListHeaderColumn;
			MVCViewGridHeaderColumn resultListNameColHeaderColumn;
			MVCViewElementCallActionTrigger resultListNameColOrderByButtonOnClick;
			MVCViewGridHeaderColumn resultListEmailColHeaderColumn;
			MVCViewElementCallActionTrigger resultListEmailColOrderByButtonOnClick;
			MVCViewGridHeaderColumn resultListStateColHeaderColumn;
			MVCViewElementCallActionTrigger resultListStateColOrderByButtonOnClick;
			MVCViewGridHeaderColumn resultListDetailColHeaderColumn;
			MVCViewGridRowCreator<AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode> resultListRowCreator;
			// Starts as null on every call, so the check further down is always true and a new row
			// factory is built each time the grid is built.
			MVCViewGridRowCreator<AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode> resultListRowCreatorCache = null;
			
			// Lazy guard: once the field holds a grid, later calls return at once and keep every
			// setting made on the first call. Resetting the field to null is the only way shown to
			// rebuild the grid, for example after the model changes.
			if ( this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null ) {
				// A single empty wrapper serves as both help text and title, so the grid shows
				// neither a tooltip nor a caption.
				StringValueWrapper resultListHelpText = new StringValueWrapper("");
				// ValueNode is a lambda, so the grid reads Model.MatchingResult when it needs the
				// rows, not at this point. IsSelectable together with IsMultiSelection lets more
				// than one row be chosen, which matches MultiSelection = true in the selection
				// argument sent by the sort buttons.
				localResultList = new MVCViewGrid( "Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"){
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
					ValueNode = () => this.Model.MatchingResult,
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
					HelpText = resultListHelpText,
					Title = resultListHelpText,
					TableCssClass = "FenlalioGrid",
					IsSelectable = true,
					IsMultiSelection = true };
				// Stored before the paginators and header columns are created, because the
				// paginator constructors and the rest of this method reach the grid through this
				// field rather than through the local.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = localResultList;
				// Paging needs the child count and the more-rows flag of the result set. With no
				// result value, no paginators, no active paginator and no paging-style link are
				// attached, and the grid is still given its columns and row factory.
				if ( this.Model.MatchingResult.Value != null ) {
					// Numbered paging built from the total child count and the more-rows flag. It
					// is registered on the grid but is not made active here; the gradual paginator
					// below is the one made active.
					resultListNumberedPaginatorPaging = new MVCViewNumberedPaginatorGrid(
						this.Model.MatchingResult.Value.ChildNodesCount,
						this.Model.MatchingResult.Value.HasMoreChildNodes,
						this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					resultListNumberedPaginatorPaging.PostBackTrigger = new MVCViewElementPostBackTrigger();
					resultListNumberedPaginatorPaging.PostBackTrigger.AreaName = AREA_NAME;
					// Page changes are post-back triggers, unlike the sort buttons, which make
					// AJAX calls.
					resultListNumberedPaginatorPaging.PostBackTrigger.ActionName = "ResultListGoToPage";
					resultListNumberedPaginatorPaging.PostBackTrigger.ControllerName = "AdministrativeDocumentTemplateManagementBulkAction";
					// GetAllMvcViewArguments is called again for each paginator, so each trigger
					// carries the argument set as it stood at that moment.
					resultListNumberedPaginatorPaging.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(resultListNumberedPaginatorPaging);
				
					// Second paginator over the same count and flag. Both paginators sit in
					// Paginators, which gives the paging-style link a second style to switch to.
					resultListGradualBindPaginatorPaging = new MVCViewGradualBindPaginatorGrid(
						this.Model.MatchingResult.Value.ChildNodesCount,
						this.Model.MatchingResult.Value.HasMoreChildNodes,
						this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					resultListGradualBindPaginatorPaging.PostBackTrigger = new MVCViewElementPostBackTrigger();
					resultListGradualBindPaginatorPaging.PostBackTrigger.AreaName = AREA_NAME;
					resultListGradualBindPaginatorPaging.PostBackTrigger.ActionName = "ResultListGoToPage";
					resultListGradualBindPaginatorPaging.PostBackTrigger.ControllerName = "AdministrativeDocumentTemplateManagementBulkAction";
					resultListGradualBindPaginatorPaging.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(resultListGradualBindPaginatorPaging);
					// The gradual paginator is the default style. Any switch to the numbered one
					// goes through the link attached just below.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = resultListGradualBindPaginatorPaging;
					// Must run before the next line, which reads the link field that this call
					// fills; assigning first would hand the grid whatever the field held
					// beforehand.
					this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
					
				}
				// Header for the checkbox column. Its text is empty and it has no sort button, so
				// it takes 5% of the width and holds no label.
				resultListHeaderColumn = new MVCViewGridHeaderColumn( "checkHeaderColumn");
				resultListHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
				resultListHeaderColumn.Text = new StringValueWrapper(string.Empty);
				resultListHeaderColumn.DisplayOrderBy = false;
				resultListHeaderColumn.Width = new System.Web.UI.WebControls.Unit("5%");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(resultListHeaderColumn);
				// The long constructor key follows the same area/controller/element naming as the
				// grid key. Header widths add up to 5 + 35 + 30 + 15 + 1 = 86%, and each row cell
				// repeats the width of its header.
				resultListNameColHeaderColumn = new MVCViewGridHeaderColumn( "Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
				resultListNameColHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
				resultListNameColHeaderColumn.Text = new StringValueWrapper("Administrative Document Template Name");
				resultListNameColHeaderColumn.DisplayOrderBy = true;
				// "&nbsp;" is an HTML non-breaking space, so the button has no readable label. Its
				// look comes from the CssClass chosen near the end of the method from the current
				// sort order.
				resultListNameColHeaderColumn.OrderByButton = new MVCViewButton(null){
					Controller = this,
					Text = new StringValueWrapper("&nbsp;")};
				// The sort trigger calls ResultListOrderBy through AJAX in the same area and
				// controller as the rest of the screen.
				resultListNameColOrderByButtonOnClick = new MVCViewElementCallActionTrigger();
				resultListNameColOrderByButtonOnClick.AreaName = AREA_NAME;
				resultListNameColOrderByButtonOnClick.ControllerName = "AdministrativeDocumentTemplateManagementBulkAction";
				resultListNameColOrderByButtonOnClick.ActionName = "ResultListOrderBy";
				resultListNameColOrderByButtonOnClick.UseAjax = true;
				// The list gives each criteria, paging and perspective value as a literal read
				// from the model now. A sort request therefore runs against the state shown when
				// the grid was built, not against edits made later on the page. columnId names the
				// column that was clicked.
				resultListNameColOrderByButtonOnClick.Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument {
					Name = "columnId",
					Value = new MVCViewLiteralArgumentValue { Value = "NameCol" }},
					new MVCViewArgument {
					Name = "AllWords2Search",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.AllWords2Search }},
					new MVCViewArgument {
					Name = "PageNumber",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.PageNumber }},
					new MVCViewArgument {
					Name = "StartIdx",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.StartIdx }},
					new MVCViewArgument {
					Name = "EndIdx",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.EndIdx }},
					new MVCViewArgument {
					Name = "CurrentPagingStyle",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.CurrentPagingStyle }},
					new MVCViewArgument {
					Name = "DisplayAdvancedParams",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.DisplayAdvancedParams }},
					new MVCViewArgument {
					Name = "OrderParam",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.OrderParam }},
					new MVCViewArgument {
					Name = "SearchExecuted",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchExecuted }},
					new MVCViewArgument {
					Name = "DocumentTemplateName",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.DocumentTemplateName }},
					new MVCViewArgument {
					Name = "DossierTemplateName",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.DossierTemplateName }},
					new MVCViewArgument {
					Name = "ValidationTime",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.ValidationTime }},
					new MVCViewArgument {
					Name = "Periodicity",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Periodicity }},
					new MVCViewArgument {
					Name = "SpecificLanguage",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.SpecificLanguage }},
					new MVCViewArgument {
					Name = "State",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.State }},
					new MVCViewArgument {
					Name = "Perspective",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.CurrentPerspective }},
					new MVCViewArgument {
					Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
					Value = new MVCViewSelectionArgumentValue 
							{ GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true }}});
				// The trigger has effect only once added to the button's OnClick list; the column
				// is then added to the grid, which keeps the header order check, name, dossier
				// name, status, detail.
				resultListNameColHeaderColumn.OrderByButton.OnClick.Add(resultListNameColOrderByButtonOnClick);
				resultListNameColHeaderColumn.Width = new System.Web.UI.WebControls.Unit("35%");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(resultListNameColHeaderColumn);
				// Same pattern as the name column with columnId "EmailCol". Its header text is the
				// dossier name, and the row cell below fills it from the dossier template name.
				resultListEmailColHeaderColumn = new MVCViewGridHeaderColumn( "Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEmailCol");
				resultListEmailColHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEmailCol";
				resultListEmailColHeaderColumn.Text = new StringValueWrapper("Administrative Documents Dossier Name");
				resultListEmailColHeaderColumn.DisplayOrderBy = true;
				resultListEmailColHeaderColumn.OrderByButton = new MVCViewButton(null){
					Controller = this,
					Text = new StringValueWrapper("&nbsp;")};
				resultListEmailColOrderByButtonOnClick = new MVCViewElementCallActionTrigger();
				resultListEmailColOrderByButtonOnClick.AreaName = AREA_NAME;
				resultListEmailColOrderByButtonOnClick.ControllerName = "AdministrativeDocumentTemplateManagementBulkAction";
				resultListEmailColOrderByButtonOnClick.ActionName = "ResultListOrderBy";
				resultListEmailColOrderByButtonOnClick.UseAjax = true;
				// A full copy of the name column's argument list. Only columnId differs, so any
				// change to the arguments has to be repeated in all three header triggers.
				resultListEmailColOrderByButtonOnClick.Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument {
					Name = "columnId",
					Value = new MVCViewLiteralArgumentValue { Value = "EmailCol" }},
					new MVCViewArgument {
					Name = "AllWords2Search",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.AllWords2Search }},
					new MVCViewArgument {
					Name = "PageNumber",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.PageNumber }},
					new MVCViewArgument {
					Name = "StartIdx",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.StartIdx }},
					new MVCViewArgument {
					Name = "EndIdx",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.EndIdx }},
					new MVCViewArgument {
					Name = "CurrentPagingStyle",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.CurrentPagingStyle }},
					new MVCViewArgument {
					Name = "DisplayAdvancedParams",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.DisplayAdvancedParams }},
					new MVCViewArgument {
					Name = "OrderParam",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.OrderParam }},
					new MVCViewArgument {
					Name = "SearchExecuted",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchExecuted }},
					new MVCViewArgument {
					Name = "DocumentTemplateName",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.DocumentTemplateName }},
					new MVCViewArgument {
					Name = "DossierTemplateName",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.DossierTemplateName }},
					new MVCViewArgument {
					Name = "ValidationTime",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.ValidationTime }},
					new MVCViewArgument {
					Name = "Periodicity",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Periodicity }},
					new MVCViewArgument {
					Name = "SpecificLanguage",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.SpecificLanguage }},
					new MVCViewArgument {
					Name = "State",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.State }},
					new MVCViewArgument {
					Name = "Perspective",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.CurrentPerspective }},
					new MVCViewArgument {
					Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
					Value = new MVCViewSelectionArgumentValue 
							{ GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true }}});
				resultListEmailColHeaderColumn.OrderByButton.OnClick.Add(resultListEmailColOrderByButtonOnClick);
				resultListEmailColHeaderColumn.Width = new System.Web.UI.WebControls.Unit("30%");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(resultListEmailColHeaderColumn);
				// Status column, built the same way, with columnId "StateCol" and 15% width.
				resultListStateColHeaderColumn = new MVCViewGridHeaderColumn( "Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
				resultListStateColHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
				resultListStateColHeaderColumn.Text = new StringValueWrapper("Status");
				resultListStateColHeaderColumn.DisplayOrderBy = true;
				resultListStateColHeaderColumn.OrderByButton = new MVCViewButton(null){
					Controller = this,
					Text = new StringValueWrapper("&nbsp;")};
				resultListStateColOrderByButtonOnClick = new MVCViewElementCallActionTrigger();
				resultListStateColOrderByButtonOnClick.AreaName = AREA_NAME;
				resultListStateColOrderByButtonOnClick.ControllerName = "AdministrativeDocumentTemplateManagementBulkAction";
				resultListStateColOrderByButtonOnClick.ActionName = "ResultListOrderBy";
				resultListStateColOrderByButtonOnClick.UseAjax = true;
				// Argument list identical to the other two except columnId. The last entry sends
				// the grid's current checkbox selection, found through GetId, so selections are
				// not lost when the list is re-sorted.
				resultListStateColOrderByButtonOnClick.Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument {
					Name = "columnId",
					Value = new MVCViewLiteralArgumentValue { Value = "StateCol" }},
					new MVCViewArgument {
					Name = "AllWords2Search",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.AllWords2Search }},
					new MVCViewArgument {
					Name = "PageNumber",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.PageNumber }},
					new MVCViewArgument {
					Name = "StartIdx",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.StartIdx }},
					new MVCViewArgument {
					Name = "EndIdx",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.EndIdx }},
					new MVCViewArgument {
					Name = "CurrentPagingStyle",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.CurrentPagingStyle }},
					new MVCViewArgument {
					Name = "DisplayAdvancedParams",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.DisplayAdvancedParams }},
					new MVCViewArgument {
					Name = "OrderParam",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.OrderParam }},
					new MVCViewArgument {
					Name = "SearchExecuted",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchExecuted }},
					new MVCViewArgument {
					Name = "DocumentTemplateName",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.DocumentTemplateName }},
					new MVCViewArgument {
					Name = "DossierTemplateName",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.DossierTemplateName }},
					new MVCViewArgument {
					Name = "ValidationTime",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.ValidationTime }},
					new MVCViewArgument {
					Name = "Periodicity",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Periodicity }},
					new MVCViewArgument {
					Name = "SpecificLanguage",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.SpecificLanguage }},
					new MVCViewArgument {
					Name = "State",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.State }},
					new MVCViewArgument {
					Name = "Perspective",
					Value = new MVCViewLiteralArgumentValue { Value = this.Model.CurrentPerspective }},
					new MVCViewArgument {
					Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
					Value = new MVCViewSelectionArgumentValue 
							{ GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true }}});
				resultListStateColHeaderColumn.OrderByButton.OnClick.Add(resultListStateColOrderByButtonOnClick);
				resultListStateColHeaderColumn.Width = new System.Web.UI.WebControls.Unit("15%");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(resultListStateColHeaderColumn);
				// Passes null as the key, unlike the sortable columns. The header text is empty,
				// there is no sort button and the width is 1%.
				resultListDetailColHeaderColumn = new MVCViewGridHeaderColumn( null);
				resultListDetailColHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
				resultListDetailColHeaderColumn.Text = new StringValueWrapper("");
				resultListDetailColHeaderColumn.DisplayOrderBy = false;
				resultListDetailColHeaderColumn.Width = new System.Web.UI.WebControls.Unit("1%");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(resultListDetailColHeaderColumn);
				// The sort argument is added after the collection is built, so it comes last. Its
				// value is the literal "Name" followed by whatever SwapSortOrder returns for the
				// current OrderParam.
				resultListNameColOrderByButtonOnClick.Arguments.Add(
					new MVCViewArgument {
					Name = "sort",
					Value = new MVCViewLiteralArgumentValue { Value = "Name" + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value) }});
				// The button class follows the current order: NAME_ASC gives "OrderByButtonASC",
				// NAME_DESC gives "OrderByButtonDESC", and any other value, including one not set,
				// gives the neutral "OrderByButton".
				if ( this.Model.SearchCriteria.Value.OrderParam.Value == AdministrativeDocumentTemplateSearchQueryOrderParamDataContract.NAME_ASC ) {
					resultListNameColHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
				} else if ( this.Model.SearchCriteria.Value.OrderParam.Value == AdministrativeDocumentTemplateSearchQueryOrderParamDataContract.NAME_DESC ) {
					resultListNameColHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
				} else {
					resultListNameColHeaderColumn.OrderByButton.CssClass = "OrderByButton";
				}
				// Built the same way as the name column's sort argument, from the same "Name"
				// prefix and the same current OrderParam.
				resultListEmailColOrderByButtonOnClick.Arguments.Add(
					new MVCViewArgument {
					Name = "sort",
					Value = new MVCViewLiteralArgumentValue { Value = "Name" + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value) }});
				// The class choice compares against the same NAME_ASC and NAME_DESC values as the
				// name column, so the two buttons always show the same arrow state.
				if ( this.Model.SearchCriteria.Value.OrderParam.Value == AdministrativeDocumentTemplateSearchQueryOrderParamDataContract.NAME_ASC ) {
					resultListEmailColHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
				} else if ( this.Model.SearchCriteria.Value.OrderParam.Value == AdministrativeDocumentTemplateSearchQueryOrderParamDataContract.NAME_DESC ) {
					resultListEmailColHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
				} else {
					resultListEmailColHeaderColumn.OrderByButton.CssClass = "OrderByButton";
				}
				// The status column's sort argument, built from the same expression as the two
				// before it.
				resultListStateColOrderByButtonOnClick.Arguments.Add(
					new MVCViewArgument {
					Name = "sort",
					Value = new MVCViewLiteralArgumentValue { Value = "Name" + this.SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value) }});
				// The same three-way class choice again, so all three header buttons end up with
				// the same CssClass.
				if ( this.Model.SearchCriteria.Value.OrderParam.Value == AdministrativeDocumentTemplateSearchQueryOrderParamDataContract.NAME_ASC ) {
					resultListStateColHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
				} else if ( this.Model.SearchCriteria.Value.OrderParam.Value == AdministrativeDocumentTemplateSearchQueryOrderParamDataContract.NAME_DESC ) {
					resultListStateColHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
				} else {
					resultListStateColHeaderColumn.OrderByButton.CssClass = "OrderByButton";
				}				
				if ( resultListRowCreatorCache == null ) {
					// The grid calls this lambda once for each row, passing a zero-based index and
					// that row's value node. It returns a finished row. The index feeds the
					// element ids, and the item feeds the checkbox state, the hidden value and the
					// three content cells.
					resultListRowCreatorCache = new MVCViewGridRowCreator<AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode>( (rowIdxResultList, item) => {
						MVCViewGridRow localResultList_ResultListRow;
						// IsVisible is copied from the grid when the row is created, so a row made
						// while the grid is hidden is itself hidden.
						localResultList_ResultListRow = new MVCViewGridRow( this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null){
							Controller = this,
							IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible};
						MVCViewGridColumn resultListCheckCell;
						// The selection cell has no width of its own and relies on the 5% header.
						// It holds both the checkbox and the hidden value field.
						resultListCheckCell = new MVCViewGridColumn( localResultList_ResultListRow, null){
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck",
							HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
							CssClass = "GridSelectionCell"};
						localResultList_ResultListRow.Columns.Add(resultListCheckCell);
						MVCViewCheckBox checkCheck;
						MVCViewHidden valueHidden;
						MVCViewGridColumn ResultListResultListResultListResultListtd_thNameColCell;
						MVCViewGridColumn ResultListResultListResultListResultListtd_thEmailColCell;
						MVCViewGridColumn ResultListResultListResultListResultListtd_thStateColCell;
						MVCViewGridColumn ResultListResultListResultListResultListtd_thDetailColCell;
						checkCheck = new MVCViewCheckBox(null);
						// The id ends in the row index, for example "..._chkCheck_3" for the
						// fourth row, so ids stay unique. The Name below is shared, so all rows
						// post under one form field.
						checkCheck.Id = string.Format( "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList);
						checkCheck.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
						checkCheck.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck";
						// The box starts checked when the selected list has a value and one of its
						// entries equals this row's Id value. If ids 7 and 9 were selected, only
						// the rows for those records render checked. When the list has no value,
						// every box starts unchecked.
						checkCheck.IsChecked = Model.AdministrativeDocumentTemplatesSelected.HasValue && 
					Model.AdministrativeDocumentTemplatesSelected.Value.Any( obj=> obj.Value.Equals(item.Value.Id.Value));
						checkCheck.Controller = this;
						resultListCheckCell.Elements.Add(checkCheck);
						// The hidden field carries the row's Id under a shared name, so a post can
						// link each row position to its record.
						valueHidden = new MVCViewHidden(null);
						valueHidden.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList);
						valueHidden.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue";
						valueHidden.Value = item.Value.Id;
						valueHidden.Controller = this;
						resultListCheckCell.Elements.Add(valueHidden);
						// Each content cell points to its header through HeaderId. The content
						// comes from a separate initializer given the cell, the item and the row
						// index, and whatever it returns is added as the cell's only element.
						ResultListResultListResultListResultListtd_thNameColCell = new MVCViewGridColumn( localResultList_ResultListRow, null){
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol",
							HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
							Width = new System.Web.UI.WebControls.Unit("35%")};
						localResultList_ResultListRow.Columns.Add(ResultListResultListResultListResultListtd_thNameColCell);
						var ResultListResultListResultListResultListtd_thNameColCellColumn = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultDocumentTemplateNameElement( ResultListResultListResultListResultListtd_thNameColCell, item, rowIdxResultList);
						ResultListResultListResultListResultListtd_thNameColCell.Elements.Add(ResultListResultListResultListResultListtd_thNameColCellColumn);
						// The dossier-name cell is filled from the DossierTemplateName initializer
						// and sits under the "EmailCol" header.
						ResultListResultListResultListResultListtd_thEmailColCell = new MVCViewGridColumn( localResultList_ResultListRow, null){
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEmailCol",
							HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEmailCol",
							Width = new System.Web.UI.WebControls.Unit("30%")};
						localResultList_ResultListRow.Columns.Add(ResultListResultListResultListResultListtd_thEmailColCell);
						var ResultListResultListResultListResultListtd_thEmailColCellColumn = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEmailColMatchingResultDossierTemplateNameElement( ResultListResultListResultListResultListtd_thEmailColCell, item, rowIdxResultList);
						ResultListResultListResultListResultListtd_thEmailColCell.Elements.Add(ResultListResultListResultListResultListtd_thEmailColCellColumn);
						// The status cell is filled from the State initializer at 15% width.
						ResultListResultListResultListResultListtd_thStateColCell = new MVCViewGridColumn( localResultList_ResultListRow, null){
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol",
							HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
							Width = new System.Web.UI.WebControls.Unit("15%")};
						localResultList_ResultListRow.Columns.Add(ResultListResultListResultListResultListtd_thStateColCell);
						var ResultListResultListResultListResultListtd_thStateColCellColumn = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement( ResultListResultListResultListResultListtd_thStateColCell, item, rowIdxResultList);
						ResultListResultListResultListResultListtd_thStateColCell.Elements.Add(ResultListResultListResultListResultListtd_thStateColCellColumn);
						// The detail cell is filled from the DetailCol link initializer at 1%
						// width. It is the last cell, which matches the header order.
						ResultListResultListResultListResultListtd_thDetailColCell = new MVCViewGridColumn( localResultList_ResultListRow, null){
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol",
							HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
							Width = new System.Web.UI.WebControls.Unit("1%")};
						localResultList_ResultListRow.Columns.Add(ResultListResultListResultListResultListtd_thDetailColCell);
						var ResultListResultListResultListResultListtd_thDetailColCellColumn = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement( ResultListResultListResultListResultListtd_thDetailColCell, item, rowIdxResultList);
						ResultListResultListResultListResultListtd_thDetailColCell.Elements.Add(ResultListResultListResultListResultListtd_thDetailColCellColumn);
						// Returns the fully built row to the grid. Its five cells are in the same
						// order as the header columns added earlier.
						return localResultList_ResultListRow;
					});
				}
				resultListRowCreator = resultListRowCreatorCache;
				// The grid's row source pairs the MatchingResult collection node with the per-row
				// lambda; rows are produced when the grid asks for them, not here.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode, AdministrativeDocumentTemplateSearchQueryQueryResultSetModel>( this.Model.MatchingResult, resultListRowCreator );
				// An identifier named with the grid's element id is assigned only when the node is
				// enabled. A disabled node keeps whatever NodeId it already had.
				if ( ReferenceEquals( this.Model.MatchingResult, null ) == false && this.Model.MatchingResult.IsEnabled) {
					var idResultList = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
					idResultList.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					this.Model.MatchingResult.NodeId = idResultList;
				}
			}
		}
	}
}
