/*
 * Builds the result-list grid for the procedure profile instance management page and binds it to
 * the model's MatchingResult collection. The grid is created lazily, so a second call on the same
 * controller does nothing and keeps the grid as first built. When results exist, it gets a
 * numbered paginator and a gradual-bind paginator, and both post back to ResultListGoToPage. Five
 * sortable header columns each carry an AJAX trigger to ResultListOrderBy with a snapshot of the
 * current search criteria plus a sort key. A row-creator delegate then builds one row of five
 * matching cells for each result item.
 */
using System;
using System.IO.Compression;
using System.Web;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.BI;
using Newtonsoft.Json;
using Fenlalio.Translator.Services.Contracts.TranslationContent;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Common.Cache;
using Fenlalio.CommonLibrary.MetaModel.Utils;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Misc.Archive;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentManager;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentManager.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentManager.FileExchangeClient;
using Fenlalio.CommonLibrary.Services.Contracts.FileSignature;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ComponentModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions.MetaModel;
using Fenlalio.CommonLibrary.Services.Contracts.SecurityEvidences;
using Fenlalio.ReferenceData.Services.Contracts.Attributes;
using Fenlalio.ReferenceData.Services.Contracts.Client;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models; // MODELS;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;


namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	/// <summary>
	/// Abstract controller base typed to ProcedureProfileInstanceManagementModel, so every Model
	/// access here reads that model; a derived controller supplies the concrete instance that runs
	/// these initializers.
	/// </summary>
	public abstract class ProcedureProfileInstanceManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileInstanceManagementModel>
	{
		/// <summary>
		/// Virtual, so a derived controller can replace how the result grid is built; callers that
		/// need the grid should call this before reading the grid field.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			// The null check makes initialization idempotent: once the field is set, later calls
			// skip everything, so the sort arguments, CSS classes and paginators below reflect the
			// model as it was on the first call only.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{
				// One empty wrapper instance is shared by HelpText and Title, so both show the
				// same empty text.
				StringValueWrapper stringValueWrapper1 = new StringValueWrapper("");

				// ValueNode and IsVisible are lambdas, so they read Model each time they are
				// evaluated rather than once here; the grid is hidden whenever CustomSearchMode
				// holds true and shown when it holds false.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
				{
					Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList", ValueNode = ()=>Model.MatchingResult, IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, HelpText = stringValueWrapper1, Title = stringValueWrapper1, TableCssClass = "FenlalioGrid", IsSelectable = false
				};

				// Paginators and the paging-style link are attached only when a result set is
				// present; with no result value the grid gets headers and a row creator but no
				// paging controls.
				if (Model.MatchingResult.Value != null)
				{
					// The numbered paginator takes the result's child count and the has-more flag,
					// so it can size its page links from the loaded results and know whether more
					// exist beyond them.
					MVCViewNumberedPaginatorGrid paginatorGrid1 = new MVCViewNumberedPaginatorGrid(
						Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
						{ PostBackTrigger = new MVCViewElementPostBackTrigger() };
					// Both paginators post back to the same ResultListGoToPage action on this
					// controller within AREA_NAME, so paging is handled in one place whichever
					// style is showing.
					paginatorGrid1.PostBackTrigger.AreaName = AREA_NAME;
					paginatorGrid1.PostBackTrigger.ActionName = "ResultListGoToPage";
					paginatorGrid1.PostBackTrigger.ControllerName = "ProcedureProfileInstanceManagement";
					// GetAllMvcViewArguments is called separately for each paginator, so each
					// trigger gets its own argument collection rather than a shared one.
					paginatorGrid1.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorGrid1);

					// The gradual-bind paginator is built from the same count and has-more flag as
					// the numbered one, so the two styles describe the same result set.
					MVCViewGradualBindPaginatorGrid paginatorGrid2 = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
					{ PostBackTrigger = new MVCViewElementPostBackTrigger() };
					paginatorGrid2.PostBackTrigger.AreaName = AREA_NAME;
					paginatorGrid2.PostBackTrigger.ActionName = "ResultListGoToPage";
					paginatorGrid2.PostBackTrigger.ControllerName = "ProcedureProfileInstanceManagement";
					paginatorGrid2.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorGrid2);
					// Both paginators stay in the Paginators list, but the gradual-bind one is
					// made active, so it is the style used until the paging style is changed.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginatorGrid2;

					// The link initializer runs before the next line reads the link field, so the
					// field is attached to the grid only after this call has had the chance to set
					// it.
					InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();

					// Attaching the link as ChangePagingStyleButton is what lets the user switch
					// between the two paginators added above.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}

				// Header Id uses a th prefix; each body column created in the row creator points
				// back to this Id through HeaderId, so renaming it requires changing both places.
				MVCViewGridHeaderColumn tdUniqueIdentifierCol = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol")
				{ Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol", Text = new StringValueWrapper("Unique Identifier"), DisplayOrderBy = true, OrderByButton = new MVCViewButton(null) { Controller = this, Text = new StringValueWrapper("&nbsp;") } };
				// Each header column gets its own trigger object, because its argument list
				// differs in columnId and in the sort key added later.
				MVCViewElementCallActionTrigger tdUniqueIdentifierColTrigger = new MVCViewElementCallActionTrigger();
				tdUniqueIdentifierColTrigger.AreaName = AREA_NAME;
				tdUniqueIdentifierColTrigger.ControllerName = "ProcedureProfileInstanceManagement";
				tdUniqueIdentifierColTrigger.ActionName = "ResultListOrderBy";
				// UseAjax means clicking the order-by button calls ResultListOrderBy
				// asynchronously instead of posting the whole page.
				tdUniqueIdentifierColTrigger.UseAjax = true;
				// The argument values are read from Model now, when the grid is built, so a sort
				// click resends the search text, page, index range, paging style, advanced-params
				// flag, current order, executed flag and every filter as they stood at this
				// moment; columnId tells the action which header was clicked.
				tdUniqueIdentifierColTrigger.Arguments = new MVCViewArgumentCollection(
                new MVCViewArgument[] {
					new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = @"UniqueIdentifierCol"} },
					new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search} },
					new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber} },
					new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx} },
					new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx} },
					new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle} },
					new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams} },
					new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam} },
					new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted} },
					new MVCViewArgument { Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.UniqueIdentifier} },
					new MVCViewArgument { Name = "CatalogName", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CatalogName} },
					new MVCViewArgument { Name = "CatalogVersion", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CatalogVersion} },
					new MVCViewArgument { Name = "DocumentsCatalogVersion", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.DocumentsCatalogVersion} },
					new MVCViewArgument { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CreateDateFrom} },
					new MVCViewArgument { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CreateDateTo} }
					});
				// Adding the trigger to the button's OnClick list is what wires the click to the
				// ResultListOrderBy call configured above.
				tdUniqueIdentifierCol.OrderByButton.OnClick.Add(tdUniqueIdentifierColTrigger);
				// Five columns at 20% each fill the full grid width; changing the column count
				// means rebalancing these widths here and in the row creator.
				tdUniqueIdentifierCol.Width = new Unit("20%");
				// Header columns are added in display order, and this order must match the order
				// in which the row creator adds body columns.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdUniqueIdentifierCol);

				// Catalog Name column: same pattern as the first column, with columnId
				// CatalogNameCol and its own trigger and order-by button.
				MVCViewGridHeaderColumn tdCatalogNameCol = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogNameCol")
				{ Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogNameCol", Text = new StringValueWrapper("Catalog Name"), DisplayOrderBy = true, OrderByButton = new MVCViewButton(null) { Controller = this, Text = new StringValueWrapper("&nbsp;") } };
				MVCViewElementCallActionTrigger tdCatalogNameColTrigger = new MVCViewElementCallActionTrigger();
				tdCatalogNameColTrigger.AreaName = AREA_NAME;
				tdCatalogNameColTrigger.ControllerName = "ProcedureProfileInstanceManagement";
				tdCatalogNameColTrigger.ActionName = "ResultListOrderBy";
				tdCatalogNameColTrigger.UseAjax = true;
				tdCatalogNameColTrigger.Arguments = new MVCViewArgumentCollection(
                new MVCViewArgument[] {
					new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = @"CatalogNameCol"} },
					new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search} },
					new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber} },
					new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx} },
					new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx} },
					new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle} },
					new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams} },
					new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam} },
					new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted} },
					new MVCViewArgument { Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.UniqueIdentifier} },
					new MVCViewArgument { Name = "CatalogName", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CatalogName} },
					new MVCViewArgument { Name = "CatalogVersion", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CatalogVersion} },
					new MVCViewArgument { Name = "DocumentsCatalogVersion", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.DocumentsCatalogVersion} },
					new MVCViewArgument { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CreateDateFrom} },
					new MVCViewArgument { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CreateDateTo} }
					});
				// Wires the Catalog Name sort click to its trigger.
				tdCatalogNameCol.OrderByButton.OnClick.Add(tdCatalogNameColTrigger);
				tdCatalogNameCol.Width = new Unit("20%");
				// Second header in display order, matching the second body column.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdCatalogNameCol);

				// Catalog Version column, built the same way with columnId CatalogVersionCol.
				MVCViewGridHeaderColumn tdCatalogVersionCol = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogVersionCol")
				{ Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogVersionCol", Text = new StringValueWrapper("Catalog Version"), DisplayOrderBy = true, OrderByButton = new MVCViewButton(null) { Controller = this, Text = new StringValueWrapper("&nbsp;") } };
				MVCViewElementCallActionTrigger tdCatalogVersionColTrigger = new MVCViewElementCallActionTrigger();
				tdCatalogVersionColTrigger.AreaName = AREA_NAME;
				tdCatalogVersionColTrigger.ControllerName = "ProcedureProfileInstanceManagement";
				tdCatalogVersionColTrigger.ActionName = "ResultListOrderBy";
				tdCatalogVersionColTrigger.UseAjax = true;
				tdCatalogVersionColTrigger.Arguments = new MVCViewArgumentCollection(
                new MVCViewArgument[] {
					new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = @"CatalogVersionCol"} },
					new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search} },
					new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber} },
					new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx} },
					new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx} },
					new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle} },
					new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams} },
					new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam} },
					new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted} },
					new MVCViewArgument { Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.UniqueIdentifier} },
					new MVCViewArgument { Name = "CatalogName", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CatalogName} },
					new MVCViewArgument { Name = "CatalogVersion", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CatalogVersion} },
					new MVCViewArgument { Name = "DocumentsCatalogVersion", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.DocumentsCatalogVersion} },
					new MVCViewArgument { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CreateDateFrom} },
					new MVCViewArgument { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CreateDateTo} }
					});
				// Wires the Catalog Version sort click to its trigger.
				tdCatalogVersionCol.OrderByButton.OnClick.Add(tdCatalogVersionColTrigger);
				tdCatalogVersionCol.Width = new Unit("20%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdCatalogVersionCol);

				// Documents Catalog Version column, built the same way with columnId
				// DocumentsCatalogVersionCol.
				MVCViewGridHeaderColumn tdDocumentsCatalogVersionCol = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentsCatalogVersionCol")
				{ Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDocumentsCatalogVersionCol", Text = new StringValueWrapper("Documents Catalog Version"), DisplayOrderBy = true, OrderByButton = new MVCViewButton(null) { Controller = this, Text = new StringValueWrapper("&nbsp;") } };
				MVCViewElementCallActionTrigger tdDocumentsCatalogVersionColTrigger = new MVCViewElementCallActionTrigger();
				tdDocumentsCatalogVersionColTrigger.AreaName = AREA_NAME;
				tdDocumentsCatalogVersionColTrigger.ControllerName = "ProcedureProfileInstanceManagement";
				tdDocumentsCatalogVersionColTrigger.ActionName = "ResultListOrderBy";
				tdDocumentsCatalogVersionColTrigger.UseAjax = true;
				tdDocumentsCatalogVersionColTrigger.Arguments = new MVCViewArgumentCollection(
                new MVCViewArgument[] {
					new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = @"DocumentsCatalogVersionCol"} },
					new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search} },
					new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber} },
					new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx} },
					new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx} },
					new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle} },
					new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams} },
					new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam} },
					new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted} },
					new MVCViewArgument { Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.UniqueIdentifier} },
					new MVCViewArgument { Name = "CatalogName", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CatalogName} },
					new MVCViewArgument { Name = "CatalogVersion", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CatalogVersion} },
					new MVCViewArgument { Name = "DocumentsCatalogVersion", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.DocumentsCatalogVersion} },
					new MVCViewArgument { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CreateDateFrom} },
					new MVCViewArgument { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CreateDateTo} }
					});
				// Wires the Documents Catalog Version sort click to its trigger.
				tdDocumentsCatalogVersionCol.OrderByButton.OnClick.Add(tdDocumentsCatalogVersionColTrigger);
				tdDocumentsCatalogVersionCol.Width = new Unit("20%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdDocumentsCatalogVersionCol);

				// State column, the last of the five, built the same way with columnId StateCol.
				MVCViewGridHeaderColumn tdStateCol = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol")
				{ Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol", Text = new StringValueWrapper("State"), DisplayOrderBy = true, OrderByButton = new MVCViewButton(null) { Controller = this, Text = new StringValueWrapper("&nbsp;") } };
				MVCViewElementCallActionTrigger tdStateColTrigger = new MVCViewElementCallActionTrigger();
				tdStateColTrigger.AreaName = AREA_NAME;
				tdStateColTrigger.ControllerName = "ProcedureProfileInstanceManagement";
				tdStateColTrigger.ActionName = "ResultListOrderBy";
				tdStateColTrigger.UseAjax = true;
				tdStateColTrigger.Arguments = new MVCViewArgumentCollection(
                new MVCViewArgument[] {
					new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = @"StateCol"} },
					new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search} },
					new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber} },
					new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx} },
					new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx} },
					new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle} },
					new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams} },
					new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam} },
					new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted} },
					new MVCViewArgument { Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.UniqueIdentifier} },
					new MVCViewArgument { Name = "CatalogName", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CatalogName} },
					new MVCViewArgument { Name = "CatalogVersion", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CatalogVersion} },
					new MVCViewArgument { Name = "DocumentsCatalogVersion", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.DocumentsCatalogVersion} },
					new MVCViewArgument { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CreateDateFrom} },
					new MVCViewArgument { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CreateDateTo} }
					});
				// Wires the State sort click to its trigger.
				tdStateCol.OrderByButton.OnClick.Add(tdStateColTrigger);
				tdStateCol.Width = new Unit("20%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdStateCol);

				// The sort argument is appended after the collection was built, so it comes after
				// the fifteen criteria arguments; its value is the column's sort key followed by
				// whatever SwapSortOrder returns for the current OrderParam, for example
				// "UniqueIdentifier" plus that suffix.
				tdUniqueIdentifierColTrigger.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "UniqueIdentifier" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });

				// The button's CSS class reflects the current order: ASC when this column is
				// sorted ascending, DESC when descending, and the neutral class when another
				// column or no column drives the order.
				if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureProfileInstanceIndexedSearchOrderParamDataContract.UniqueIdentifierAsc)
				{
					tdUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureProfileInstanceIndexedSearchOrderParamDataContract.UniqueIdentifierDesc)
				{
					tdUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					// Reached for every OrderParam value that is not one of this column's two
					// values, so only one column at a time shows a direction class.
					tdUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButton";
				}
				// The Catalog Name column's sort key and its ASC/DESC checks use the UniqueName
				// names, so the string here and the two enum values below must stay in step.
				tdCatalogNameColTrigger.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "UniqueName" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });

				// Ascending and descending classes for Catalog Name follow the UniqueNameAsc and
				// UniqueNameDesc values; any other order leaves the neutral class.
				if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureProfileInstanceIndexedSearchOrderParamDataContract.UniqueNameAsc)
				{
					tdCatalogNameCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureProfileInstanceIndexedSearchOrderParamDataContract.UniqueNameDesc)
				{
					tdCatalogNameCol.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					tdCatalogNameCol.OrderByButton.CssClass = "OrderByButton";
				}
				// Catalog Version sort key; the suffix again comes from SwapSortOrder applied to
				// the current order.
				tdCatalogVersionColTrigger.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "CatalogVersion" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });

				// Catalog Version button class follows CatalogVersionAsc and CatalogVersionDesc,
				// with the neutral class for any other order.
				if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureProfileInstanceIndexedSearchOrderParamDataContract.CatalogVersionAsc)
				{
					tdCatalogVersionCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureProfileInstanceIndexedSearchOrderParamDataContract.CatalogVersionDesc)
				{
					tdCatalogVersionCol.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					tdCatalogVersionCol.OrderByButton.CssClass = "OrderByButton";
				}
				// Documents Catalog Version sort key, built the same way from the current order.
				tdDocumentsCatalogVersionColTrigger.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "DocumentsCatalogVersion" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });

				// Documents Catalog Version button class follows its Asc and Desc values, with the
				// neutral class otherwise.
				if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureProfileInstanceIndexedSearchOrderParamDataContract.DocumentsCatalogVersionAsc)
				{
					tdDocumentsCatalogVersionCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureProfileInstanceIndexedSearchOrderParamDataContract.DocumentsCatalogVersionDesc)
				{
					tdDocumentsCatalogVersionCol.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					tdDocumentsCatalogVersionCol.OrderByButton.CssClass = "OrderByButton";
				}
				// State sort key, the last of the five sort arguments added.
				tdStateColTrigger.Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "State" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });

				// State button class follows StateAsc and StateDesc, with the neutral class for
				// any other order.
				if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureProfileInstanceIndexedSearchOrderParamDataContract.StateAsc)
				{
					tdStateCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (Model.SearchCriteria.Value.OrderParam.Value == ProcedureProfileInstanceIndexedSearchOrderParamDataContract.StateDesc)
				{
					tdStateCol.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					tdStateCol.OrderByButton.CssClass = "OrderByButton";
				}

				// The row creator is a delegate taking a row index and one result item; it is
				// stored on the grid and run later for each row, not here.
				MVCViewGridRowCreator<ProcedureProfileInstanceIndexedSearchQueryResultSetModelValueNode> rowCreator =
					new MVCViewGridRowCreator<ProcedureProfileInstanceIndexedSearchQueryResultSetModelValueNode> ((rowIdxResultList, item) => {
						// Each row is tied to the grid and its index, so element ids and bindings
						// built inside can tell rows apart.
						MVCViewGridRow gridRowResultList = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null) { Controller = this };
						// Rows take the grid's visibility wrapper, so they show and hide together
						// with the grid instead of having a visibility of their own.
						gridRowResultList.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;

						// Body column Id uses a grdResultListtd prefix, while HeaderId repeats the
						// header's th Id exactly; this pairing links each cell to its header, and
						// the 20% width matches the header column.
						MVCViewGridColumn colUniqueIdentifier = new MVCViewGridColumn (gridRowResultList, null)
                        { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thUniqueIdentifierCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol", Width = new Unit("20%") };
						gridRowResultList.Columns.Add(colUniqueIdentifier);
						// No code here jumps to these labels; the braces keep each span variable
						// local to its own column block.
						cell1 : {
							// The per-column initializer receives the column, the item and the row
							// index, so it can bind the span to this item's UniqueIdentifier and
							// give it a row-specific id.
							MVCViewSpan vsUniqueIdentifier = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElement(colUniqueIdentifier, item, rowIdxResultList);
							colUniqueIdentifier.Elements.Add(vsUniqueIdentifier);
						}

						// Second body column, paired with the Catalog Name header through
						// HeaderId.
						MVCViewGridColumn colCatalogName = new MVCViewGridColumn (gridRowResultList, null)
                        { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCatalogNameCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogNameCol", Width = new Unit("20%") };
						gridRowResultList.Columns.Add(colCatalogName);
						// The span for this column is built from the same item and row index as
						// the first column.
						cell2 : {
							MVCViewSpan vsCatalogName = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCatalogNameColMatchingResultCatalogNameElement(colCatalogName, item, rowIdxResultList);
							colCatalogName.Elements.Add(vsCatalogName);
						}

						// Third body column, paired with the Catalog Version header.
						MVCViewGridColumn colCatalogVersion = new MVCViewGridColumn (gridRowResultList, null)
                        { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCatalogVersionCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogVersionCol", Width = new Unit("20%") };
						gridRowResultList.Columns.Add(colCatalogVersion);
						cell3 : {
							MVCViewSpan vsCatalogVersion = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCatalogVersionColMatchingResultCatalogVersionElement(colCatalogVersion, item, rowIdxResultList);
							colCatalogVersion.Elements.Add(vsCatalogVersion);
						}

						// Fourth body column, paired with the Documents Catalog Version header.
						MVCViewGridColumn colDocumentsCatalogVersion = new MVCViewGridColumn (gridRowResultList, null)
                        { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDocumentsCatalogVersionCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDocumentsCatalogVersionCol", Width = new Unit("20%") };
						gridRowResultList.Columns.Add(colDocumentsCatalogVersion);
						cell4 : {
							MVCViewSpan vsDocumentsCatalogVersion = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDocumentsCatalogVersionColMatchingResultDocumentsCatalogVersionElement(colDocumentsCatalogVersion, item, rowIdxResultList);
							colDocumentsCatalogVersion.Elements.Add(vsDocumentsCatalogVersion);
						}

						// Fifth body column, paired with the State header; adding or removing a
						// column here requires the matching header change above.
						MVCViewGridColumn colState = new MVCViewGridColumn (gridRowResultList, null)
                        { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol", Width = new Unit("20%") };
						gridRowResultList.Columns.Add(colState);
						cell5 : {
							MVCViewSpan vsState = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(colState, item, rowIdxResultList);
							colState.Elements.Add(vsState);
						}
						// The finished row holds the five columns in header order and is handed
						// back to the rows creator.
						return gridRowResultList;
					});

				// The collection rows creator links MatchingResult to the row delegate above, so
				// rows are produced from that collection's items when the grid needs them rather
				// than being built here.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator< ProcedureProfileInstanceIndexedSearchQueryResultSetModelValueNode, ProcedureProfileInstanceIndexedSearchQueryResultSetModel>(Model.MatchingResult, rowCreator);
				// The node identifier is assigned only when MatchingResult exists and is enabled;
				// otherwise the node keeps whatever NodeId it had.
				if (!object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
				{
					// The identifier wraps MatchingResult and is named with the grid's element id,
					// so the node and the grid element share one name.
					MVCViewElementNodeIdentifier elementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.MatchingResult);
					elementNodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";

					// Storing the identifier on the node links the model's result collection back
					// to this grid element by that shared name.
					Model.MatchingResult.NodeId = elementNodeIdentifier;
				}
			}
		}
	}
}
