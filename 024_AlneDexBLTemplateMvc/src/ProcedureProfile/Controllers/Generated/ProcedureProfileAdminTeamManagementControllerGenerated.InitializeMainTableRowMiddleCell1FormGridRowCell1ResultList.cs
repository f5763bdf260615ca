/*
 * Builds the result-list grid of the team management search page on its first call and keeps it in
 * a controller field, leaving it untouched on later calls. The grid is bound to the model's
 * MatchingResult node and is visible only while custom search mode is off. When a result value is
 * present, a numbered paginator and a gradual-bind paginator are attached, both posting to the
 * page-change action, and the change-paging-style link is wired in. Five header columns follow:
 * four have AJAX sort buttons that carry the current search criteria and a sort argument, and the
 * column matching the current order gets a direction CSS class. A row creator then builds five
 * cells for each result item through per-column builder methods, and the MatchingResult node is
 * tagged with the grid's name.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Reports;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

using Fenlalio.ReferenceData.Mvc.Client.Models;

using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Client;
using AlneDex.Archive.Client;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ReferenceData.Mvc.Client;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
#pragma warning disable
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
	public abstract partial class ProcedureProfileAdminTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileAdminTeamManagementModel> {
		/*-----------------------GENERATED REGION methods -----------------------*/
		//
		// Region MainTable.trRowMiddle.tdCell1.tblForm.GridRow.tdCell1.Form.GridRow.Cell1.ResultList
		//
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement() {
			// The grid is built only once per controller instance. Later calls find the field set
			// and leave the existing grid, its paginators and its columns untouched.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null) { //resultlist
				// One empty wrapper is shared by HelpText and Title, so the grid shows neither a
				// title nor help text.
				StringValueWrapper stringValueWrapper = new StringValueWrapper("");
				// The constructor key is the grid Id below with a dotted business-line and page
				// path in front. The four sortable header columns follow the same pattern, each
				// with its own suffix.
				MVCViewGrid mvcViewResultList = new MVCViewGrid("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
				mvcViewResultList.Controller = this;
				// Every header column Id and cell Id built below begins with this Id, so changing
				// it means changing each of those literals too.
				mvcViewResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
				// ValueNode is a delegate, so the grid reads this.Model.MatchingResult whenever it
				// evaluates it. A node that is replaced on the model after this method runs is
				// still picked up.
				mvcViewResultList.ValueNode = () => this.Model.MatchingResult;
				// The delegate is evaluated each time visibility is read, not once here. The grid
				// is shown only while custom search mode is off. Because CustomSearchMode.Value is
				// unwrapped with .Value, it must hold a value whenever this is read.
				mvcViewResultList.IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CustomSearchMode.Value.Value);
				// The parent is read from the enclosing cell's field at this moment. That cell
				// should be initialised before this method runs, otherwise the grid's
				// ParentElement is set to null.
				mvcViewResultList.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
				mvcViewResultList.HelpText = stringValueWrapper;
				mvcViewResultList.Title = stringValueWrapper;
				// Only the table gets a CSS class here. The sort buttons get theirs in the sort
				// block further down.
				mvcViewResultList.TableCssClass = "FenlalioGrid";
				// Rows are not selectable. The only per-row action this method adds is the edit
				// link built in the last cell of each row.
				mvcViewResultList.IsSelectable = false;
				// The field is assigned before the paginators, columns and row creator are set up.
				// The steps below read the grid back through this field, and the row creator
				// lambda reads it when each row is built.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = mvcViewResultList;
				//
				// Paginators
				//
				if (this.Model.MatchingResult.Value != null) {
					// Both paginators are given the same child count and more-rows flag. Whichever
					// one is active, it reports the same size for the result.
					MVCViewNumberedPaginatorGrid mvcViewResultListPaginatorType1 = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					// Each paginator gets its own new trigger object, so changing one paginator's
					// action or arguments does not touch the other.
					mvcViewResultListPaginatorType1.PostBackTrigger = new MVCViewElementPostBackTrigger();
					// AREA_NAME comes from the class hierarchy. Both paginators and all four sort
					// triggers use it, so every call built here routes to the same area.
					mvcViewResultListPaginatorType1.PostBackTrigger.AreaName = AREA_NAME;
					// Both paginators name the same ResultListGoToPage action, so that one action
					// serves numbered and gradual paging alike.
					mvcViewResultListPaginatorType1.PostBackTrigger.ActionName = "ResultListGoToPage";
					// The controller name is a literal in every trigger in this method. Renaming
					// the controller means updating each of these strings.
					mvcViewResultListPaginatorType1.PostBackTrigger.ControllerName = "ProcedureProfileAdminTeamManagement";
					// The arguments are taken once per paginator at build time. The page action
					// receives the view state as it stood when this ran.
					mvcViewResultListPaginatorType1.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
					// The numbered paginator is added first, so it sits at index 0 of Paginators
					// and the gradual one at index 1.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(mvcViewResultListPaginatorType1);
					// Built from the same child count, more-rows flag and grid as the numbered
					// paginator; only the paginator type differs.
					MVCViewGradualBindPaginatorGrid mvcViewResultListPaginatorType2 = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					mvcViewResultListPaginatorType2.PostBackTrigger = new MVCViewElementPostBackTrigger();
					mvcViewResultListPaginatorType2.PostBackTrigger.AreaName = AREA_NAME;
					mvcViewResultListPaginatorType2.PostBackTrigger.ActionName = "ResultListGoToPage";
					mvcViewResultListPaginatorType2.PostBackTrigger.ControllerName = "ProcedureProfileAdminTeamManagement";
					// The arguments are fetched again rather than reused from the numbered
					// paginator. Both calls run back to back with no model change in between, so
					// they see the same state.
					mvcViewResultListPaginatorType2.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
					// Added second, at index 1. This is the paginator made active just below.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(mvcViewResultListPaginatorType2);
					// The incremental (gradual bind) paginator is always made active here,
					// whatever the model's CurrentPagingStyle holds. Any switch to numbered paging
					// has to happen after this method runs.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = mvcViewResultListPaginatorType2;
					// The link element must be initialised before it is read into
					// ChangePagingStyleButton. Otherwise the button would be assigned from a field
					// that is still unset.
					this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					// The button is set only inside this branch. When MatchingResult.Value is null
					// the grid has no paginators, no active paginator and no paging-style button.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}
				// 
				// MVCViewGridHeaderColumnNameCol
				//
				MVCViewGridHeaderColumn mvcViewResultListHeaderColumnNameCol = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
				// The header Id uses a "th" segment, while the constructor key above uses "td".
				// The cells built in the row creator point back to this Id through HeaderId.
				mvcViewResultListHeaderColumnNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
				// The caption is a fixed literal and is not read from the model.
				mvcViewResultListHeaderColumnNameCol.Text = new StringValueWrapper("Name");
				// DisplayOrderBy is true on the four data columns and false only on the edit
				// column, which also gets no OrderByButton.
				mvcViewResultListHeaderColumnNameCol.DisplayOrderBy = true;
				// Each sortable column has its own button. Its OnClick list gets exactly one
				// trigger below, and the sort block later reads it back as OnClick[0].
				mvcViewResultListHeaderColumnNameCol.OrderByButton = new MVCViewButton();
				// The sort button is bound to this controller, like the grid and each row.
				mvcViewResultListHeaderColumnNameCol.OrderByButton.Controller = this;
				// A non-breaking space gives the sort button non-empty text. Its look then comes
				// from the CSS class assigned below.
				mvcViewResultListHeaderColumnNameCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				// There is one trigger per column, each naming ResultListOrderBy on this
				// controller. The four triggers differ only in the columnId literal and, later, in
				// the prefix of their sort argument.
				MVCViewElementCallActionTrigger mvcViewElementResultListNameColHeaderCall2ResultListOrderBy = new MVCViewElementCallActionTrigger();
				mvcViewElementResultListNameColHeaderCall2ResultListOrderBy.AreaName = AREA_NAME;
				mvcViewElementResultListNameColHeaderCall2ResultListOrderBy.ControllerName = "ProcedureProfileAdminTeamManagement";
				mvcViewElementResultListNameColHeaderCall2ResultListOrderBy.ActionName = "ResultListOrderBy";
				// Sorting goes through AJAX calls, while the paginators use post-back triggers, so
				// the two paths reach the server differently.
				mvcViewElementResultListNameColHeaderCall2ResultListOrderBy.UseAjax = true;
				// Every value is copied into a literal when the grid is built. Clicking a header
				// therefore posts the search criteria, page and paging style as they were at
				// render time, not as they are when the click happens. This block is repeated for
				// each sortable column and differs only in columnId. A new search field must be
				// added to all four copies to survive a re-sort.
				mvcViewElementResultListNameColHeaderCall2ResultListOrderBy.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
					new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "NameCol" }},
					new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.AllWords2Search }},
					new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = this.Model.PageNumber }},
					new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.StartIdx }},
					new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.EndIdx }},
					new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = this.Model.CurrentPagingStyle }},
					new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = this.Model.DisplayAdvancedParams }},
					new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.OrderParam }},
					new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchExecuted }},
					new MVCViewArgument() { Name = "Name", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Name }},
					new MVCViewArgument() { Name = "Description", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Description }},
					new MVCViewArgument() { Name = "Reference", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Reference }},
					new MVCViewArgument() { Name = "ProcedureUniqueName", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.ProcedureUniqueName }}
				});
				// This is the only entry added to OnClick, so the cast of OnClick[0] in the sort
				// block finds this trigger. Adding another handler ahead of it would make that
				// cast read the wrong entry or throw.
				mvcViewResultListHeaderColumnNameCol.OrderByButton.OnClick.Add(mvcViewElementResultListNameColHeaderCall2ResultListOrderBy);
				// The header widths add up to 91% (30 + 40 + 10 + 10 + 1). Each width is repeated
				// on the matching cell in the row creator, so a change here must be made there
				// too.
				mvcViewResultListHeaderColumnNameCol.Width = new Unit("30%");
				// Header columns are added in the order Name, Description, Reference,
				// ProcedureUniqueName, Edit. The row creator adds its cells in the same order.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewResultListHeaderColumnNameCol);
				// 
				// MVCViewGridHeaderColumnDescriptionCol
				//
				MVCViewGridHeaderColumn mvcViewResultListHeaderColumnDescriptionCol = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol");
				// Same layout as the Name header: a "th" segment in the Id and a "td" segment in
				// the constructor key.
				mvcViewResultListHeaderColumnDescriptionCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
				// The caption is the fixed literal "Description".
				mvcViewResultListHeaderColumnDescriptionCol.Text = new StringValueWrapper("Description");
				mvcViewResultListHeaderColumnDescriptionCol.DisplayOrderBy = true;
				// This column gets its own button and trigger, not shared with the Name column.
				mvcViewResultListHeaderColumnDescriptionCol.OrderByButton = new MVCViewButton();
				mvcViewResultListHeaderColumnDescriptionCol.OrderByButton.Controller = this;
				mvcViewResultListHeaderColumnDescriptionCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				MVCViewElementCallActionTrigger mvcViewElementResultListDescriptionColHeaderCall2ResultListOrderBy = new MVCViewElementCallActionTrigger();
				mvcViewElementResultListDescriptionColHeaderCall2ResultListOrderBy.AreaName = AREA_NAME;
				mvcViewElementResultListDescriptionColHeaderCall2ResultListOrderBy.ControllerName = "ProcedureProfileAdminTeamManagement";
				mvcViewElementResultListDescriptionColHeaderCall2ResultListOrderBy.ActionName = "ResultListOrderBy";
				mvcViewElementResultListDescriptionColHeaderCall2ResultListOrderBy.UseAjax = true;
				// The 13 arguments match the Name column's list entry for entry. Only columnId
				// differs, holding "DescriptionCol".
				mvcViewElementResultListDescriptionColHeaderCall2ResultListOrderBy.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
					new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "DescriptionCol" }},
					new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.AllWords2Search }},
					new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = this.Model.PageNumber }},
					new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.StartIdx }},
					new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.EndIdx }},
					new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = this.Model.CurrentPagingStyle }},
					new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = this.Model.DisplayAdvancedParams }},
					new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.OrderParam }},
					new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchExecuted }},
					new MVCViewArgument() { Name = "Name", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Name }},
					new MVCViewArgument() { Name = "Description", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Description }},
					new MVCViewArgument() { Name = "Reference", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Reference }},
					new MVCViewArgument() { Name = "ProcedureUniqueName", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.ProcedureUniqueName }}
				});
				// Becomes OnClick[0] of this column's button, which the Description step in the
				// sort block reads back.
				mvcViewResultListHeaderColumnDescriptionCol.OrderByButton.OnClick.Add(mvcViewElementResultListDescriptionColHeaderCall2ResultListOrderBy);
				// At 40% this is the widest column.
				mvcViewResultListHeaderColumnDescriptionCol.Width = new Unit("40%");
				// Second header, after Name.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewResultListHeaderColumnDescriptionCol);
				// 
				// MVCViewGridHeaderColumnReferenceCol
				//
				MVCViewGridHeaderColumn mvcViewResultListHeaderColumnReferenceCol = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol");
				// Third sortable header, built the same way as the two before it.
				mvcViewResultListHeaderColumnReferenceCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol";
				mvcViewResultListHeaderColumnReferenceCol.Text = new StringValueWrapper("Reference");
				mvcViewResultListHeaderColumnReferenceCol.DisplayOrderBy = true;
				mvcViewResultListHeaderColumnReferenceCol.OrderByButton = new MVCViewButton();
				mvcViewResultListHeaderColumnReferenceCol.OrderByButton.Controller = this;
				mvcViewResultListHeaderColumnReferenceCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				MVCViewElementCallActionTrigger mvcViewElementResultListReferenceColHeaderCall2ResultListOrderBy = new MVCViewElementCallActionTrigger();
				mvcViewElementResultListReferenceColHeaderCall2ResultListOrderBy.AreaName = AREA_NAME;
				mvcViewElementResultListReferenceColHeaderCall2ResultListOrderBy.ControllerName = "ProcedureProfileAdminTeamManagement";
				mvcViewElementResultListReferenceColHeaderCall2ResultListOrderBy.ActionName = "ResultListOrderBy";
				mvcViewElementResultListReferenceColHeaderCall2ResultListOrderBy.UseAjax = true;
				// Same 13 arguments again, with columnId set to "ReferenceCol".
				mvcViewElementResultListReferenceColHeaderCall2ResultListOrderBy.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
					new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "ReferenceCol" }},
					new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.AllWords2Search }},
					new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = this.Model.PageNumber }},
					new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.StartIdx }},
					new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.EndIdx }},
					new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = this.Model.CurrentPagingStyle }},
					new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = this.Model.DisplayAdvancedParams }},
					new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.OrderParam }},
					new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchExecuted }},
					new MVCViewArgument() { Name = "Name", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Name }},
					new MVCViewArgument() { Name = "Description", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Description }},
					new MVCViewArgument() { Name = "Reference", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Reference }},
					new MVCViewArgument() { Name = "ProcedureUniqueName", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.ProcedureUniqueName }}
				});
				// Becomes OnClick[0] of the Reference button, the entry the sort block casts.
				mvcViewResultListHeaderColumnReferenceCol.OrderByButton.OnClick.Add(mvcViewElementResultListReferenceColHeaderCall2ResultListOrderBy);
				// 10%, the same width as the ProcedureUniqueName column.
				mvcViewResultListHeaderColumnReferenceCol.Width = new Unit("10%");
				// Third header.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewResultListHeaderColumnReferenceCol);
				// 
				// MVCViewGridHeaderColumnProcedureUniqueNameCol
				//
				MVCViewGridHeaderColumn mvcViewResultListHeaderColumnProcedureUniqueNameCol = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureUniqueNameCol");
				// The Id ends in "thProcedureUniqueNameCol", which the fourth cell's HeaderId in
				// the row creator repeats.
				mvcViewResultListHeaderColumnProcedureUniqueNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProcedureUniqueNameCol";
				// The caption "Type Tender" differs from the field name. The columnId, the sort
				// prefix and the HeaderId still use ProcedureUniqueName.
				mvcViewResultListHeaderColumnProcedureUniqueNameCol.Text = new StringValueWrapper("Type Tender");
				mvcViewResultListHeaderColumnProcedureUniqueNameCol.DisplayOrderBy = true;
				mvcViewResultListHeaderColumnProcedureUniqueNameCol.OrderByButton = new MVCViewButton();
				mvcViewResultListHeaderColumnProcedureUniqueNameCol.OrderByButton.Controller = this;
				mvcViewResultListHeaderColumnProcedureUniqueNameCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				MVCViewElementCallActionTrigger mvcViewElementResultListProcedureUniqueNameColHeaderCall2ResultListOrderBy = new MVCViewElementCallActionTrigger();
				mvcViewElementResultListProcedureUniqueNameColHeaderCall2ResultListOrderBy.AreaName = AREA_NAME;
				mvcViewElementResultListProcedureUniqueNameColHeaderCall2ResultListOrderBy.ControllerName = "ProcedureProfileAdminTeamManagement";
				mvcViewElementResultListProcedureUniqueNameColHeaderCall2ResultListOrderBy.ActionName = "ResultListOrderBy";
				mvcViewElementResultListProcedureUniqueNameColHeaderCall2ResultListOrderBy.UseAjax = true;
				// With columnId "ProcedureUniqueNameCol", all four triggers are now built, each
				// still missing only the sort argument added below.
				mvcViewElementResultListProcedureUniqueNameColHeaderCall2ResultListOrderBy.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
					new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "ProcedureUniqueNameCol" }},
					new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.AllWords2Search }},
					new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = this.Model.PageNumber }},
					new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.StartIdx }},
					new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.EndIdx }},
					new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = this.Model.CurrentPagingStyle }},
					new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = this.Model.DisplayAdvancedParams }},
					new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.OrderParam }},
					new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchExecuted }},
					new MVCViewArgument() { Name = "Name", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Name }},
					new MVCViewArgument() { Name = "Description", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Description }},
					new MVCViewArgument() { Name = "Reference", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.Reference }},
					new MVCViewArgument() { Name = "ProcedureUniqueName", Value = new MVCViewLiteralArgumentValue { Value = this.Model.SearchCriteria.Value.ProcedureUniqueName }}
				});
				// Becomes OnClick[0] of the fourth button.
				mvcViewResultListHeaderColumnProcedureUniqueNameCol.OrderByButton.OnClick.Add(mvcViewElementResultListProcedureUniqueNameColHeaderCall2ResultListOrderBy);
				// 10%, matching the Reference column.
				mvcViewResultListHeaderColumnProcedureUniqueNameCol.Width = new Unit("10%");
				// Fourth header; only the edit column follows.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewResultListHeaderColumnProcedureUniqueNameCol);
				// 
				// MVCViewGridHeaderColumnEditCol
				//
				MVCViewGridHeaderColumn mvcViewResultListHeaderColumnEditCol = new MVCViewGridHeaderColumn();
				// The edit column has no resource key, an empty caption and no sort button. It is
				// not part of the sort arguments below.
				mvcViewResultListHeaderColumnEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
				mvcViewResultListHeaderColumnEditCol.Text = new StringValueWrapper("");
				// No OrderByButton is created for this column, so the sort block below has nothing
				// to cast for it.
				mvcViewResultListHeaderColumnEditCol.DisplayOrderBy = false;
				// At 1% the edit column is the narrowest, which leaves 9% of the width unassigned
				// (100 − 91).
				mvcViewResultListHeaderColumnEditCol.Width = new Unit("1%");
				// Added last, after the four sortable columns, as the fifth header.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewResultListHeaderColumnEditCol);

				// 
				// Sort arguments
				//
				((MVCViewElementCallActionTrigger)mvcViewResultListHeaderColumnNameCol.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "Name"+SwapSortOrder<ProcedureTeamIndexedSearchAllOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value) }});
				// Only the column whose own ascending or descending value matches OrderParam gets
				// a direction class. Every other column falls back to the plain "OrderByButton"
				// class.
				if (this.Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchAllOrderParamDataContract.NameAsc) {
					// For example, with OrderParam at NameAsc this branch gives the Name button
					// "OrderByButtonASC". The other three sortable columns each reach their else
					// branch and get "OrderByButton".
					mvcViewResultListHeaderColumnNameCol.OrderByButton.CssClass = "OrderByButtonASC";
				} else if (this.Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchAllOrderParamDataContract.NameDesc) {
					// With NameDesc the Name button gets the descending class instead. OrderParam
					// holds one value, so at most one column ends up with a direction class.
					mvcViewResultListHeaderColumnNameCol.OrderByButton.CssClass = "OrderByButtonDESC";
				} else {
					// Reached when the order is on another column. After this step the Name
					// trigger holds 14 arguments: the 13 set when it was built plus the sort
					// argument added just above it.
					mvcViewResultListHeaderColumnNameCol.OrderByButton.CssClass = "OrderByButton";
				}
				((MVCViewElementCallActionTrigger)mvcViewResultListHeaderColumnDescriptionCol.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "Description"+SwapSortOrder<ProcedureTeamIndexedSearchAllOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value) }});
				// The Description sort argument is built the same way, with a "Description" prefix
				// on the same SwapSortOrder result that the Name column used.
				if (this.Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchAllOrderParamDataContract.DescriptionAsc) {
					mvcViewResultListHeaderColumnDescriptionCol.OrderByButton.CssClass = "OrderByButtonASC";
				} else if (this.Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchAllOrderParamDataContract.DescriptionDesc) {
					// With OrderParam at DescriptionDesc, this is the only column marked, and it
					// shows the descending class.
					mvcViewResultListHeaderColumnDescriptionCol.OrderByButton.CssClass = "OrderByButtonDESC";
				} else {
					// With OrderParam at NameAsc this else branch runs, so Description shows the
					// plain class.
					mvcViewResultListHeaderColumnDescriptionCol.OrderByButton.CssClass = "OrderByButton";
				}
				((MVCViewElementCallActionTrigger)mvcViewResultListHeaderColumnReferenceCol.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "Reference"+SwapSortOrder<ProcedureTeamIndexedSearchAllOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value) }});
				// Same three-way choice for Reference, comparing only against ReferenceAsc and
				// ReferenceDesc.
				if (this.Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchAllOrderParamDataContract.ReferenceAsc) {
					mvcViewResultListHeaderColumnReferenceCol.OrderByButton.CssClass = "OrderByButtonASC";
				} else if (this.Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchAllOrderParamDataContract.ReferenceDesc) {
					// ReferenceDesc marks this button as descending and leaves the other three
					// plain.
					mvcViewResultListHeaderColumnReferenceCol.OrderByButton.CssClass = "OrderByButtonDESC";
				} else {
					// Any order on Name, Description or ProcedureUniqueName ends here.
					mvcViewResultListHeaderColumnReferenceCol.OrderByButton.CssClass = "OrderByButton";
				}
				((MVCViewElementCallActionTrigger)mvcViewResultListHeaderColumnProcedureUniqueNameCol.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "ProcedureUniqueName"+SwapSortOrder<ProcedureTeamIndexedSearchAllOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value) }});
				// Last sortable column. The edit column gets no sort argument and no CSS class in
				// this block.
				if (this.Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchAllOrderParamDataContract.ProcedureUniqueNameAsc) {
					mvcViewResultListHeaderColumnProcedureUniqueNameCol.OrderByButton.CssClass = "OrderByButtonASC";
				} else if (this.Model.SearchCriteria.Value.OrderParam.Value == ProcedureTeamIndexedSearchAllOrderParamDataContract.ProcedureUniqueNameDesc) {
					// ProcedureUniqueNameDesc gives this button the descending class.
					mvcViewResultListHeaderColumnProcedureUniqueNameCol.OrderByButton.CssClass = "OrderByButtonDESC";
				} else {
					// Reached whenever the current order is on one of the other three columns.
					mvcViewResultListHeaderColumnProcedureUniqueNameCol.OrderByButton.CssClass = "OrderByButton";
				}
				//
				// Get the latest result list
				// 	
				MVCViewGridRowCreator<ProcedureTeamIndexedSearchAllQueryResultSetModelValueNode> mvcViewResultListRowCreator = new MVCViewGridRowCreator<ProcedureTeamIndexedSearchAllQueryResultSetModelValueNode>((rowIdxResultList, item) => {
					// Called once per result item with that item's row index. Each call creates a
					// new row bound to the grid read from the field, which is already set by the
					// time rows are built.
					MVCViewGridRow mvcViewResultListResultListRow = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList);
					// Each row is tied to this controller, like the grid itself.
					mvcViewResultListResultListRow.Controller = this;
					// Each row shares the grid's visibility wrapper rather than taking a copy of
					// its current value. Rows therefore hide and show with the grid.
					mvcViewResultListResultListRow.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
					//
					// NameColMatchingResult.Name
					//
					MVCViewGridColumn mvcViewResultListResultListNameColMatchingResultNameColumn = new MVCViewGridColumn(mvcViewResultListResultListRow);
					// A cell Id carries the "grdResultListtd_" infix, so it never clashes with the
					// header Id. HeaderId must match the header column Id set above, or the cell
					// loses its link to its header.
					mvcViewResultListResultListNameColMatchingResultNameColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
					mvcViewResultListResultListNameColMatchingResultNameColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
					mvcViewResultListResultListNameColMatchingResultNameColumn.Width = new Unit("30%");
					// Cells are added in the same order as the header columns, starting with Name.
					mvcViewResultListResultListRow.Columns.Add(mvcViewResultListResultListNameColMatchingResultNameColumn);
					// The span builder receives the column, the item and the row index. Each cell
					// is tied to its own result row.
					MVCViewSpan mvcViewResultListResultListNameColMatchingResultNameColSpan = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(mvcViewResultListResultListNameColMatchingResultNameColumn, item, rowIdxResultList);
					// The span built for this row goes into the cell's Elements, and it is the
					// only element this cell holds.
					mvcViewResultListResultListNameColMatchingResultNameColumn.Elements.Add(mvcViewResultListResultListNameColMatchingResultNameColSpan);
					//
					// DescriptionColMatchingResult.Description
					//
					MVCViewGridColumn mvcViewResultListResultListDescriptionColMatchingResultDescriptionColumn = new MVCViewGridColumn(mvcViewResultListResultListRow);
					// Same Id pattern: the "grdResultListtd_" infix followed by the header's "th"
					// suffix.
					mvcViewResultListResultListDescriptionColMatchingResultDescriptionColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescriptionCol";
					mvcViewResultListResultListDescriptionColMatchingResultDescriptionColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
					mvcViewResultListResultListDescriptionColMatchingResultDescriptionColumn.Width = new Unit("40%");
					mvcViewResultListResultListRow.Columns.Add(mvcViewResultListResultListDescriptionColMatchingResultDescriptionColumn);
					// Built from the same item and row index as the Name span in this row.
					MVCViewSpan mvcViewResultListResultListDescriptionColMatchingResultDescriptionColSpan = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(mvcViewResultListResultListDescriptionColMatchingResultDescriptionColumn, item, rowIdxResultList);
					mvcViewResultListResultListDescriptionColMatchingResultDescriptionColumn.Elements.Add(mvcViewResultListResultListDescriptionColMatchingResultDescriptionColSpan);
					//
					// ReferenceColMatchingResult.Reference
					//
					MVCViewGridColumn mvcViewResultListResultListReferenceColMatchingResultReferenceColumn = new MVCViewGridColumn(mvcViewResultListResultListRow);
					// Third cell, matched to the Reference header.
					mvcViewResultListResultListReferenceColMatchingResultReferenceColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thReferenceCol";
					mvcViewResultListResultListReferenceColMatchingResultReferenceColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol";
					mvcViewResultListResultListReferenceColMatchingResultReferenceColumn.Width = new Unit("10%");
					mvcViewResultListResultListRow.Columns.Add(mvcViewResultListResultListReferenceColMatchingResultReferenceColumn);
					// The Reference span reads the same item as the other cells in this row.
					MVCViewSpan mvcViewResultListResultListReferenceColMatchingResultReferenceColSpan = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(mvcViewResultListResultListReferenceColMatchingResultReferenceColumn, item, rowIdxResultList);
					mvcViewResultListResultListReferenceColMatchingResultReferenceColumn.Elements.Add(mvcViewResultListResultListReferenceColMatchingResultReferenceColSpan);
					//
					// ProcedureUniqueNameColMatchingResult.ProcedureUniqueName
					//
					MVCViewGridColumn mvcViewResultListResultListProcedureUniqueNameColMatchingResultProcedureUniqueNameColumn = new MVCViewGridColumn(mvcViewResultListResultListRow);
					// Fourth cell, matched to the header captioned "Type Tender".
					mvcViewResultListResultListProcedureUniqueNameColMatchingResultProcedureUniqueNameColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thProcedureUniqueNameCol";
					mvcViewResultListResultListProcedureUniqueNameColMatchingResultProcedureUniqueNameColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProcedureUniqueNameCol";
					mvcViewResultListResultListProcedureUniqueNameColMatchingResultProcedureUniqueNameColumn.Width = new Unit("10%");
					mvcViewResultListResultListRow.Columns.Add(mvcViewResultListResultListProcedureUniqueNameColMatchingResultProcedureUniqueNameColumn);
					MVCViewSpan mvcViewResultListResultListProcedureUniqueNameColMatchingResultProcedureUniqueNameColSpan = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProcedureUniqueNameColMatchingResultProcedureUniqueNameElement(mvcViewResultListResultListProcedureUniqueNameColMatchingResultProcedureUniqueNameColumn, item, rowIdxResultList);
					// After this step the row holds four cells, each with one span.
					mvcViewResultListResultListProcedureUniqueNameColMatchingResultProcedureUniqueNameColumn.Elements.Add(mvcViewResultListResultListProcedureUniqueNameColMatchingResultProcedureUniqueNameColSpan);
					//
					// EditCol.EditColLink
					//
					MVCViewGridColumn mvcViewResultListResultListEditColEditColLinkWrapColumn = new MVCViewGridColumn(mvcViewResultListResultListRow);
					// The edit cell follows the same Id and HeaderId pattern, pointing at the edit
					// header column.
					mvcViewResultListResultListEditColEditColLinkWrapColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
					mvcViewResultListResultListEditColEditColLinkWrapColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
					mvcViewResultListResultListEditColEditColLinkWrapColumn.Width = new Unit("1%");
					mvcViewResultListResultListRow.Columns.Add(mvcViewResultListResultListEditColEditColLinkWrapColumn);
					// The edit link for a row is built from that row's item, so each link opens
					// the team shown in the same row.
					MVCViewLink mvcViewResultListResultListEditColEditColLinkLink = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(mvcViewResultListResultListEditColEditColLinkWrapColumn, item, rowIdxResultList);
					// This cell holds a link rather than a span, the only one of the five that
					// does.
					mvcViewResultListResultListEditColEditColLinkWrapColumn.Elements.Add(mvcViewResultListResultListEditColEditColLinkLink);
					// The finished row has five cells, one per header column, and is returned to
					// the row creator's caller.
					return mvcViewResultListResultListRow;
				});

				// Rows are produced from the MatchingResult node each time the grid renders, not
				// from a list captured here.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ProcedureTeamIndexedSearchAllQueryResultSetModelValueNode, ProcedureTeamIndexedSearchAllQueryResultSetModel>(this.Model.MatchingResult, mvcViewResultListRowCreator);
				// maintain sparse grid tree
				if (!Object.ReferenceEquals(this.Model.MatchingResult, null) && this.Model.MatchingResult.IsEnabled) {
					// The node Id is set only when MatchingResult is non-null and enabled.
					// Otherwise the node keeps whatever NodeId it already had.
					var nodeId = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
					// The name equals the Id set on the grid at the top, so the node and the grid
					// share one name.
					nodeId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					// Assigned on the node itself, so later code that reads MatchingResult.NodeId
					// sees this identifier.
					this.Model.MatchingResult.NodeId = nodeId;
				}
			} // resultlist
		} // InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement
	}
}
