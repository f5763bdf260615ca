/*
 * Builds the results grid of the bulk award view in one pass and stores it in a controller field
 * that the parent cell adds to its children. The grid reads its rows from Model.MatchingResult and
 * allows multi-selection. When a result value exists it also gets two paginators and the
 * paging-style link. Six header columns are declared, and three of them post an Ajax sort request
 * to ResultListOrderBy with the current search state. A row creator then builds the matching six
 * cells for each result node, including detail links. Finally the result node is tagged with the
 * grid's name. The parent cell field has to be assigned before this method runs, because the grid
 * and every cell point to it through ParentElement.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Base;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ServiceProxy;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Xml;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#pragma warning disable 1591
	
	/// <summary>
	/// Represents a ASP.NET MVC controller class for AlneDex.BLTemplate.Mvc.Tendering.AwardManagementBulkAction business template.
	/// </summary>
	public abstract partial class AwardManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementBulkActionModel>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AlneDex.BLTemplate.Mvc.Tendering.AwardManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"/> grid element of the source view.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			// The grid is built only once per controller instance. Later calls return without
			// rebuilding it, so model changes made after the first call do not reach the columns,
			// triggers or paginators.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{
				// One empty wrapper object is shared by the grid's HelpText and Title below. The
				// grid therefore starts with neither a help text nor a title, and the sentence
				// code given to the constructor is the key it carries for its label.
				var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// ValueNode is a lambda, so the grid reads Model.MatchingResult when it evaluates
				// the node, not here. The paginator sizes below are read once, at build time.
				// IsSelectable and IsMultiSelection allow several checked rows, which matches
				// MultiSelection = true in every selection argument that names this grid.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
					ValueNode = ()=>this.Model.MatchingResult,
					Controller = this,
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
					HelpText = helpText,
					Title = helpText,
					TableCssClass = @"FenlalioGrid",
					IsSelectable = true,
					IsMultiSelection = true
				};
				// Paginators and the paging-style button are attached only when a result value
				// exists. Without a result, the grid has columns but no paging controls.
				if (this.Model.MatchingResult.Value != null)
				{
					// The numbered paginator is sized from ChildNodesCount, and HasMoreChildNodes
					// shows whether further nodes exist beyond that count.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid pagingElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
					{
						PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
					};
					// AREA_NAME is the area constant this controller also uses for the sort and
					// cancel triggers. Page changes therefore post back within the same area.
					pagingElement.PostBackTrigger.AreaName = AREA_NAME;
					// ResultListGoToPage is the page-change action for both paginators. If it is
					// renamed, this literal and the one set on the gradual-bind paginator have to
					// change together.
					pagingElement.PostBackTrigger.ActionName = "ResultListGoToPage";
					// The controller name is a literal, not derived from the runtime type. A
					// subclass served under another controller name would still post page changes
					// to AwardManagementBulkAction.
					pagingElement.PostBackTrigger.ControllerName = "AwardManagementBulkAction";
					// The arguments are captured at this point, so a page change posts back the
					// view arguments as they stand while the grid is being built.
					pagingElement.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
					// The numbered paginator is added first. The active paginator is set
					// explicitly further down, so this add order only decides the position in
					// Paginators, not which one is shown.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(pagingElement);
					// The gradual-bind paginator uses the same count, more-nodes flag and target
					// action as the numbered one. Only how paging is presented differs.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid paginatorGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
					{
						PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
					};
					// These three target settings repeat the ones made on the numbered paginator,
					// so both paging styles reach the same server action in the same area and
					// controller.
					paginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
					// A page request from the gradual-bind paginator goes to the same
					// ResultListGoToPage action as the numbered one. The server side therefore has
					// to handle both paging styles through one action.
					paginatorGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
					// Same controller literal as on the numbered paginator. If the two are kept
					// apart, the paging styles would post to different controllers.
					paginatorGrid.PostBackTrigger.ControllerName = "AwardManagementBulkAction";
					// GetAllMvcViewArguments is called again here instead of reusing the
					// collection already given to the numbered paginator. Each paginator receives
					// the result of its own call.
					paginatorGrid.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
					// The gradual-bind paginator is added second, at the last position in
					// Paginators, and is then made the active one on the next statement.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorGrid);
					// Both paginators are registered, but the gradual-bind one is made active. The
					// numbered one stays in Paginators, so the paging-style button can switch to
					// it without building anything new.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginatorGrid;
					// Start: Element for Paging changing.
					InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					// The paging-style link must be initialized by the call above before it is
					// assigned here. Otherwise the grid would get an unset button.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
					// End: Element for Paging changing.
				}
				// The selection column comes first, has no text and cannot be sorted. Column
				// widths add up as 5 + 20 + 20 + 20 + 20 + 1 = 86 percent, and the rest is left to
				// the browser.
				var CheckHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("checkHeaderColumn")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
					Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(String.Empty),
					DisplayOrderBy = false,
					Width = new System.Web.UI.WebControls.Unit("5%")
				};
				// Header columns render in the order they are added, and each one must line up
				// with the cell order produced by the row creator below.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(CheckHeaderColumn);
				// The award column gets a sentence code for its header and the fallback text
				// "Award Unique Identifier". DisplayOrderBy is true, and an order button with a
				// null sentence code is created in the same initializer, so the button exists
				// before the statements below set it up.
				var UniqueIdentifierCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol",
					Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Award Unique Identifier"),
					DisplayOrderBy = true,
					OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null),
					Width = new System.Web.UI.WebControls.Unit("20%")
				};
				// The order button needs the controller to resolve its trigger, and it uses a
				// non-breaking space as text so that an empty button still renders with content.
				UniqueIdentifierCol.OrderByButton.Controller = this;
				// The text is a verbatim literal holding the six-character entity &nbsp; and not
				// an actual space character. All three sortable columns set the same text on their
				// order buttons.
				UniqueIdentifierCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"&nbsp;");
				// All criteria values are read into literals here, when the grid is built, not
				// when the button is clicked.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger UniqueIdentifierCol_Trigger_Generated = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "AwardManagementBulkAction",
					ActionName = "ResultListOrderBy",
					UseAjax = true,
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new [] {
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							// "columnId" tells ResultListOrderBy which header was clicked. This
							// literal must match the column's name, "UniqueIdentifierCol".
							Name = "columnId",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = "UniqueIdentifierCol"
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "AllWords2Search",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.AllWords2Search
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "PageNumber",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.PageNumber
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "StartIdx",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.StartIdx
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "EndIdx",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.EndIdx
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "CurrentPagingStyle",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.CurrentPagingStyle
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "DisplayAdvancedParams",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.DisplayAdvancedParams
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "OrderParam",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.OrderParam
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "SearchExecuted",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchExecuted
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "UniqueIdentifier",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.UniqueIdentifier
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "BuyerDossierUniqueIdentifier",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "RequestUniqueIdentifier",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.RequestUniqueIdentifier
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "CreateDateFrom",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.CreateDateFrom
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "CreateDateTo",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.CreateDateTo
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "Perspective",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.CurrentPerspective
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue()
							{
								GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
								MultiSelection = true
							}
						}
					})
				};
				// The sort trigger is bound to the header's order button, so the click goes out
				// over Ajax to ResultListOrderBy in this area and controller. The remaining
				// arguments repeat the current search criteria, page number, paging style,
				// perspective and row selection, so sorting re-runs the same search without losing
				// checked rows.
				UniqueIdentifierCol.OrderByButton.OnClick.Add(UniqueIdentifierCol_Trigger_Generated);
				// The header is added after its trigger has been attached. The trigger object
				// stays referenced by the button, so the sort argument appended further down still
				// reaches this click. The column sits second, after the checkbox column.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(UniqueIdentifierCol);
				// The request column is built the same way as the award column, with the fallback
				// header text "Request" and 20 percent width. Its sort key, set further down,
				// differs from its column id.
				var RequestUniqueIdentifierCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestUniqueIdentifierCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestUniqueIdentifierCol",
					Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Request"),
					DisplayOrderBy = true,
					OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null),
					Width = new System.Web.UI.WebControls.Unit("20%")
				};
				// As for the award column, the order button gets the controller before its trigger
				// is attached.
				RequestUniqueIdentifierCol.OrderByButton.Controller = this;
				// Same non-breaking-space text as the other order buttons, so all three sortable
				// headers render alike.
				RequestUniqueIdentifierCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"&nbsp;");
				// The trigger is built with the same sixteen arguments as the award trigger: the
				// column id, fourteen search and paging values, and the grid selection. Only the
				// columnId literal differs. Every criteria value is read from
				// SearchCriteria.Value, so that value must not be null while the grid is built. No
				// Method or BlockForm is set here, unlike the cancel button.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger RequestUniqueIdentifierCol_Trigger_Generated = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "AwardManagementBulkAction",
					ActionName = "ResultListOrderBy",
					UseAjax = true,
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new [] {
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							// This literal must match "RequestUniqueIdentifierCol", the name the
							// order action expects for this column.
							Name = "columnId",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = "RequestUniqueIdentifierCol"
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "AllWords2Search",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.AllWords2Search
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "PageNumber",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.PageNumber
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "StartIdx",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.StartIdx
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "EndIdx",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.EndIdx
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "CurrentPagingStyle",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.CurrentPagingStyle
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "DisplayAdvancedParams",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.DisplayAdvancedParams
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "OrderParam",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.OrderParam
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "SearchExecuted",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchExecuted
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "UniqueIdentifier",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.UniqueIdentifier
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "BuyerDossierUniqueIdentifier",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "RequestUniqueIdentifier",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.RequestUniqueIdentifier
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "CreateDateFrom",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.CreateDateFrom
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "CreateDateTo",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.CreateDateTo
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "Perspective",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.CurrentPerspective
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue()
							{
								GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
								MultiSelection = true
							}
						}
					})
				};
				// The click trigger is attached to the request column's order button, and its
				// "sort" argument is appended to this same trigger object later on.
				RequestUniqueIdentifierCol.OrderByButton.OnClick.Add(RequestUniqueIdentifierCol_Trigger_Generated);
				// The request column is added third, matching the request cell the row creator
				// builds third.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(RequestUniqueIdentifierCol);
				// The buyer dossier column uses the fallback header text "Buyer Dossier", is
				// sortable and takes 20 percent width, like the two columns before it.
				var BuyerDossierUniqueIdentifierCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBuyerDossierUniqueIdentifierCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBuyerDossierUniqueIdentifierCol",
					Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Buyer Dossier"),
					DisplayOrderBy = true,
					OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null),
					Width = new System.Web.UI.WebControls.Unit("20%")
				};
				// As for the other sortable columns, the order button gets the controller before
				// its trigger is attached.
				BuyerDossierUniqueIdentifierCol.OrderByButton.Controller = this;
				// Same non-breaking-space text as on the other two order buttons.
				BuyerDossierUniqueIdentifierCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"&nbsp;");
				// Same sixteen arguments as the other sort triggers. Only columnId changes to
				// "BuyerDossierUniqueIdentifierCol". The selection argument keeps checked rows
				// across a sort, just as it does for the other columns.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger BuyerDossierUniqueIdentifierCol_Trigger_Generated = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "AwardManagementBulkAction",
					ActionName = "ResultListOrderBy",
					UseAjax = true,
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new [] {
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							// This literal must match "BuyerDossierUniqueIdentifierCol", the name
							// the order action expects for this column.
							Name = "columnId",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = "BuyerDossierUniqueIdentifierCol"
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "AllWords2Search",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.AllWords2Search
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "PageNumber",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.PageNumber
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "StartIdx",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.StartIdx
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "EndIdx",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.EndIdx
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "CurrentPagingStyle",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.CurrentPagingStyle
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "DisplayAdvancedParams",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.DisplayAdvancedParams
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "OrderParam",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.OrderParam
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "SearchExecuted",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchExecuted
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "UniqueIdentifier",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.UniqueIdentifier
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "BuyerDossierUniqueIdentifier",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "RequestUniqueIdentifier",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.RequestUniqueIdentifier
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "CreateDateFrom",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.CreateDateFrom
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "CreateDateTo",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.SearchCriteria.Value.CreateDateTo
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "Perspective",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
							{
								Value = this.Model.CurrentPerspective
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue()
							{
								GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
								MultiSelection = true
							}
						}
					})
				};
				// The trigger is attached to the dossier column's order button, and its "sort"
				// argument is added further down together with the direction class.
				BuyerDossierUniqueIdentifierCol.OrderByButton.OnClick.Add(BuyerDossierUniqueIdentifierCol_Trigger_Generated);
				// The dossier column is added fourth, in line with the dossier cell in each row.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(BuyerDossierUniqueIdentifierCol);
				// The state column has no order button, so the state cannot be sorted from the
				// grid.
				var StateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol")
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
					Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("StateLabel"),
					DisplayOrderBy = false,
					Width = new System.Web.UI.WebControls.Unit("20%")
				};
				// The state column is added fifth. Because DisplayOrderBy is false and no
				// OrderByButton is created, nothing further down gives it a sort argument or a
				// direction class.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(StateCol);
				// This narrow column of 1 percent holds the per-row View link and has no header
				// text.
				var ViewCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null)
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol",
					Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(""),
					DisplayOrderBy = false,
					Width = new System.Web.UI.WebControls.Unit("1%")
				};
				// The view column is added last. It is built with a null sentence code, so only
				// the empty literal text applies. It lines up with the View link cell that each
				// row builds last.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(ViewCol);
				// The "sort" argument is added only after the trigger exists because its value
				// depends on the current order. The target is the column's sort key,
				// "UniqueIdentifier", followed by whatever SwapSortOrder returns for the current
				// OrderParam, so clicking the column again asks for the other direction.
				UniqueIdentifierCol_Trigger_Generated.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "sort", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = @"UniqueIdentifier" + SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value) } });
				// Only the column whose sort key equals the current OrderParam shows a direction
				// class. Every other column falls back to the neutral "OrderByButton" class.
				if (this.Model.SearchCriteria.Value.OrderParam.Value == AwardSearchOrderParamDataContract.AwardUniqueIdentifierAsc)
				{
					// Worked example: if OrderParam.Value is AwardUniqueIdentifierAsc, this button
					// gets OrderByButtonASC. The request and dossier buttons then fall through to
					// the neutral OrderByButton class in their own checks. OrderParam itself must
					// not be null, because its Value is read directly.
					UniqueIdentifierCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (this.Model.SearchCriteria.Value.OrderParam.Value == AwardSearchOrderParamDataContract.AwardUniqueIdentifierDesc)
				{
					// A descending award sort marks this button with OrderByButtonDESC. Only one
					// column can match, because each comparison below tests a different order
					// value.
					UniqueIdentifierCol.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					// Any other order, including the request or dossier orders, leaves the award
					// button with the neutral class.
					UniqueIdentifierCol.OrderByButton.CssClass = "OrderByButton";
				}
				// The sort key for the Request column is "RequestReference", not the column id
				// "RequestUniqueIdentifierCol". The column id goes in "columnId" and the sort key
				// goes in "sort", and both must be kept as they are.
				RequestUniqueIdentifierCol_Trigger_Generated.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "sort", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = @"RequestReference" + SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value) } });
				// This is the same three-way choice, driven by the request-reference orders.
				if (this.Model.SearchCriteria.Value.OrderParam.Value == AwardSearchOrderParamDataContract.AwardRequestReferenceAsc)
				{
					// Marks the request column as ascending when OrderParam.Value is
					// AwardRequestReferenceAsc. In that case the award and dossier columns show
					// the neutral class.
					RequestUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (this.Model.SearchCriteria.Value.OrderParam.Value == AwardSearchOrderParamDataContract.AwardRequestReferenceDesc)
				{
					// Marks the request column as descending for AwardRequestReferenceDesc.
					RequestUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					// Every order other than the two request-reference values gives the neutral
					// request button class.
					RequestUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButton";
				}
				// The Buyer Dossier column sorts by "BuyerDossierReference", while its "columnId"
				// stays "BuyerDossierUniqueIdentifierCol".
				BuyerDossierUniqueIdentifierCol_Trigger_Generated.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "sort", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = @"BuyerDossierReference" + SwapSortOrder(this.Model.SearchCriteria.Value.OrderParam.Value) } });
				// This is the same three-way choice, driven by the buyer-dossier reference orders.
				if (this.Model.SearchCriteria.Value.OrderParam.Value == AwardSearchOrderParamDataContract.BuyerDossierReferenceAsc)
				{
					// Ascending buyer-dossier order marks only this button. Note that the enum
					// values tested here are named BuyerDossierReference without the Award prefix
					// that the other two columns use.
					BuyerDossierUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (this.Model.SearchCriteria.Value.OrderParam.Value == AwardSearchOrderParamDataContract.BuyerDossierReferenceDesc)
				{
					// Marks the dossier column as descending for BuyerDossierReferenceDesc.
					BuyerDossierUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					// Any other order leaves the dossier button with the neutral class.
					BuyerDossierUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButton";
				}
				// The row creator runs once per result node. It builds the cells in the same order
				// as the header columns: checkbox, award, request, buyer dossier, state and view.
				var rowCreator = new MVCViewGridRowCreator<AwardSearchQueryResultSetModelValueNode>((newGridRow, mvcElement) =>
				{
					// The checkbox cell comes first, with the same 5 percent width as the check
					// header. Each cell is tied to the row through its constructor argument, while
					// ParentElement points at the grid itself. GetValue is null, so the cell only
					// answers through SetValue.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCellCheckBox CheckBoxElement_GridCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCellCheckBox(newGridRow)
					{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblRow_tdCheckCol",
						Controller = this,
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
						SetValue = (value) => 
						{
							// The checkbox reports the award's unique identifier only for the
							// "uids" key. Any other key yields an empty string, so only "uids"
							// carries the selected rows.
							switch(value)
							{
								// The key is compared with a C# string switch, which is
								// case-sensitive. For example, "UIDS" does not match and falls to
								// the default.
								case "uids":
									// mvcElement is the node of the row being built, so each
									// checkbox returns its own award identifier and not the one of
									// the last row created.
									return mvcElement.Value.UniqueIdentifier;
								// Every unmatched key, including an empty one, ends here.
								default:
									// An empty string rather than null is returned for unknown
									// keys.
									return String.Empty;
							}
						},
						GetValue = null,
						Width = new System.Web.UI.WebControls.Unit("5%")
					};
					// The award cell is the only cell in the row that gets the HCELL_FIRST class.
					// The checkbox cell before it and the cells after it have no CssClass set.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCell UniqueIdentifierColValue_GridCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCell(newGridRow)
					{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblRow_tdUniqueIdentifierColValue",
						Controller=this,
						ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
						CssClass = HtmlClassConstants.HCELL_FIRST
					};
					// The award cell nests a label and then a link, and both show the award's
					// unique identifier.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCell UniqueIdentifierColValue_GridCell_GridCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCell (UniqueIdentifierColValue_GridCell){
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblRow_tdUniqueIdentifierColValue_tblUniqueIdentifier",
							Controller = this,
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
							Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("UniqueIdentifier"){
									Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblRow_tdUniqueIdentifierColValue_tblUniqueIdentifier_lblUniqueIdentifier",
									Controller=this,
									ParentElement=null,
									GetValue=()=>mvcElement.Value.UniqueIdentifier
								},
						};
					// The link cell is nested inside the label cell, because its constructor
					// receives that cell. This gives the chain row cell, label cell, link cell.
					// The link text comes from a GetValue lambda, evaluated when rendered, while
					// its "uids" literal below is read when the row is created. The trigger
					// carries nine arguments in all.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCell UniqueIdentifierColValue_GridCell_GridCell_GridCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCell (UniqueIdentifierColValue_GridCell_GridCell){
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblRow_tdUniqueIdentifierColValue_tblUniqueIdentifier_FA4B5E.tdLinkCell",
							Controller = this,
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
							Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("UniqueIdentifier"){
									Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblRow_tdUniqueIdentifierColValue_tblUniqueIdentifier_FA4B5E_lnkLink",
									Controller=this,
									ParentElement=null,
									GetValue=()=>mvcElement.Value.UniqueIdentifier,
									NavigateUrlTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementUrlActionTrigger()
									{
										AreaName=AREA_NAME,
										ControllerName="BLTMarketplaceTendering",
										ActionName="TenderingAwardDetails",
										ArgumentsChanged = trigger => 
										{
												// Before the link is rendered, the literal "uids"
												// value is swapped for a clone of the shared
												// selection-grid value. Cloning keeps the static
												// SELECTION_GRID_VALUE from being changed by any one
												// row.
												trigger.UpdateValueOfArgByName("uids",(Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument.SELECTION_GRID_VALUE.Clone());
										},
										Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument []{
											new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
											{
												// The "uids" literal starts as this row's award
												// identifier. The other arguments are sent as null,
												// and "source" marks the navigation as coming from
												// "Contracts".
												Name="uids",
												Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue 
												{ 
													Value = mvcElement.Value.UniqueIdentifier
												}
											},
											new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
											{
												Name = "BuyerDossierReference",
												Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue 
												{ 
													Value = null
												}
											},
											new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
											{
												Name = "RequestReference",
												Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue 
												{ 
													Value = null
												}
											},
											new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
											{
												Name = "BidGroupReference",
												Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue 
												{ 
													Value = null
												}
											},
											new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
											{
												Name = "BuyerDossierUniqueIdentifier",
												Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue 
												{ 
													Value = null
												}
											},
											new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
											{
												Name = "RequestUniqueIdentifier",
												Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue 
												{ 
													Value = null
												}
											},
											new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
											{
												Name = "BidGroupUniqueIdentifier",
												Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue 
												{ 
													Value = null
												}
											},
											new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
											{
												Name = "seriesId",
												Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue 
												{ 
													Value = null
												}
											},
											new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
											{
												Name = "source",
												Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue 
												{ 
													Value = @"Contracts"
												}
											}
										})
									}
								},
						};
				// The request cell sets no CssClass, unlike the award cell before it.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCell RequestUniqueIdentifierColValue_GridCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCell(newGridRow)
					{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblRow_tdRequestUniqueIdentifierColValue",
						Controller=this,
						ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList
					};
					// The request cell shows RequestReference as its text.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCell RequestUniqueIdentifierColValue_GridCell_GridCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCell (RequestUniqueIdentifierColValue_GridCell){
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblRow_tdRequestUniqueIdentifierColValue_tblRequestUniqueIdentifier",
							Controller = this,
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
							Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("RequestUniqueIdentifier"){
									Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblRow_tdRequestUniqueIdentifierColValue_tblRequestUniqueIdentifier_lblReference",
									Controller=this,
									ParentElement=null,
									GetValue=()=>mvcElement.Value.RequestReference.GetValue()
								},
						};
					// This link targets controller TenderingCore, not BLTMarketplaceTendering as
					// the award and dossier links do, though it stays in AREA_NAME. Its argument
					// names must follow TenderingRequestDetails. For example,
					// "bidGroupUniqueIdentifier" begins in lower case, while the award link uses
					// "BidGroupUniqueIdentifier".
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCell RequestUniqueIdentifierColValue_GridCell_GridCell_GridCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCell (RequestUniqueIdentifierColValue_GridCell_GridCell){
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblRow_tdRequestUniqueIdentifierColValue_tblRequestUniqueIdentifier_FA4B5E.tdLinkCell",
							Controller = this,
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
							Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("RequestUniqueIdentifier"){
									Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblRow_tdRequestUniqueIdentifierColValue_tblRequestUniqueIdentifier_FA4B5E_lnkLink",
									Controller=this,
									ParentElement=null,
									GetValue=()=>mvcElement.Value.RequestReference.GetValue(),
									NavigateUrlTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementUrlActionTrigger()
									{
										AreaName=AREA_NAME,
										ControllerName="TenderingCore",
										ActionName="TenderingRequestDetails",
										ArgumentsChanged = trigger => 
										{
												// As with the award link, the request argument is
												// replaced by a clone of the selection value before
												// rendering.
												trigger.UpdateValueOfArgByName("requestReferenceUid",(Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument.SELECTION_GRID_VALUE.Clone());
										},
										Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument []{
											new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
											{
												// The link is keyed by "requestReferenceUid", but it
												// carries RequestUniqueIdentifier, not the displayed
												// reference.
												Name="requestReferenceUid",
												Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue 
												{ 
													Value = mvcElement.Value.RequestUniqueIdentifier
												}
											},
											new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
											{
												Name = "source",
												Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue 
												{ 
													Value = @"Contracts"
												}
											},
											new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
											{
												Name = "bidGroupUniqueIdentifier",
												Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue 
												{ 
													Value = null
												}
											}
										})
									}
								},
						};
				// The dossier cell follows the same two-level layout as the request cell: a plain
				// row cell with no CssClass, holding a label cell and a link cell.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCell BuyerDossierUniqueIdentifierColValue_GridCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCell(newGridRow)
					{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblRow_tdBuyerDossierUniqueIdentifierColValue",
						Controller=this,
						ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList
					};
					// The label shows BuyerDossierReference through GetValue, read each time the
					// label takes its value and not fixed at row creation.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCell BuyerDossierUniqueIdentifierColValue_GridCell_GridCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCell (BuyerDossierUniqueIdentifierColValue_GridCell){
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblRow_tdBuyerDossierUniqueIdentifierColValue_tblBuyerDossierUniqueIdentifier",
							Controller = this,
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
							Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BuyerDossierUniqueIdentifier"){
									Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblRow_tdBuyerDossierUniqueIdentifierColValue_tblBuyerDossierUniqueIdentifier_lblReference",
									Controller=this,
									ParentElement=null,
									GetValue=()=>mvcElement.Value.BuyerDossierReference.GetValue()
								},
						};
					// The dossier link carries a single argument and, unlike the award and request
					// links, sends no "source" argument. It still replaces that argument with a
					// clone of the selection value before it is rendered.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCell BuyerDossierUniqueIdentifierColValue_GridCell_GridCell_GridCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCell (BuyerDossierUniqueIdentifierColValue_GridCell_GridCell){
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblRow_tdBuyerDossierUniqueIdentifierColValue_tblBuyerDossierUniqueIdentifier_FA4B5E.tdLinkCell",
							Controller = this,
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
							Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BuyerDossierUniqueIdentifier"){
									Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblRow_tdBuyerDossierUniqueIdentifierColValue_tblBuyerDossierUniqueIdentifier_FA4B5E_lnkLink",
									Controller=this,
									ParentElement=null,
									GetValue=()=>mvcElement.Value.BuyerDossierReference.GetValue(),
									NavigateUrlTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementUrlActionTrigger()
									{
										AreaName=AREA_NAME,
										ControllerName="BLTMarketplaceTendering",
										ActionName="TenderingBuyerDossierDetails",
										ArgumentsChanged = trigger => 
										{
												// The buyer dossier argument is likewise replaced by
												// a clone of the selection value.
												trigger.UpdateValueOfArgByName("buyerDossierUniqueIdentifier",(Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument.SELECTION_GRID_VALUE.Clone());
										},
										Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument []{
											new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
											{
												// The buyer dossier link passes only the dossier's
												// unique identifier. Its visible text is the dossier
												// reference.
												Name="buyerDossierUniqueIdentifier",
												Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue 
												{ 
													Value = mvcElement.Value.BuyerDossierUniqueIdentifier
												}
											}
										})
									}
								},
						};
				// The state text goes through GetEntityStateLabel instead of showing the raw State
				// value.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCell StateColValue_GridCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCell(newGridRow)
					{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblRow_tdStateColValue",
						Controller=this,
						ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
						Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("State"){Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblRow_tdStateColValue_lblLabel",Controller=this,ParentElement=null,GetValue=()=>GetEntityStateLabel(mvcElement.Value.State)},
						};
					// The view cell is the sixth and last cell, placed under the narrow ViewCol
					// header, so the header and cell counts stay equal at six.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCell ViewColValue_GridCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCell(newGridRow)
					{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblRow_tdViewColValue",
						Controller=this,
						ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList
					};
					// Unlike the other three links, this one has no ArgumentsChanged handler, so
					// its "uids" argument keeps the literal read when the row is created. The link
					// sets a fixed Value of "View" instead of a GetValue lambda, and it is given
					// no Id of its own; only its cell has one.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCell ViewColValue_GridCell_GridCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCell (ViewColValue_GridCell){
							Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblRow_tdViewColValue_tblLnkView",
							Controller = this,
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
							Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblRow_tdViewColValue_tblLnkView_B9AC65"){
									Controller=this,
									ParentElement=null,
									Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"View"),
									NavigateUrlTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementUrlActionTrigger()
									{
										AreaName="BusinessLine",
										ControllerName="BLTMarketplaceTendering",
										ActionName="TenderingAwardDetails"
									,
										Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument []{
											new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
											{
												// The View link reads the identifier through
												// GetValue(). It sends "fenlalioGrid" as source, not
												// "Contracts", and its area is the literal
												// "BusinessLine" rather than AREA_NAME.
												Name = "uids",
												Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue 
												{ 
													Value = mvcElement.Value.UniqueIdentifier.GetValue()
												}
											},
											new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
											{
												Name = "source",
												Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue 
												{ 
													Value = "fenlalioGrid"
												}
											},
											new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
											{
												Name = "seriesId",
												Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue 
												{ 
													Value = null
												}
											}
										})
									}
								},
						};
					// Row styling is applied after all the cells exist, so it can see the
					// completed row and its node.
					VerifyMainTableRowMiddleCell1FormGridRowCell1ResultListRowStyleValue(newGridRow, mvcElement);
				});
				// Rows are produced from MatchingResult through the row creator above, one row per
				// child node.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AwardSearchQueryResultSetModelValueNode, AwardSearchQueryResultSetModel>(this.Model.MatchingResult, rowCreator);
				// A node identifier is assigned only when MatchingResult exists and is enabled.
				if (!Object.ReferenceEquals(this.Model.MatchingResult, null) && this.Model.MatchingResult.IsEnabled)
				{
					// Object.ReferenceEquals skips any == overload on the model type and tests for
					// an actual null reference, and IsEnabled must also be true before the
					// identifier is created.
					MVCViewElementNodeIdentifier contentNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
					// The identifier name matches the grid's Id, which ties the result node to
					// this grid element.
					contentNodeIdentifier.Name = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					// The identifier is stored on the model's node, so it travels with
					// MatchingResult. This is the last step of the build, after RowCreator has
					// been set, and later calls skip it because the whole block sits under the
					// null guard.
					this.Model.MatchingResult.NodeId = contentNodeIdentifier;
				}
			}
		}
	}
	
	#pragma warning restore 1591
}
