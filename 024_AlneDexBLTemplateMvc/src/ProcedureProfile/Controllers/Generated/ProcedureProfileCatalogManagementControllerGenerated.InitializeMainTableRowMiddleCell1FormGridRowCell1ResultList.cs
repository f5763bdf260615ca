/*
 * Builds the results grid of the procedure profile catalog management page once and keeps it in a
 * field, so a later call finds the field set and leaves the grid as it is. The grid binds to
 * Model.MatchingResult, hides itself while Model.CustomSearchMode is true, and gets two paginators
 * only when a result set is present. Eight header columns come first, four of them with AJAX
 * order-by buttons whose argument lists carry the current search criteria and a sort key, and
 * whose CSS class marks the column matching the current order. Rows are built later by a row
 * creator that fills eight cells per result item, in header order, through per-column initializer
 * methods.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;


namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<global::AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementModel>
    {
        /// <summary>
        /// Callers run this before they read the grid field. While building, it reads
        /// Model.MatchingResult, Model.SearchCriteria.Value and its OrderParam.Value,
        /// Model.PageNumber, Model.CurrentPagingStyle, Model.DisplayAdvancedParams and
        /// Model.SearchExecuted. The search criteria and the result node must therefore be set on
        /// the model by the time of the first call. The literal arguments placed on the order-by
        /// buttons keep the values read at that moment.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // The null check means only the first call builds anything. A second call, even after
            // the model has changed, keeps the earlier grid, its paginators, and the argument
            // values captured back then.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
			// One empty wrapper instance is created here and then used for both HelpText and
			// Title, so the two properties start out as the same empty string.
			StringValueWrapper titleGenerated = new StringValueWrapper("");
            // The constructor string uses the same dotted prefix as the sortable header columns
            // below and ends in the Id assigned on the next lines.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
            // The grid is tied to this controller instance, as are the order-by buttons and every
            // row the row creator makes.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
            // ValueNode is a delegate, so the grid reads Model.MatchingResult each time it
            // evaluates it rather than holding the node present at build time.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = () => Model.MatchingResult;
            // Visibility is also deferred. Each evaluation negates CustomSearchMode, so the grid
            // shows in the normal search mode and hides when custom search mode is on. Both Value
            // reads need CustomSearchMode and its nullable bool to hold a value whenever
            // visibility is queried.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value);
            // The parent cell field is read as it stands at this moment, so that cell element must
            // already be initialized for the grid to get a non-null parent.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = titleGenerated;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = titleGenerated;
            // The grid's table gets the VortalGrid CSS class, and IsSelectable is switched off for
            // the whole grid.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "VortalGrid";
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = false;
            // Paginators are attached only when a result set exists. With no result set, the grid
            // still gets its headers and row creator but no paging controls. Model.MatchingResult
            // itself is dereferenced here, so the node must be non-null at this point.
            if(Model.MatchingResult.Value != null)
            {
				// The numbered paginator is sized from the result set's ChildNodesCount and
				// HasMoreChildNodes, both read once at build time.
				MVCViewNumberedPaginatorGrid paginatorChangePaging = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
				// The numbered paginator posts back to the ResultListGoToPage action of this
				// controller, in the same area as the rest of the page.
				paginatorChangePaging.PostBackTrigger = new MVCViewElementPostBackTrigger();
				paginatorChangePaging.PostBackTrigger.AreaName = AREA_NAME;	
				paginatorChangePaging.PostBackTrigger.ActionName = "ResultListGoToPage";
				paginatorChangePaging.PostBackTrigger.ControllerName = "ProcedureProfileCatalogManagement";
				// Paging post-backs take their arguments from GetAllMvcViewArguments. The order-by
				// buttons below spell out their own argument list instead.
				paginatorChangePaging.PostBackTrigger.Arguments = GetAllMvcViewArguments();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorChangePaging);
				// The second paginator gets the same counts, the same grid and the same
				// ResultListGoToPage post-back; only its paginator type differs.
				MVCViewGradualBindPaginatorGrid paginatorGrdBinding = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
				paginatorGrdBinding.PostBackTrigger = new MVCViewElementPostBackTrigger();
				paginatorGrdBinding.PostBackTrigger.AreaName = AREA_NAME;	
				paginatorGrdBinding.PostBackTrigger.ActionName = "ResultListGoToPage";
				paginatorGrdBinding.PostBackTrigger.ControllerName = "ProcedureProfileCatalogManagement";
				paginatorGrdBinding.PostBackTrigger.Arguments = GetAllMvcViewArguments();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorGrdBinding);
				// Both paginators stay in the Paginators list, and the gradual-bind one is set as
				// active.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginatorGrdBinding;
				// The paging-style link initializer has to run first, because the next line reads
				// the field it fills. Swapping the two lines would assign whatever the field held
				// before, possibly null.
				InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
            }
				// The first of four sortable header columns. Each one gets the same setup: an Id,
				// header text, an order-by button with an AJAX trigger, and a width. The order of
				// the HeaderColumns.Add calls sets the column order, and the row creator adds
				// cells in that same order.
				MVCViewGridHeaderColumn NameCol = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
				NameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
				NameCol.Text = new StringValueWrapper("Name");
				NameCol.DisplayOrderBy = true;
				NameCol.OrderByButton = new MVCViewButton();
				NameCol.OrderByButton.Controller = this;
				// The button text is the HTML non-breaking space entity, so the button has content
				// without a visible label; the CSS class set further down decides how it looks.
				NameCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				// Clicking the Name header calls the ResultListOrderBy action of this controller
				// through AJAX rather than a full post-back.
				MVCViewElementCallActionTrigger orderByButtonTriggerNameCol = new MVCViewElementCallActionTrigger();
				orderByButtonTriggerNameCol.AreaName = AREA_NAME;
				orderByButtonTriggerNameCol.ControllerName = "ProcedureProfileCatalogManagement";
				orderByButtonTriggerNameCol.ActionName = "ResultListOrderBy";
				orderByButtonTriggerNameCol.UseAjax = true;
				// Fifteen literal arguments are built here: columnId, then fourteen paging and
				// search values read from the model right now. Because each value is a literal,
				// the AJAX request sends the state captured at build time, not the state at click
				// time.
				orderByButtonTriggerNameCol.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument()
					{
						// columnId is the only argument that differs among the four sortable
						// columns. Here it is NameCol, which matches the header variable and the
						// sort prefix added later.
						Name = "columnId",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = "NameCol"
						}
					},
					new MVCViewArgument()
					{
						Name = "AllWords2Search",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.AllWords2Search
						}
					},
					new MVCViewArgument()
					{
						Name = "PageNumber",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.PageNumber
						}
					},
					new MVCViewArgument()
					{
						Name = "StartIdx",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.StartIdx
						}
					},
					new MVCViewArgument()
					{
						Name = "EndIdx",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.EndIdx
						}
					},
					new MVCViewArgument()
					{
						Name = "CurrentPagingStyle",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.CurrentPagingStyle
						}
					},
					new MVCViewArgument()
					{
						Name = "DisplayAdvancedParams",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.DisplayAdvancedParams
						}
					},
					new MVCViewArgument()
					{
						Name = "OrderParam",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.OrderParam
						}
					},
					new MVCViewArgument()
					{
						Name = "SearchExecuted",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchExecuted
						}
					},
					new MVCViewArgument()
					{
						Name = "Name",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.Name
						}
					},
					new MVCViewArgument()
					{
						Name = "State",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.State
						}
					},
					new MVCViewArgument()
					{
						Name = "CatalogVersion",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.CatalogVersion
						}
					},
					new MVCViewArgument()
					{
						Name = "DocumentsCatalogVersion",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.DocumentsCatalogVersion
						}
					},
					new MVCViewArgument()
					{
						Name = "CreateDateFrom",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.CreateDateFrom
						}
					},
					new MVCViewArgument()
					{
						Name = "CreateDateTo",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.CreateDateTo
						}
					}
				});
				// The trigger goes into the button's OnClick list now. Its sort argument is
				// appended only after all header columns exist.
				NameCol.OrderByButton.OnClick.Add(orderByButtonTriggerNameCol);
				// Name takes 20 percent. The eight header widths (20, 10, 15, 10, 15, 1, 1, 1) add
				// up to 73 percent, and each data cell repeats its header's width.
				NameCol.Width = new System.Web.UI.WebControls.Unit("20%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(NameCol);
				// The Catalog Version header repeats the Name pattern, with its own Id, text and
				// order-by trigger.
				MVCViewGridHeaderColumn CatalogVersionCol = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogVersionCol");
				CatalogVersionCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogVersionCol";
				CatalogVersionCol.Text = new StringValueWrapper("Catalog Version");
				CatalogVersionCol.DisplayOrderBy = true;
				CatalogVersionCol.OrderByButton = new MVCViewButton();
				CatalogVersionCol.OrderByButton.Controller = this;
				CatalogVersionCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				MVCViewElementCallActionTrigger orderByButtonTriggerCatalogVersionCol = new MVCViewElementCallActionTrigger();
				orderByButtonTriggerCatalogVersionCol.AreaName = AREA_NAME;
				orderByButtonTriggerCatalogVersionCol.ControllerName = "ProcedureProfileCatalogManagement";
				orderByButtonTriggerCatalogVersionCol.ActionName = "ResultListOrderBy";
				orderByButtonTriggerCatalogVersionCol.UseAjax = true;
				orderByButtonTriggerCatalogVersionCol.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument()
					{
						// CatalogVersionCol identifies this column to ResultListOrderBy. The other
						// fourteen arguments repeat the Name column's list value for value.
						Name = "columnId",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = "CatalogVersionCol"
						}
					},
					new MVCViewArgument()
					{
						Name = "AllWords2Search",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.AllWords2Search
						}
					},
					new MVCViewArgument()
					{
						Name = "PageNumber",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.PageNumber
						}
					},
					new MVCViewArgument()
					{
						Name = "StartIdx",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.StartIdx
						}
					},
					new MVCViewArgument()
					{
						Name = "EndIdx",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.EndIdx
						}
					},
					new MVCViewArgument()
					{
						Name = "CurrentPagingStyle",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.CurrentPagingStyle
						}
					},
					new MVCViewArgument()
					{
						Name = "DisplayAdvancedParams",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.DisplayAdvancedParams
						}
					},
					new MVCViewArgument()
					{
						Name = "OrderParam",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.OrderParam
						}
					},
					new MVCViewArgument()
					{
						Name = "SearchExecuted",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchExecuted
						}
					},
					new MVCViewArgument()
					{
						Name = "Name",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.Name
						}
					},
					new MVCViewArgument()
					{
						Name = "State",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.State
						}
					},
					new MVCViewArgument()
					{
						Name = "CatalogVersion",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.CatalogVersion
						}
					},
					new MVCViewArgument()
					{
						Name = "DocumentsCatalogVersion",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.DocumentsCatalogVersion
						}
					},
					new MVCViewArgument()
					{
						Name = "CreateDateFrom",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.CreateDateFrom
						}
					},
					new MVCViewArgument()
					{
						Name = "CreateDateTo",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.CreateDateTo
						}
					}
				});
				// As with Name, the sort argument for this trigger is appended after all headers
				// are added.
				CatalogVersionCol.OrderByButton.OnClick.Add(orderByButtonTriggerCatalogVersionCol);
				// Catalog Version takes 10 percent, the same width its data cell uses.
				CatalogVersionCol.Width = new System.Web.UI.WebControls.Unit("10%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(CatalogVersionCol);
				// Documents Catalog Version is the third sortable header, built the same way as
				// the first two.
				MVCViewGridHeaderColumn DocumentsCatalogVersionCol = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentsCatalogVersionCol");
				DocumentsCatalogVersionCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDocumentsCatalogVersionCol";
				DocumentsCatalogVersionCol.Text = new StringValueWrapper("Documents Catalog Version");
				DocumentsCatalogVersionCol.DisplayOrderBy = true;
				DocumentsCatalogVersionCol.OrderByButton = new MVCViewButton();
				DocumentsCatalogVersionCol.OrderByButton.Controller = this;
				DocumentsCatalogVersionCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				MVCViewElementCallActionTrigger orderByButtonTriggerDocumentsCatalogVersionCol = new MVCViewElementCallActionTrigger();
				orderByButtonTriggerDocumentsCatalogVersionCol.AreaName = AREA_NAME;
				orderByButtonTriggerDocumentsCatalogVersionCol.ControllerName = "ProcedureProfileCatalogManagement";
				orderByButtonTriggerDocumentsCatalogVersionCol.ActionName = "ResultListOrderBy";
				orderByButtonTriggerDocumentsCatalogVersionCol.UseAjax = true;
				orderByButtonTriggerDocumentsCatalogVersionCol.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument()
					{
						// DocumentsCatalogVersionCol is the column key sent to ResultListOrderBy
						// for this header.
						Name = "columnId",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = "DocumentsCatalogVersionCol"
						}
					},
					new MVCViewArgument()
					{
						Name = "AllWords2Search",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.AllWords2Search
						}
					},
					new MVCViewArgument()
					{
						Name = "PageNumber",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.PageNumber
						}
					},
					new MVCViewArgument()
					{
						Name = "StartIdx",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.StartIdx
						}
					},
					new MVCViewArgument()
					{
						Name = "EndIdx",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.EndIdx
						}
					},
					new MVCViewArgument()
					{
						Name = "CurrentPagingStyle",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.CurrentPagingStyle
						}
					},
					new MVCViewArgument()
					{
						Name = "DisplayAdvancedParams",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.DisplayAdvancedParams
						}
					},
					new MVCViewArgument()
					{
						Name = "OrderParam",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.OrderParam
						}
					},
					new MVCViewArgument()
					{
						Name = "SearchExecuted",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchExecuted
						}
					},
					new MVCViewArgument()
					{
						Name = "Name",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.Name
						}
					},
					new MVCViewArgument()
					{
						Name = "State",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.State
						}
					},
					new MVCViewArgument()
					{
						Name = "CatalogVersion",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.CatalogVersion
						}
					},
					new MVCViewArgument()
					{
						Name = "DocumentsCatalogVersion",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.DocumentsCatalogVersion
						}
					},
					new MVCViewArgument()
					{
						Name = "CreateDateFrom",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.CreateDateFrom
						}
					},
					new MVCViewArgument()
					{
						Name = "CreateDateTo",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.CreateDateTo
						}
					}
				});
				// The click trigger is attached here; its CSS class and sort argument are set in
				// the order-by section below.
				DocumentsCatalogVersionCol.OrderByButton.OnClick.Add(orderByButtonTriggerDocumentsCatalogVersionCol);
				// This header is 15 percent wide, the same as the Start column.
				DocumentsCatalogVersionCol.Width = new System.Web.UI.WebControls.Unit("15%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(DocumentsCatalogVersionCol);
				// State is the last sortable header and follows the same pattern.
				MVCViewGridHeaderColumn StateCol = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
				StateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
				StateCol.Text = new StringValueWrapper("State");
				StateCol.DisplayOrderBy = true;
				StateCol.OrderByButton = new MVCViewButton();
				StateCol.OrderByButton.Controller = this;
				StateCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				MVCViewElementCallActionTrigger orderByButtonTriggerStateCol = new MVCViewElementCallActionTrigger();
				orderByButtonTriggerStateCol.AreaName = AREA_NAME;
				orderByButtonTriggerStateCol.ControllerName = "ProcedureProfileCatalogManagement";
				orderByButtonTriggerStateCol.ActionName = "ResultListOrderBy";
				orderByButtonTriggerStateCol.UseAjax = true;
				orderByButtonTriggerStateCol.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument()
					{
						// StateCol is the column key for this header; the remaining arguments are
						// the shared search state.
						Name = "columnId",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = "StateCol"
						}
					},
					new MVCViewArgument()
					{
						Name = "AllWords2Search",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.AllWords2Search
						}
					},
					new MVCViewArgument()
					{
						Name = "PageNumber",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.PageNumber
						}
					},
					new MVCViewArgument()
					{
						Name = "StartIdx",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.StartIdx
						}
					},
					new MVCViewArgument()
					{
						Name = "EndIdx",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.EndIdx
						}
					},
					new MVCViewArgument()
					{
						Name = "CurrentPagingStyle",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.CurrentPagingStyle
						}
					},
					new MVCViewArgument()
					{
						Name = "DisplayAdvancedParams",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.DisplayAdvancedParams
						}
					},
					new MVCViewArgument()
					{
						Name = "OrderParam",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.OrderParam
						}
					},
					new MVCViewArgument()
					{
						Name = "SearchExecuted",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchExecuted
						}
					},
					new MVCViewArgument()
					{
						Name = "Name",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.Name
						}
					},
					new MVCViewArgument()
					{
						Name = "State",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.State
						}
					},
					new MVCViewArgument()
					{
						Name = "CatalogVersion",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.CatalogVersion
						}
					},
					new MVCViewArgument()
					{
						Name = "DocumentsCatalogVersion",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.DocumentsCatalogVersion
						}
					},
					new MVCViewArgument()
					{
						Name = "CreateDateFrom",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.CreateDateFrom
						}
					},
					new MVCViewArgument()
					{
						Name = "CreateDateTo",
						Value = new MVCViewLiteralArgumentValue()
						{
							Value = Model.SearchCriteria.Value.CreateDateTo
						}
					}
				});
				// After this header is added, all four sortable columns exist, and each trigger's
				// argument list still holds fifteen entries.
				StateCol.OrderByButton.OnClick.Add(orderByButtonTriggerStateCol);
				StateCol.Width = new System.Web.UI.WebControls.Unit("10%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(StateCol);
				// Start, Edit, Detail and Team are plain headers: a null constructor key, empty
				// text and no order-by button, so ResultListOrderBy can only be reached from the
				// four columns above.
				MVCViewGridHeaderColumn StartCol = new MVCViewGridHeaderColumn(null);
				StartCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStart";
				StartCol.Text = new StringValueWrapper("");
				StartCol.DisplayOrderBy = false;
				StartCol.Width = new System.Web.UI.WebControls.Unit("15%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(StartCol);
				// Edit takes 1 percent, like Detail and Team; its cells hold a link element built
				// by the row creator.
				MVCViewGridHeaderColumn EditCol = new MVCViewGridHeaderColumn(null);
				EditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
				EditCol.Text = new StringValueWrapper("");
				EditCol.DisplayOrderBy = false;
				EditCol.Width = new System.Web.UI.WebControls.Unit("1%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(EditCol);
				// The Detail header uses the same empty, unsortable setup as Edit.
				MVCViewGridHeaderColumn DetailCol = new MVCViewGridHeaderColumn(null);
				DetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
				DetailCol.Text = new StringValueWrapper("");
				DetailCol.DisplayOrderBy = false;
				DetailCol.Width = new System.Web.UI.WebControls.Unit("1%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(DetailCol);
				// The Team header is the eighth and last, so every row gets eight cells in this
				// order.
				MVCViewGridHeaderColumn TeamCol = new MVCViewGridHeaderColumn(null);
				TeamCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTeamCol";
				TeamCol.Text = new StringValueWrapper("");
				TeamCol.DisplayOrderBy = false;
				TeamCol.Width = new System.Web.UI.WebControls.Unit("1%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(TeamCol);
				// The sort argument is added to the collection read from the Name trigger's
				// Arguments, giving that trigger sixteen arguments. Its value is the column's sort
				// name followed by whatever SwapSortOrder returns for the current order, so it
				// depends on the order in force at build time.
				MVCViewArgumentCollection orderBy2NameColUrlArgs = orderByButtonTriggerNameCol.Arguments;
				orderBy2NameColUrlArgs.Add( new MVCViewArgument()
				{
					Name = "sort",
					Value = new MVCViewLiteralArgumentValue()
					{
						Value = "Name" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
					}
				});
				// The current order chooses the Name button's CSS class: Name_ASC gives
				// OrderByButtonASC, Name_DESC gives OrderByButtonDESC, and any other order gives
				// plain OrderByButton. For example, with State_DESC, Name falls to the default
				// while the State switch below picks OrderByButtonDESC. OrderParam is a single
				// value, so at most one of the four buttons gets an ASC or DESC class.
				switch(Model.SearchCriteria.Value.OrderParam.Value)
				{
					case AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchOrderParamDataContract.Name_ASC:
						NameCol.OrderByButton.CssClass = "OrderByButtonASC";
						break;
					case AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchOrderParamDataContract.Name_DESC:
						NameCol.OrderByButton.CssClass = "OrderByButtonDESC";
						break;
					default:
						NameCol.OrderByButton.CssClass = "OrderByButton";
						break;
				}
				// The Catalog Version trigger gets its sort argument with the CatalogVersion
				// prefix and the same SwapSortOrder suffix.
				MVCViewArgumentCollection orderBy2CatalogVersionColUrlArgs = orderByButtonTriggerCatalogVersionCol.Arguments;
				orderBy2CatalogVersionColUrlArgs.Add( new MVCViewArgument()
				{
					Name = "sort",
					Value = new MVCViewLiteralArgumentValue()
					{
						Value = "CatalogVersion" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
					}
				});
				// Only CatalogVersion_ASC or CatalogVersion_DESC marks this button; every other
				// order, including a sort by Name, leaves it as OrderByButton.
				switch(Model.SearchCriteria.Value.OrderParam.Value)
				{
					case AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchOrderParamDataContract.CatalogVersion_ASC:
						CatalogVersionCol.OrderByButton.CssClass = "OrderByButtonASC";
						break;
					case AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchOrderParamDataContract.CatalogVersion_DESC:
						CatalogVersionCol.OrderByButton.CssClass = "OrderByButtonDESC";
						break;
					default:
						CatalogVersionCol.OrderByButton.CssClass = "OrderByButton";
						break;
				}
				// The sort argument for Documents Catalog Version starts with
				// DocumentsCatalogVersion.
				MVCViewArgumentCollection orderBy2DocumentsCatalogVersionColUrlArgs = orderByButtonTriggerDocumentsCatalogVersionCol.Arguments;
				orderBy2DocumentsCatalogVersionColUrlArgs.Add( new MVCViewArgument()
				{
					Name = "sort",
					Value = new MVCViewLiteralArgumentValue()
					{
						Value = "DocumentsCatalogVersion" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
					}
				});
				// This button is marked only by the two DocumentsCatalogVersion order values.
				switch(Model.SearchCriteria.Value.OrderParam.Value)
				{
					case AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchOrderParamDataContract.DocumentsCatalogVersion_ASC:
						DocumentsCatalogVersionCol.OrderByButton.CssClass = "OrderByButtonASC";
						break;
					case AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchOrderParamDataContract.DocumentsCatalogVersion_DESC:
						DocumentsCatalogVersionCol.OrderByButton.CssClass = "OrderByButtonDESC";
						break;
					default:
						DocumentsCatalogVersionCol.OrderByButton.CssClass = "OrderByButton";
						break;
				}
				// The State trigger is the last to get its sort argument, which brings all four
				// sortable triggers to sixteen arguments.
				MVCViewArgumentCollection orderBy2StateColUrlArgs = orderByButtonTriggerStateCol.Arguments;
				orderBy2StateColUrlArgs.Add( new MVCViewArgument()
				{
					Name = "sort",
					Value = new MVCViewLiteralArgumentValue()
					{
						Value = "State" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)
					}
				});
				// State_ASC and State_DESC mark the State button; any other order falls to the
				// default class.
				switch(Model.SearchCriteria.Value.OrderParam.Value)
				{
					case AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchOrderParamDataContract.State_ASC:
						StateCol.OrderByButton.CssClass = "OrderByButtonASC";
						break;
					case AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchOrderParamDataContract.State_DESC:
						StateCol.OrderByButton.CssClass = "OrderByButtonDESC";
						break;
					default:
						StateCol.OrderByButton.CssClass = "OrderByButton";
						break;
				}
				// The row creator is called with a row index and one result item, and returns a
				// new row each time. It reads the grid field when it runs, so rows attach to this
				// grid instance.
				var rowCreatorResultList = new MVCViewGridRowCreator<ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
					{
						// Each row is owned by the grid and carries its own index, which is passed
						// on to every cell initializer.
						var resultListRow = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null){Controller = this};
						// The row gets the grid's IsVisible wrapper object itself, so rows and
						// grid evaluate the same CustomSearchMode delegate.
						resultListRow.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
						// Cell Ids follow the header Id with td inserted before _th. HeaderId
						// equals the matching header's Id exactly, which ties each cell to its
						// header column.
						MVCViewGridColumn resultListNameCol = new MVCViewGridColumn(resultListRow, null);
						resultListNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
						resultListNameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
						resultListNameCol.Width = new System.Web.UI.WebControls.Unit("20%");
						resultListRow.Columns.Add(resultListNameCol);
						// Each per-column initializer gets the cell, the item and the row index,
						// and returns one element that goes into the cell's Elements.
						var ResultListNameColMatchingResultNameElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(resultListNameCol, item, rowIdxResultList);
						resultListNameCol.Elements.Add(ResultListNameColMatchingResultNameElement);
						MVCViewGridColumn resultListCatalogVersionCol = new MVCViewGridColumn(resultListRow, null);
						resultListCatalogVersionCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCatalogVersionCol";
						resultListCatalogVersionCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogVersionCol";
						resultListCatalogVersionCol.Width = new System.Web.UI.WebControls.Unit("10%");
						resultListRow.Columns.Add(resultListCatalogVersionCol);
						// The Catalog Version cell is filled from the item by its own initializer,
						// with the same 10 percent width as its header.
						var ResultListCatalogVersionColMatchingResultCatalogVersionElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCatalogVersionColMatchingResultCatalogVersionElement(resultListCatalogVersionCol, item, rowIdxResultList);
						resultListCatalogVersionCol.Elements.Add(ResultListCatalogVersionColMatchingResultCatalogVersionElement);
						MVCViewGridColumn resultListDocumentsCatalogVersionCol = new MVCViewGridColumn(resultListRow, null);
						resultListDocumentsCatalogVersionCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDocumentsCatalogVersionCol";
						resultListDocumentsCatalogVersionCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDocumentsCatalogVersionCol";
						resultListDocumentsCatalogVersionCol.Width = new System.Web.UI.WebControls.Unit("15%");
						resultListRow.Columns.Add(resultListDocumentsCatalogVersionCol);
						// The Documents Catalog Version cell follows the same pattern at 15
						// percent.
						var ResultListDocumentsCatalogVersionColMatchingResultDocumentsCatalogVersionElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDocumentsCatalogVersionColMatchingResultDocumentsCatalogVersionElement(resultListDocumentsCatalogVersionCol, item, rowIdxResultList);
						resultListDocumentsCatalogVersionCol.Elements.Add(ResultListDocumentsCatalogVersionColMatchingResultDocumentsCatalogVersionElement);
						MVCViewGridColumn resultListStateCol = new MVCViewGridColumn(resultListRow, null);
						resultListStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
						resultListStateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
						resultListStateCol.Width = new System.Web.UI.WebControls.Unit("10%");
						resultListRow.Columns.Add(resultListStateCol);
						// The State cell holds the element its initializer builds from the item's
						// state.
						var ResultListStateColMatchingResultStateElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(resultListStateCol, item, rowIdxResultList);
						resultListStateCol.Elements.Add(ResultListStateColMatchingResultStateElement);
						MVCViewGridColumn resultListStartCol = new MVCViewGridColumn(resultListRow, null);
						resultListStartCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStart";
						resultListStartCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStart";
						resultListStartCol.Width = new System.Web.UI.WebControls.Unit("15%");
						resultListRow.Columns.Add(resultListStartCol);
						// The Start cell has no header text but still gets one element per row
						// from its initializer.
						var ResultListStartStartElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStartStartElement(resultListStartCol, item, rowIdxResultList);
						resultListStartCol.Elements.Add(ResultListStartStartElement);
						MVCViewGridColumn resultListEditCol = new MVCViewGridColumn(resultListRow, null);
						resultListEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
						resultListEditCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
						resultListEditCol.Width = new System.Web.UI.WebControls.Unit("1%");
						resultListRow.Columns.Add(resultListEditCol);
						// The Edit cell holds the link element built for this item and row index.
						var ResultListEditColEditColLinkElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(resultListEditCol, item, rowIdxResultList);
						resultListEditCol.Elements.Add(ResultListEditColEditColLinkElement);
						MVCViewGridColumn resultListDetailCol = new MVCViewGridColumn(resultListRow, null);
						resultListDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
						resultListDetailCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
						resultListDetailCol.Width = new System.Web.UI.WebControls.Unit("1%");
						resultListRow.Columns.Add(resultListDetailCol);
						// The Detail cell is filled the same way, with its own link initializer.
						var ResultListDetailColDetailColLinkElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(resultListDetailCol, item, rowIdxResultList);
						resultListDetailCol.Elements.Add(ResultListDetailColDetailColLinkElement);
						MVCViewGridColumn resultListTeamCol = new MVCViewGridColumn(resultListRow, null);
						resultListTeamCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTeamCol";
						resultListTeamCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTeamCol";
						resultListTeamCol.Width = new System.Web.UI.WebControls.Unit("1%");
						resultListRow.Columns.Add(resultListTeamCol);
						// The Team cell is the eighth cell, matching the last header column.
						var ResultListTeamColTeamColLinkElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTeamColTeamColLinkElement(resultListTeamCol, item, rowIdxResultList);
						resultListTeamCol.Elements.Add(ResultListTeamColTeamColLinkElement);
						// The returned row holds eight cells in the same order and with the same
						// widths as the header columns.
						return resultListRow;
					});
				// RowCreator pairs the MatchingResult node, passed as it is at this moment, with
				// the per-item creator above. It is set even when the node holds no result set,
				// unlike the paginators.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode, ProcedureProfileCatalogIndexedSearchQueryResultSetModel>(Model.MatchingResult, rowCreatorResultList);
				// The node identifier is assigned only when the result node exists and is enabled;
				// otherwise NodeId is left untouched.
				if (Model.MatchingResult != null && Model.MatchingResult.IsEnabled)
				{
				// The identifier wraps the MatchingResult node and takes the grid's Id string as
				// its name, so the node and the grid share that name.
				MVCViewElementNodeIdentifier nodeIdTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewElementNodeIdentifier(Model.MatchingResult);
				nodeIdTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
				Model.MatchingResult.NodeId = nodeIdTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
				}
            }
        }
		
	}
}
