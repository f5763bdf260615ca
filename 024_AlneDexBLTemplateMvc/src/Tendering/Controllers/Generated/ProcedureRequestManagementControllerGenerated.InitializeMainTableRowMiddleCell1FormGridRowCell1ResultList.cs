/*
 * Builds the result-list grid of a procedure request search screen as a tree of view elements and
 * keeps it in a controller field, doing the work only while that field is still null. The grid
 * reads its rows lazily from the model's MatchingResult node, and two paginators plus a
 * paging-style switch link are attached only when that node already holds a value. Ten header
 * columns are added, five of them sortable; each sortable header gets an Ajax trigger to
 * ResultListOrderBy carrying the column id and the current search criteria, and a sort value is
 * appended to each trigger after all headers exist. Rows are produced by a row creator that calls
 * one initializer method per cell element, passing the cell, the result item and the row index.
 * Model and SearchCriteria.Value are read while the grid is built, and the parent cell is taken
 * from its field at that moment, so a cell built later would not be linked.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Options;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using ReferenceDataContracts = Fenlalio.ReferenceData.Services.Contracts;
using CommonBusinessDataContracts = AlneDex.Services.CommonBusiness.Contracts;
using CommonBusinessMVCModels = AlneDex.CommonBusiness.Mvc.Models;
using CommonLibraryBase = Fenlalio.CommonLibrary.Base;
using CommonLibraryCollections = Fenlalio.CommonLibrary.Collections;
using CommonLibraryCommon = Fenlalio.CommonLibrary.Common;
using CommonLibraryLogs = Fenlalio.CommonLibrary.Logs;
using CommonLibraryMVCModels = Fenlalio.CommonLibrary.MvcLib.Models;
using CommonLibraryMVCViewElementsElements = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using CommonLibraryMVCViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements;
using CommonLibraryMVCExpressions = Fenlalio.CommonLibrary.MvcLib.Expressions;
using CommonLibraryMVCController = Fenlalio.CommonLibrary.MvcLib.Controllers;
using CommonLibraryServices = Fenlalio.CommonLibrary.Services;
using CommonLibraryServicesContracts = Fenlalio.CommonLibrary.Services.Contracts;
using CommonLibraryMVCViewElementsTriggers = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using CommonLibraryTranslator = Fenlalio.CommonLibrary.Translator;
using ProcedureProfileDataContracts = AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts.DataContracts;
using ProcedureProfileMVCModels = AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using MarketplaceDataContracts = AlneDex.Services.Marketplace.Contracts;
using MarketplaceMVCModels = AlneDex.Mvc.Marketplace.Models;
using CommunityMVCModels = AlneDex.Mvc.Community.Models;
using ArchiveClient = AlneDex.Archive.Client;
using DocumentsManagerDataContracts = Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using CommonLibraryMVCResources = Fenlalio.CommonLibrary.MvcLib.Resources;
using ReferenceDataMVCModels = Fenlalio.ReferenceData.Mvc.Models;
using System;
using System.Web.Routing;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;
using AlneDex.BLTemplate.Services.Contracts.Models;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.ReferenceData.Mvc.Resources;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using BLTMVCModels = AlneDex.BLTemplate.Mvc.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Newtonsoft.Json;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>API class ProcedureRequestManagementControllerGenerated.</summary>
    public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureRequestManagementModel> {
        
        /// <summary>Initializes MVC view element: _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement () {
            // The grid and everything hung off it are built once per controller instance; later
            // calls reuse it, so changes to the model after the first call do not rebuild columns,
            // paginators or sort arguments.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null) {
                
                // String placeholder of the element
                CommonLibraryMVCExpressions.StringValueWrapper vartblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListEmptyText = new CommonLibraryMVCExpressions.StringValueWrapper("");
                // 
                // Control MainTable.RowMiddle.Cell1.Form.GridRow.Cell1.ResultList
                // Type: MVCViewElementGrid
                // 
                // @description Grid control.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new CommonLibraryMVCViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                // The grid needs the controller to resolve triggers, arguments and child elements
                // back to this screen's actions.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
                // This id is the prefix of every header and cell id below; renaming it means
                // renaming those ids too, or cells lose their link to their header.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // The grid reads its rows from the model's MatchingResult node lazily, so it
                // reflects whatever search result is present when it renders.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = () => this.Model.MatchingResult;
                // The grid is hidden in custom search mode. CustomSearchMode and its inner Value
                // are both dereferenced with .Value, so this expression throws if either is null
                // when visibility is evaluated.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible = new CommonLibraryMVCExpressions.DelegateValueWrapper<bool?>(() => !this.Model.CustomSearchMode.Value.Value);
                // Placing the grid under its cell keeps it in the page's element tree for
                // rendering and id resolution.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                // Help text and title share one empty wrapper, so the grid renders with no tooltip
                // or caption.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = vartblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListEmptyText;
                // Title gets the very same wrapper object as HelpText rather than a second one, so
                // both properties point at the single StringValueWrapper built from an empty
                // string at the top of the method.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = vartblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListEmptyText;
                // FenlalioGrid is the CSS class the stylesheet uses for this table.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
                // Rows have no selection checkbox or click state; actions go through the edit and
                // view links in each row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = false;
                // 
                // Paginators for Control MainTable.RowMiddle.Cell1.Form.GridRow.Cell1.ResultList
                // control paginators
                // Paginator for paging over number of pages
                if (this.Model.MatchingResult.Value != null) { // Paging style NumberedPaging
                    // Paginators are only added once a search has produced a result, because both
                    // need the child count and the has-more flag. Before any search the grid has
                    // no paging controls at all.
                    CommonLibraryMVCViewElementsElements.MVCViewNumberedPaginatorGrid paginator = new CommonLibraryMVCViewElementsElements.MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Both paginators post back to ResultListGoToPage with the full set of view
                    // arguments, so search criteria and paging state survive the page change.
                    paginator.PostBackTrigger = new CommonLibraryMVCViewElements.Triggers.MVCViewElementPostBackTrigger();
                    // AREA_NAME comes from the controller class hierarchy, not from this method;
                    // every trigger built here uses the same constant, so all paging and sorting
                    // requests route into one MVC area.
                    paginator.PostBackTrigger.AreaName = AREA_NAME;
                    // ResultListGoToPage names a controller action by a plain string literal,
                    // which the compiler does not check; renaming that action means changing this
                    // literal and the matching one on the gradual paginator's trigger.
                    paginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    // Under the ASP.NET MVC routing convention the controller is named without its
                    // Controller suffix; the same literal appears on every trigger this method
                    // builds.
                    paginator.PostBackTrigger.ControllerName = "ProcedureRequestManagement";
                    // The arguments are captured now, when the grid is built, and are not
                    // refreshed afterwards.
                    paginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    // The numbered paginator is registered but not made active; it is the
                    // alternative the change-paging-style link switches to.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginator);
                
                    // Paginator for paging over results (with binding)
                    CommonLibraryMVCViewElementsElements.MVCViewGradualBindPaginatorGrid paginatorGradual = new CommonLibraryMVCViewElementsElements.MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // The gradual paginator gets its own trigger object instead of sharing the
                    // numbered one's, even though each property set on it below has the same
                    // value.
                    paginatorGradual.PostBackTrigger = new CommonLibraryMVCViewElements.Triggers.MVCViewElementPostBackTrigger();
                    // Area, action and controller repeat the numbered paginator's values, so both
                    // paging styles post to the same ResultListGoToPage action.
                    paginatorGradual.PostBackTrigger.AreaName = AREA_NAME;
                    // This action literal and the numbered paginator's must change together if the
                    // paging action is ever renamed.
                    paginatorGradual.PostBackTrigger.ActionName = "ResultListGoToPage";
                    // The controller literal matches the one used by the numbered paginator and by
                    // all five sort triggers further down.
                    paginatorGradual.PostBackTrigger.ControllerName = "ProcedureRequestManagement";
                    // GetAllMvcViewArguments is called a second time here rather than reusing the
                    // first result, so this trigger holds whatever that call returns at this
                    // point, before any header column or sort argument exists on the grid.
                    paginatorGradual.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    // The gradual paginator is added second and made the active one, so results
                    // first show with gradual paging.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorGradual);
                    // ActivePaginator must be one of the entries in Paginators, so it is set only
                    // after the Add.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginatorGradual;
                    
                    
                    
                    // View change link
                    this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // The switch-style link is only built and attached when paginators exist;
                    // without a result there is nothing to switch between.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                
                // Columns for _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList
                // Grid column for member Unique Identifier
                CommonLibraryMVCViewElements.Elements.MVCViewGridHeaderColumn tdUniqueIdentifierColHeader = new CommonLibraryMVCViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol");
                // Header ids use the "th" prefix and row cells reuse the same id as their
                // HeaderId; keep the pairs in sync.
                tdUniqueIdentifierColHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol";
                // Ref. is the header text for the unique identifier column.
                tdUniqueIdentifierColHeader.Text = new CommonLibraryMVCExpressions.StringValueWrapper("Ref.");
                // Sortable column: the header gets an order-by button whose CSS class shows the
                // current direction.
                tdUniqueIdentifierColHeader.DisplayOrderBy = true;
                // The order-by button is built with a null constructor argument, while the header
                // column itself gets a dotted key string; every sortable header below follows this
                // same pattern.
                tdUniqueIdentifierColHeader.OrderByButton = new CommonLibraryMVCViewElements.Elements.MVCViewButton(null);
                // The button gets its own Controller reference, just as the grid does, rather than
                // relying on the grid's; this happens before any trigger is attached to its
                // OnClick.
                tdUniqueIdentifierColHeader.OrderByButton.Controller = this;
                // The button holds a non-breaking space so it still renders with a size; its look
                // comes from the CSS class set further down.
                tdUniqueIdentifierColHeader.OrderByButton.Text = new CommonLibraryMVCExpressions.StringValueWrapper("&nbsp;");
                // The order-by button fires a call-action trigger, a different trigger type from
                // the postback triggers used by the two paginators.
                CommonLibraryMVCViewElements.Triggers.MVCViewElementCallActionTrigger tdUniqueIdentifierColOrderByButtonTriggerorderByTrigger = new CommonLibraryMVCViewElements.Triggers.MVCViewElementCallActionTrigger();
                // Area, controller and action are the same for all five sortable headers; only the
                // columnId argument and the prefix of the later sort argument tell
                // ResultListOrderBy which column was clicked.
                tdUniqueIdentifierColOrderByButtonTriggerorderByTrigger.AreaName = AREA_NAME;
                // Same controller route name as the paginator triggers, so paging and sorting
                // requests reach one controller.
                tdUniqueIdentifierColOrderByButtonTriggerorderByTrigger.ControllerName = "ProcedureRequestManagement";
                // ResultListOrderBy is the one action every sortable header calls; a change to its
                // name has to be made in all five triggers.
                tdUniqueIdentifierColOrderByButtonTriggerorderByTrigger.ActionName = "ResultListOrderBy";
                // Sorting goes through an Ajax call, so only the affected part of the page
                // updates.
                tdUniqueIdentifierColOrderByButtonTriggerorderByTrigger.UseAjax = true;
                // The arguments carry every search criterion, paging value and flag along with the
                // column id, so ResultListOrderBy can rerun the same search in the new order. The
                // "sort" argument is added later, after all headers are built. Each
                // SearchCriteria.Value access assumes a criteria object is present.
                tdUniqueIdentifierColOrderByButtonTriggerorderByTrigger.Arguments = new CommonLibraryMVCViewElements.Triggers.MVCViewArgumentCollection(new CommonLibraryMVCViewElements.Triggers.MVCViewArgument[] { 
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "columnId", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = "UniqueIdentifierCol"}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "DocUniqueIdentifier", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.DocUniqueIdentifier}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "AllWords2Search", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.AllWords2Search}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "PageNumber", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.PageNumber}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "StartIdx", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.StartIdx}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "EndIdx", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EndIdx}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "CurrentPagingStyle", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPagingStyle}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.DisplayAdvancedParams}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "OrderParam", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.OrderParam}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "SearchExecuted", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchExecuted}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "Reference", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Reference}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "Name", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Name}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "UniqueIdentifier", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.UniqueIdentifier}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "BuyerDossierUniqueIdentifier", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "ProcedureType", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.ProcedureType}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "ProcedureCountry", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.ProcedureCountry}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "BusinessOperation", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.BusinessOperation}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "CreateDateFrom", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CreateDateFrom}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "CreateDateTo", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CreateDateTo}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "DueDateForReceivingRepliesFrom", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.DueDateForReceivingRepliesFrom}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "DueDateForReceivingRepliesTo", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.DueDateForReceivingRepliesTo}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "BaseState", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.BaseState}}});
                // A click on the header button fires the sort trigger.
                tdUniqueIdentifierColHeader.OrderByButton.OnClick.Add(tdUniqueIdentifierColOrderByButtonTriggerorderByTrigger);
                
                // Headers are added in display order; row cells below are added in the same order
                // and must stay aligned with them.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdUniqueIdentifierColHeader);
                // Grid column for member Name
                CommonLibraryMVCViewElements.Elements.MVCViewGridHeaderColumn tdNameColHeader = new CommonLibraryMVCViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
                // The header id ends in thNameCol; the name cell built in the row creator uses
                // this exact string as its HeaderId, so both must change together.
                tdNameColHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                // Request Name column, sortable by name.
                tdNameColHeader.Text = new CommonLibraryMVCExpressions.StringValueWrapper("Request Name");
                // Name is the second sortable column; its button, trigger and arguments are built
                // exactly as the reference column's are.
                tdNameColHeader.DisplayOrderBy = true;
                // Each sortable header owns a separate button, so the CSS class set on it near the
                // end of the method applies to this header alone.
                tdNameColHeader.OrderByButton = new CommonLibraryMVCViewElements.Elements.MVCViewButton(null);
                // As for every order-by button, the controller is set before any trigger is
                // attached to OnClick.
                tdNameColHeader.OrderByButton.Controller = this;
                // The same non-breaking-space text is used on all five order-by buttons.
                tdNameColHeader.OrderByButton.Text = new CommonLibraryMVCExpressions.StringValueWrapper("&nbsp;");
                // The trigger is held in a local variable that stays in scope to the end of the
                // method, because the sort argument is appended to it after all headers are built.
                CommonLibraryMVCViewElements.Triggers.MVCViewElementCallActionTrigger tdNameColOrderByButtonTriggerorderByTrigger = new CommonLibraryMVCViewElements.Triggers.MVCViewElementCallActionTrigger();
                // Same area constant as every other trigger in this method.
                tdNameColOrderByButtonTriggerorderByTrigger.AreaName = AREA_NAME;
                // Controller literal shared with the reference column's trigger.
                tdNameColOrderByButtonTriggerorderByTrigger.ControllerName = "ProcedureRequestManagement";
                // Name sorting goes to the same ResultListOrderBy action as every other sortable
                // column.
                tdNameColOrderByButtonTriggerorderByTrigger.ActionName = "ResultListOrderBy";
                // UseAjax is set to true on every sort trigger, while the paginator triggers set
                // no such flag.
                tdNameColOrderByButtonTriggerorderByTrigger.UseAjax = true;
                // Same argument set as the reference column, with columnId set to NameCol.
                tdNameColOrderByButtonTriggerorderByTrigger.Arguments = new CommonLibraryMVCViewElements.Triggers.MVCViewArgumentCollection(new CommonLibraryMVCViewElements.Triggers.MVCViewArgument[] { 
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "columnId", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = "NameCol"}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "DocUniqueIdentifier", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.DocUniqueIdentifier}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "AllWords2Search", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.AllWords2Search}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "PageNumber", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.PageNumber}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "StartIdx", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.StartIdx}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "EndIdx", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EndIdx}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "CurrentPagingStyle", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPagingStyle}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.DisplayAdvancedParams}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "OrderParam", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.OrderParam}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "SearchExecuted", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchExecuted}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "Reference", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Reference}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "Name", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Name}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "UniqueIdentifier", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.UniqueIdentifier}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "BuyerDossierUniqueIdentifier", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "ProcedureType", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.ProcedureType}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "ProcedureCountry", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.ProcedureCountry}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "BusinessOperation", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.BusinessOperation}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "CreateDateFrom", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CreateDateFrom}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "CreateDateTo", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CreateDateTo}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "DueDateForReceivingRepliesFrom", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.DueDateForReceivingRepliesFrom}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "DueDateForReceivingRepliesTo", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.DueDateForReceivingRepliesTo}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "BaseState", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.BaseState}}});
                // The trigger added here is the very object that receives the sort argument
                // further down, so that later append still reaches this button's click.
                tdNameColHeader.OrderByButton.OnClick.Add(tdNameColOrderByButtonTriggerorderByTrigger);
                
                // Added as column two, right after the reference column; the row creator adds the
                // name cell in the same position.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdNameColHeader);
                // Grid column for member Business Operation
                CommonLibraryMVCViewElements.Elements.MVCViewGridHeaderColumn tdBOColHeader = new CommonLibraryMVCViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBOCol");
                // thBOCol is the header id that the BO cell's HeaderId points at in the row
                // creator.
                tdBOColHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBOCol";
                // BO column for the business operation; not sortable, so it gets no button or
                // trigger.
                tdBOColHeader.Text = new CommonLibraryMVCExpressions.StringValueWrapper("BO");
                // With DisplayOrderBy false, no button or trigger is created for this header, and
                // the CSS block near the end of the method has no branch for it.
                tdBOColHeader.DisplayOrderBy = false;
                // Column three; the BO cell is the third cell the row creator adds.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdBOColHeader);
                // Grid column for member Procedure Profile Label
                CommonLibraryMVCViewElements.Elements.MVCViewGridHeaderColumn tdProcedureProfileLabelColHeader = new CommonLibraryMVCViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureProfileLabelCol");
                // Header id for the procedure type column; the matching row cell repeats this
                // exact string as its HeaderId.
                tdProcedureProfileLabelColHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProcedureProfileLabelCol";
                // The procedure profile label is shown under the header Procedure Type and is
                // sortable.
                tdProcedureProfileLabelColHeader.Text = new CommonLibraryMVCExpressions.StringValueWrapper("Procedure Type");
                // Third sortable header; its sort argument further down uses the prefix
                // ProcedureProfileLabel.
                tdProcedureProfileLabelColHeader.DisplayOrderBy = true;
                // A separate button for this header, so its ASC, DESC or neutral class does not
                // affect the other headers.
                tdProcedureProfileLabelColHeader.OrderByButton = new CommonLibraryMVCViewElements.Elements.MVCViewButton(null);
                // Controller set before the trigger is hooked to OnClick, as on the other order-by
                // buttons.
                tdProcedureProfileLabelColHeader.OrderByButton.Controller = this;
                // Same non-breaking-space text as the other order-by buttons; the visible look
                // comes from the CSS class chosen later.
                tdProcedureProfileLabelColHeader.OrderByButton.Text = new CommonLibraryMVCExpressions.StringValueWrapper("&nbsp;");
                // New trigger for this column; its columnId argument will be
                // ProcedureProfileLabelCol.
                CommonLibraryMVCViewElements.Triggers.MVCViewElementCallActionTrigger tdProcedureProfileLabelColOrderByButtonTriggerorderByTrigger = new CommonLibraryMVCViewElements.Triggers.MVCViewElementCallActionTrigger();
                // Area constant shared by all triggers in this method.
                tdProcedureProfileLabelColOrderByButtonTriggerorderByTrigger.AreaName = AREA_NAME;
                // Route name of this controller, as used by every other trigger here.
                tdProcedureProfileLabelColOrderByButtonTriggerorderByTrigger.ControllerName = "ProcedureRequestManagement";
                // The procedure type column also sorts through ResultListOrderBy.
                tdProcedureProfileLabelColOrderByButtonTriggerorderByTrigger.ActionName = "ResultListOrderBy";
                // Sorting by procedure type is sent through Ajax like the other sortable headers.
                tdProcedureProfileLabelColOrderByButtonTriggerorderByTrigger.UseAjax = true;
                // The 22 arguments here mirror the other sortable headers entry for entry, with
                // only columnId differing; a 23rd argument named sort is appended after all
                // headers exist.
                tdProcedureProfileLabelColOrderByButtonTriggerorderByTrigger.Arguments = new CommonLibraryMVCViewElements.Triggers.MVCViewArgumentCollection(new CommonLibraryMVCViewElements.Triggers.MVCViewArgument[] { 
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "columnId", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = "ProcedureProfileLabelCol"}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "DocUniqueIdentifier", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.DocUniqueIdentifier}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "AllWords2Search", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.AllWords2Search}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "PageNumber", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.PageNumber}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "StartIdx", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.StartIdx}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "EndIdx", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EndIdx}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "CurrentPagingStyle", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPagingStyle}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.DisplayAdvancedParams}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "OrderParam", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.OrderParam}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "SearchExecuted", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchExecuted}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "Reference", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Reference}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "Name", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Name}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "UniqueIdentifier", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.UniqueIdentifier}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "BuyerDossierUniqueIdentifier", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "ProcedureType", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.ProcedureType}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "ProcedureCountry", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.ProcedureCountry}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "BusinessOperation", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.BusinessOperation}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "CreateDateFrom", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CreateDateFrom}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "CreateDateTo", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CreateDateTo}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "DueDateForReceivingRepliesFrom", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.DueDateForReceivingRepliesFrom}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "DueDateForReceivingRepliesTo", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.DueDateForReceivingRepliesTo}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "BaseState", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.BaseState}}});
                // Hooks the procedure type trigger to its button's click; this is the same trigger
                // object that gets its sort argument later on.
                tdProcedureProfileLabelColHeader.OrderByButton.OnClick.Add(tdProcedureProfileLabelColOrderByButtonTriggerorderByTrigger);
                
                // Column four; the procedure type cell is the fourth one the row creator adds.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdProcedureProfileLabelColHeader);
                // Grid column for member Request Online Publishing Date
                CommonLibraryMVCViewElements.Elements.MVCViewGridHeaderColumn tdRequestOnlinePublishingDateColHeader = new CommonLibraryMVCViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestOnlinePublishingDateCol");
                // Header id for the publish date column; the date cell's HeaderId repeats it
                // exactly.
                tdRequestOnlinePublishingDateColHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestOnlinePublishingDateCol";
                // Publish date column, sortable by the online publishing date.
                tdRequestOnlinePublishingDateColHeader.Text = new CommonLibraryMVCExpressions.StringValueWrapper("Publish Date");
                // Fourth sortable header, later given a sort argument with the prefix
                // RequestOnlinePublishingDate.
                tdRequestOnlinePublishingDateColHeader.DisplayOrderBy = true;
                // Own button for the publish date header.
                tdRequestOnlinePublishingDateColHeader.OrderByButton = new CommonLibraryMVCViewElements.Elements.MVCViewButton(null);
                // Controller reference for this button, set before its trigger is attached.
                tdRequestOnlinePublishingDateColHeader.OrderByButton.Controller = this;
                // Same placeholder text as the other order-by buttons.
                tdRequestOnlinePublishingDateColHeader.OrderByButton.Text = new CommonLibraryMVCExpressions.StringValueWrapper("&nbsp;");
                // Trigger for the publish date column; its columnId argument will be
                // RequestOnlinePublishingDateCol.
                CommonLibraryMVCViewElements.Triggers.MVCViewElementCallActionTrigger tdRequestOnlinePublishingDateColOrderByButtonTriggerorderByTrigger = new CommonLibraryMVCViewElements.Triggers.MVCViewElementCallActionTrigger();
                // Shared area constant.
                tdRequestOnlinePublishingDateColOrderByButtonTriggerorderByTrigger.AreaName = AREA_NAME;
                // Shared controller route name.
                tdRequestOnlinePublishingDateColOrderByButtonTriggerorderByTrigger.ControllerName = "ProcedureRequestManagement";
                // Publish date sorting also goes to ResultListOrderBy.
                tdRequestOnlinePublishingDateColOrderByButtonTriggerorderByTrigger.ActionName = "ResultListOrderBy";
                // Ajax call, like the other sort triggers.
                tdRequestOnlinePublishingDateColOrderByButtonTriggerorderByTrigger.UseAjax = true;
                // Five entries take their value straight from the model (DocUniqueIdentifier,
                // PageNumber, CurrentPagingStyle, DisplayAdvancedParams, SearchExecuted) and the
                // rest from SearchCriteria.Value; OrderParam is passed as the member itself, not
                // its .Value, unlike the sort argument built later.
                tdRequestOnlinePublishingDateColOrderByButtonTriggerorderByTrigger.Arguments = new CommonLibraryMVCViewElements.Triggers.MVCViewArgumentCollection(new CommonLibraryMVCViewElements.Triggers.MVCViewArgument[] { 
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "columnId", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = "RequestOnlinePublishingDateCol"}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "DocUniqueIdentifier", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.DocUniqueIdentifier}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "AllWords2Search", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.AllWords2Search}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "PageNumber", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.PageNumber}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "StartIdx", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.StartIdx}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "EndIdx", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EndIdx}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "CurrentPagingStyle", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPagingStyle}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.DisplayAdvancedParams}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "OrderParam", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.OrderParam}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "SearchExecuted", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchExecuted}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "Reference", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Reference}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "Name", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Name}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "UniqueIdentifier", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.UniqueIdentifier}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "BuyerDossierUniqueIdentifier", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "ProcedureType", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.ProcedureType}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "ProcedureCountry", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.ProcedureCountry}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "BusinessOperation", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.BusinessOperation}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "CreateDateFrom", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CreateDateFrom}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "CreateDateTo", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CreateDateTo}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "DueDateForReceivingRepliesFrom", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.DueDateForReceivingRepliesFrom}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "DueDateForReceivingRepliesTo", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.DueDateForReceivingRepliesTo}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "BaseState", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.BaseState}}});
                // Attaches the publish date trigger to its button; the trigger is still referenced
                // by its local variable for the later sort append.
                tdRequestOnlinePublishingDateColHeader.OrderByButton.OnClick.Add(tdRequestOnlinePublishingDateColOrderByButtonTriggerorderByTrigger);
                
                // Column five; the publish date cell is fifth in every row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdRequestOnlinePublishingDateColHeader);
                // Grid column for member Due Date For Receiving Replies
                CommonLibraryMVCViewElements.Elements.MVCViewGridHeaderColumn tdDueDateForReceivingRepliesColHeader = new CommonLibraryMVCViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDueDateForReceivingRepliesCol");
                // Header id for the reply deadline column; the matching row cell uses it as its
                // HeaderId.
                tdDueDateForReceivingRepliesColHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDueDateForReceivingRepliesCol";
                // Replies deadline column, sortable by the due date for receiving replies.
                tdDueDateForReceivingRepliesColHeader.Text = new CommonLibraryMVCExpressions.StringValueWrapper("Replies Deadline");
                // Fifth and last sortable header; its sort prefix further down is
                // DueDateForReceivingReplies.
                tdDueDateForReceivingRepliesColHeader.DisplayOrderBy = true;
                // Own button for the deadline header.
                tdDueDateForReceivingRepliesColHeader.OrderByButton = new CommonLibraryMVCViewElements.Elements.MVCViewButton(null);
                // Controller reference set before the trigger is attached.
                tdDueDateForReceivingRepliesColHeader.OrderByButton.Controller = this;
                // Same non-breaking-space text as the other order-by buttons.
                tdDueDateForReceivingRepliesColHeader.OrderByButton.Text = new CommonLibraryMVCExpressions.StringValueWrapper("&nbsp;");
                // Trigger for the deadline column; its columnId argument will be
                // DueDateForReceivingRepliesCol.
                CommonLibraryMVCViewElements.Triggers.MVCViewElementCallActionTrigger tdDueDateForReceivingRepliesColOrderByButtonTriggerorderByTrigger = new CommonLibraryMVCViewElements.Triggers.MVCViewElementCallActionTrigger();
                // Shared area constant.
                tdDueDateForReceivingRepliesColOrderByButtonTriggerorderByTrigger.AreaName = AREA_NAME;
                // Shared controller route name.
                tdDueDateForReceivingRepliesColOrderByButtonTriggerorderByTrigger.ControllerName = "ProcedureRequestManagement";
                // Deadline sorting goes to ResultListOrderBy as well.
                tdDueDateForReceivingRepliesColOrderByButtonTriggerorderByTrigger.ActionName = "ResultListOrderBy";
                // Sent through Ajax, like every sort trigger in this method.
                tdDueDateForReceivingRepliesColOrderByButtonTriggerorderByTrigger.UseAjax = true;
                // Both date ranges, creation and reply deadline, travel as From/To pairs, so
                // ResultListOrderBy receives whatever date filter values SearchCriteria holds when
                // the grid is built.
                tdDueDateForReceivingRepliesColOrderByButtonTriggerorderByTrigger.Arguments = new CommonLibraryMVCViewElements.Triggers.MVCViewArgumentCollection(new CommonLibraryMVCViewElements.Triggers.MVCViewArgument[] { 
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "columnId", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = "DueDateForReceivingRepliesCol"}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "DocUniqueIdentifier", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.DocUniqueIdentifier}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "AllWords2Search", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.AllWords2Search}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "PageNumber", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.PageNumber}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "StartIdx", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.StartIdx}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "EndIdx", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EndIdx}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "CurrentPagingStyle", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPagingStyle}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.DisplayAdvancedParams}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "OrderParam", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.OrderParam}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "SearchExecuted", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchExecuted}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "Reference", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Reference}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "Name", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Name}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "UniqueIdentifier", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.UniqueIdentifier}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "BuyerDossierUniqueIdentifier", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "ProcedureType", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.ProcedureType}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "ProcedureCountry", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.ProcedureCountry}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "BusinessOperation", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.BusinessOperation}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "CreateDateFrom", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CreateDateFrom}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "CreateDateTo", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.CreateDateTo}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "DueDateForReceivingRepliesFrom", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.DueDateForReceivingRepliesFrom}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "DueDateForReceivingRepliesTo", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.DueDateForReceivingRepliesTo}},
                new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "BaseState", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.BaseState}}});
                // Hooks the deadline trigger to its button's click.
                tdDueDateForReceivingRepliesColHeader.OrderByButton.OnClick.Add(tdDueDateForReceivingRepliesColOrderByButtonTriggerorderByTrigger);
                
                // Column six; the deadline cell is sixth in every row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdDueDateForReceivingRepliesColHeader);
                // Grid column for member State
                CommonLibraryMVCViewElements.Elements.MVCViewGridHeaderColumn tdStateColumnHeader = new CommonLibraryMVCViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateColumn");
                // thStateColumn ends in Column rather than Col like the other headers; the status
                // cell's HeaderId uses this exact suffix.
                tdStateColumnHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateColumn";
                // Status column is not sortable; each row also holds a cancel link next to the
                // state text.
                tdStateColumnHeader.Text = new CommonLibraryMVCExpressions.StringValueWrapper("Status");
                // Not sortable, so no button or trigger is made for the status header.
                tdStateColumnHeader.DisplayOrderBy = false;
                // Column seven; the status cell, with its two elements, is seventh in every row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdStateColumnHeader);
                // Grid column for member Total Replies
                CommonLibraryMVCViewElements.Elements.MVCViewGridHeaderColumn tdTotalRepliesColHeader = new CommonLibraryMVCViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTotalRepliesCol");
                // Header id for the reply count column.
                tdTotalRepliesColHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTotalRepliesCol";
                // Reply count column is not sortable.
                tdTotalRepliesColHeader.Text = new CommonLibraryMVCExpressions.StringValueWrapper("Nr. Replies");
                // Like BO and Status, this header has no order-by button.
                tdTotalRepliesColHeader.DisplayOrderBy = false;
                // Column eight.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdTotalRepliesColHeader);
                // Grid column for member Edit Col
                CommonLibraryMVCViewElements.Elements.MVCViewGridHeaderColumn tdEditColHeader = new CommonLibraryMVCViewElements.Elements.MVCViewGridHeaderColumn(null);
                // The Edit header was constructed with null instead of a dotted key string, as the
                // View header is below.
                tdEditColHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                // An empty string gives the link column a blank header.
                tdEditColHeader.Text = new CommonLibraryMVCExpressions.StringValueWrapper("");
                // Not sortable; the cells only hold a link.
                tdEditColHeader.DisplayOrderBy = false;
                // A 1% width keeps the link column as narrow as its content.
                tdEditColHeader.Width = new System.Web.UI.WebControls.Unit("1%");
                // Column nine; the edit link cell is ninth in every row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdEditColHeader);
                // Grid column for member View Col
                CommonLibraryMVCViewElements.Elements.MVCViewGridHeaderColumn tdViewColHeader = new CommonLibraryMVCViewElements.Elements.MVCViewGridHeaderColumn(null);
                // Header id for the view link column, referenced by the view cell's HeaderId.
                tdViewColHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
                // Blank header text, like the edit column.
                tdViewColHeader.Text = new CommonLibraryMVCExpressions.StringValueWrapper("");
                // Not sortable.
                tdViewColHeader.DisplayOrderBy = false;
                // Same 1% width as the edit column, so both link columns stay narrow.
                tdViewColHeader.Width = new System.Web.UI.WebControls.Unit("1%");
                // Tenth and last header; the row creator adds ten cells in this same order.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdViewColHeader);
                // End columns for control MainTable.RowMiddle.Cell1.Form.GridRow.Cell1.ResultList
                
                // Sort arguments and order style for Unique Identifier
                tdUniqueIdentifierColOrderByButtonTriggerorderByTrigger.Arguments.Add(new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "sort", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = "Reference" + this.SwapSortOrder<MarketplaceDataContracts.Tendering.ProcedureRequestSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)}});
                // Only the column matching the current order gets an ASC or DESC class; all other
                // sortable columns show the neutral OrderByButton style.
                if (this.Model.SearchCriteria.Value.OrderParam.Value == MarketplaceDataContracts.Tendering.ProcedureRequestSearchOrderParamDataContract.ReferenceASC) {
                    // Reached when OrderParam.Value equals ReferenceASC; the sort argument
                    // appended just above was built from that same value through SwapSortOrder, so
                    // this button's class and its next request both come from the one current
                    // order.
                    tdUniqueIdentifierColHeader.OrderByButton.CssClass = "OrderByButtonASC";
                } else if (this.Model.SearchCriteria.Value.OrderParam.Value == MarketplaceDataContracts.Tendering.ProcedureRequestSearchOrderParamDataContract.ReferenceDESC) {
                    // ReferenceDESC marks the reference column as the current descending sort.
                    tdUniqueIdentifierColHeader.OrderByButton.CssClass = "OrderByButtonDESC";
                } else {
                    // Any other order lands here; for example, with NameDESC current, this button
                    // gets OrderByButton while the name button below gets OrderByButtonDESC.
                    tdUniqueIdentifierColHeader.OrderByButton.CssClass = "OrderByButton";
                }
                // Sort arguments and order style for Name
                tdNameColOrderByButtonTriggerorderByTrigger.Arguments.Add(new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "sort", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = "Name" + this.SwapSortOrder<MarketplaceDataContracts.Tendering.ProcedureRequestSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)}});
                // Every column's sort suffix comes from SwapSortOrder applied to the same current
                // order, so the suffix is identical across all five columns and only the prefix
                // (Name here) differs.
                if (this.Model.SearchCriteria.Value.OrderParam.Value == MarketplaceDataContracts.Tendering.ProcedureRequestSearchOrderParamDataContract.NameASC) {
                    // NameASC is the current order, so the name button shows the ascending class.
                    tdNameColHeader.OrderByButton.CssClass = "OrderByButtonASC";
                } else if (this.Model.SearchCriteria.Value.OrderParam.Value == MarketplaceDataContracts.Tendering.ProcedureRequestSearchOrderParamDataContract.NameDESC) {
                    // NameDESC is the current order, so the name button shows the descending
                    // class.
                    tdNameColHeader.OrderByButton.CssClass = "OrderByButtonDESC";
                } else {
                    // Name is not the current sort column; the neutral class is used.
                    tdNameColHeader.OrderByButton.CssClass = "OrderByButton";
                }
                // Sort arguments and order style for Procedure Profile Label
                tdProcedureProfileLabelColOrderByButtonTriggerorderByTrigger.Arguments.Add(new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "sort", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = "ProcedureProfileLabel" + this.SwapSortOrder<MarketplaceDataContracts.Tendering.ProcedureRequestSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)}});
                // The procedure type column is only styled as sorted when the order is one of its
                // own two values.
                if (this.Model.SearchCriteria.Value.OrderParam.Value == MarketplaceDataContracts.Tendering.ProcedureRequestSearchOrderParamDataContract.ProcedureProfileLabelASC) {
                    // Ascending class for ProcedureProfileLabelASC.
                    tdProcedureProfileLabelColHeader.OrderByButton.CssClass = "OrderByButtonASC";
                } else if (this.Model.SearchCriteria.Value.OrderParam.Value == MarketplaceDataContracts.Tendering.ProcedureRequestSearchOrderParamDataContract.ProcedureProfileLabelDESC) {
                    // Descending class for ProcedureProfileLabelDESC.
                    tdProcedureProfileLabelColHeader.OrderByButton.CssClass = "OrderByButtonDESC";
                } else {
                    // Neutral class for any order on another column.
                    tdProcedureProfileLabelColHeader.OrderByButton.CssClass = "OrderByButton";
                }
                // Sort arguments and order style for Request Online Publishing Date
                tdRequestOnlinePublishingDateColOrderByButtonTriggerorderByTrigger.Arguments.Add(new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "sort", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = "RequestOnlinePublishingDate" + this.SwapSortOrder<MarketplaceDataContracts.Tendering.ProcedureRequestSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)}});
                // The publish date column compares against its own ASC and DESC values.
                if (this.Model.SearchCriteria.Value.OrderParam.Value == MarketplaceDataContracts.Tendering.ProcedureRequestSearchOrderParamDataContract.RequestOnlinePublishingDateASC) {
                    // Ascending class for RequestOnlinePublishingDateASC.
                    tdRequestOnlinePublishingDateColHeader.OrderByButton.CssClass = "OrderByButtonASC";
                } else if (this.Model.SearchCriteria.Value.OrderParam.Value == MarketplaceDataContracts.Tendering.ProcedureRequestSearchOrderParamDataContract.RequestOnlinePublishingDateDESC) {
                    // Descending class for RequestOnlinePublishingDateDESC.
                    tdRequestOnlinePublishingDateColHeader.OrderByButton.CssClass = "OrderByButtonDESC";
                } else {
                    // Neutral class when another column is the current sort.
                    tdRequestOnlinePublishingDateColHeader.OrderByButton.CssClass = "OrderByButton";
                }
                // Sort arguments and order style for Due Date For Receiving Replies
                tdDueDateForReceivingRepliesColOrderByButtonTriggerorderByTrigger.Arguments.Add(new CommonLibraryMVCViewElements.Triggers.MVCViewArgument() { Name = "sort", Value = new CommonLibraryMVCViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = "DueDateForReceivingReplies" + this.SwapSortOrder<MarketplaceDataContracts.Tendering.ProcedureRequestSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value)}});
                // Last of the five sort-style blocks; the non-sortable columns have none.
                if (this.Model.SearchCriteria.Value.OrderParam.Value == MarketplaceDataContracts.Tendering.ProcedureRequestSearchOrderParamDataContract.DueDateForReceivingRepliesASC) {
                    // Ascending class for DueDateForReceivingRepliesASC.
                    tdDueDateForReceivingRepliesColHeader.OrderByButton.CssClass = "OrderByButtonASC";
                } else if (this.Model.SearchCriteria.Value.OrderParam.Value == MarketplaceDataContracts.Tendering.ProcedureRequestSearchOrderParamDataContract.DueDateForReceivingRepliesDESC) {
                    // Descending class for DueDateForReceivingRepliesDESC.
                    tdDueDateForReceivingRepliesColHeader.OrderByButton.CssClass = "OrderByButtonDESC";
                } else {
                    // Neutral class when the deadline column is not the current sort.
                    tdDueDateForReceivingRepliesColHeader.OrderByButton.CssClass = "OrderByButton";
                }
                
                // MVCViewGridRowCreator1 MainTable.RowMiddle.Cell1.Form.GridRow.Cell1.ResultList
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<ProcedureRequestSearchQueryResultSetModelValueNode> mvcViewGridRowCreator1Lambda = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<ProcedureRequestSearchQueryResultSetModelValueNode>(( int rowIdxResultList, ProcedureRequestSearchQueryResultSetModelValueNode item ) => {
                // Create the MVCViewGridRow
                MVCViewGridRow mvcGridRow = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
                // Each row carries its own Controller reference, as the grid and the order-by
                // buttons do.
                mvcGridRow.Controller = this;
                // Rows share the grid's visibility wrapper, so they hide in custom search mode
                // together with the grid.
                mvcGridRow.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                // MVCViewGridRow column for column with id Unique Identifier
                MVCViewGridColumn mvcGridColumntdUniqueIdentifierColHeader = new MVCViewGridColumn(mvcGridRow, null);
                // The cell Id is the grid id, then td_, then the header suffix; it contains no row
                // index, so this column's cell gets the same Id string on every row.
                mvcGridColumntdUniqueIdentifierColHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thUniqueIdentifierCol";
                // HeaderId is exactly the reference header's Id, which is what ties this cell to
                // its header.
                mvcGridColumntdUniqueIdentifierColHeader.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol";
                // Cells are appended in header order; this is cell one.
                mvcGridRow.Columns.Add(mvcGridColumntdUniqueIdentifierColHeader);
                // Element planceholder for element Unique Identifier
                MVCViewSpan literalOfGridRow = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultReferenceElement(mvcGridColumntdUniqueIdentifierColHeader, item, rowIdxResultList);
                // The span returned by the element initializer goes into the cell; each
                // initializer is given the cell, the current result item and rowIdxResultList, and
                // the row index is what tells rows apart.
                mvcGridColumntdUniqueIdentifierColHeader.Elements.Add(literalOfGridRow);
                // MVCViewGridRow column for column with id Name
                MVCViewGridColumn mvcGridColumntdNameColHeader = new MVCViewGridColumn(mvcGridRow, null);
                // Same Id scheme as the first cell, with the thNameCol suffix.
                mvcGridColumntdNameColHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
                // Matches the name header's Id exactly.
                mvcGridColumntdNameColHeader.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                // Cell two.
                mvcGridRow.Columns.Add(mvcGridColumntdNameColHeader);
                // Element planceholder for element Name
                MVCViewSpan literalOfGridRow26 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(mvcGridColumntdNameColHeader, item, rowIdxResultList);
                // The name span comes from its own initializer, called with this cell, the item
                // and the row index.
                mvcGridColumntdNameColHeader.Elements.Add(literalOfGridRow26);
                // MVCViewGridRow column for column with id Business Operation
                MVCViewGridColumn mvcGridColumntdBOColHeader = new MVCViewGridColumn(mvcGridRow, null);
                // Id for the BO cell, built the same way as the cells before it.
                mvcGridColumntdBOColHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thBOCol";
                // Matches the BO header's Id.
                mvcGridColumntdBOColHeader.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBOCol";
                // Cell three.
                mvcGridRow.Columns.Add(mvcGridColumntdBOColHeader);
                // Element planceholder for element Business Operation
                MVCViewSpan literalOfGridRow27 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBOColMatchingResultBOElement(mvcGridColumntdBOColHeader, item, rowIdxResultList);
                // The BO cell gets a span, even though its header is not sortable.
                mvcGridColumntdBOColHeader.Elements.Add(literalOfGridRow27);
                // MVCViewGridRow column for column with id Procedure Profile Label
                MVCViewGridColumn mvcGridColumntdProcedureProfileLabelColHeader = new MVCViewGridColumn(mvcGridRow, null);
                // Id for the procedure type cell.
                mvcGridColumntdProcedureProfileLabelColHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thProcedureProfileLabelCol";
                // Matches the procedure type header's Id.
                mvcGridColumntdProcedureProfileLabelColHeader.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProcedureProfileLabelCol";
                // Cell four.
                mvcGridRow.Columns.Add(mvcGridColumntdProcedureProfileLabelColHeader);
                // Element planceholder for element Procedure Profile Label
                MVCViewSpan literalOfGridRow28 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProcedureProfileLabelColMatchingResultProcedureProfileLabelElement(mvcGridColumntdProcedureProfileLabelColHeader, item, rowIdxResultList);
                // Procedure type span from its own initializer.
                mvcGridColumntdProcedureProfileLabelColHeader.Elements.Add(literalOfGridRow28);
                // MVCViewGridRow column for column with id Request Online Publishing Date
                MVCViewGridColumn mvcGridColumntdRequestOnlinePublishingDateColHeader = new MVCViewGridColumn(mvcGridRow, null);
                // Id for the publish date cell.
                mvcGridColumntdRequestOnlinePublishingDateColHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRequestOnlinePublishingDateCol";
                // Matches the publish date header's Id.
                mvcGridColumntdRequestOnlinePublishingDateColHeader.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestOnlinePublishingDateCol";
                // Cell five.
                mvcGridRow.Columns.Add(mvcGridColumntdRequestOnlinePublishingDateColHeader);
                // Element planceholder for element Request Online Publishing Date
                MVCViewDateTimeBox literalOfGridRow29 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestOnlinePublishingDateColMatchingResultRequestOnlinePublishingDateElement(mvcGridColumntdRequestOnlinePublishingDateColHeader, item, rowIdxResultList);
                // Date cells receive an MVCViewDateTimeBox rather than the span used by the text
                // columns.
                mvcGridColumntdRequestOnlinePublishingDateColHeader.Elements.Add(literalOfGridRow29);
                // MVCViewGridRow column for column with id Due Date For Receiving Replies
                MVCViewGridColumn mvcGridColumntdDueDateForReceivingRepliesColHeader = new MVCViewGridColumn(mvcGridRow, null);
                // Id for the deadline cell.
                mvcGridColumntdDueDateForReceivingRepliesColHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDueDateForReceivingRepliesCol";
                // Matches the deadline header's Id.
                mvcGridColumntdDueDateForReceivingRepliesColHeader.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDueDateForReceivingRepliesCol";
                // Cell six.
                mvcGridRow.Columns.Add(mvcGridColumntdDueDateForReceivingRepliesColHeader);
                // Element planceholder for element Due Date For Receiving Replies
                MVCViewDateTimeBox literalOfGridRow30 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDueDateForReceivingRepliesColMatchingResultDueDateForReceivingRepliesElement(mvcGridColumntdDueDateForReceivingRepliesColHeader, item, rowIdxResultList);
                // The deadline also uses a date-time box.
                mvcGridColumntdDueDateForReceivingRepliesColHeader.Elements.Add(literalOfGridRow30);
                // MVCViewGridRow column for column with id State
                MVCViewGridColumn mvcGridColumntdStateColumnHeader = new MVCViewGridColumn(mvcGridRow, null);
                // The status cell's Id keeps the thStateColumn suffix of its header.
                mvcGridColumntdStateColumnHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateColumn";
                // Matches the status header's Id.
                mvcGridColumntdStateColumnHeader.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateColumn";
                // Cell seven.
                mvcGridRow.Columns.Add(mvcGridColumntdStateColumnHeader);
                // Element planceholder for element State
                MVCViewSpan literalOfGridRow31 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColumnStateElement(mvcGridColumntdStateColumnHeader, item, rowIdxResultList);
                // The state span is added first, so it comes before the cancel link inside this
                // cell.
                mvcGridColumntdStateColumnHeader.Elements.Add(literalOfGridRow31);
                // Element planceholder for element Request Cancel
                MVCViewLink linkOfGridRow = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColumnRequestCancelElement(mvcGridColumntdStateColumnHeader, item, rowIdxResultList);
                // Second element of the status cell; this is the only cell that holds two
                // elements.
                mvcGridColumntdStateColumnHeader.Elements.Add(linkOfGridRow);
                // MVCViewGridRow column for column with id Total Replies
                MVCViewGridColumn mvcGridColumntdTotalRepliesColHeader = new MVCViewGridColumn(mvcGridRow, null);
                // Id for the reply count cell.
                mvcGridColumntdTotalRepliesColHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTotalRepliesCol";
                // Matches the reply count header's Id.
                mvcGridColumntdTotalRepliesColHeader.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTotalRepliesCol";
                // Cell eight.
                mvcGridRow.Columns.Add(mvcGridColumntdTotalRepliesColHeader);
                // Element planceholder for element Total Replies
                MVCViewSpan literalOfGridRow32 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTotalRepliesColMatchingResultTotalRepliesElement(mvcGridColumntdTotalRepliesColHeader, item, rowIdxResultList);
                // Reply count span from its own initializer.
                mvcGridColumntdTotalRepliesColHeader.Elements.Add(literalOfGridRow32);
                // MVCViewGridRow column for column with id Edit Col
                MVCViewGridColumn mvcGridColumntdEditColHeader = new MVCViewGridColumn(mvcGridRow, null);
                // Id for the edit link cell.
                mvcGridColumntdEditColHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                // Matches the edit header's Id.
                mvcGridColumntdEditColHeader.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                // The cell width matches the 1% header width so the column stays narrow.
                mvcGridColumntdEditColHeader.Width = new System.Web.UI.WebControls.Unit("1%");
                // Cell nine.
                mvcGridRow.Columns.Add(mvcGridColumntdEditColHeader);
                // Element planceholder for element Edit Col
                MVCViewLink linkOfGridRow33 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(mvcGridColumntdEditColHeader, item, rowIdxResultList);
                // The edit cell holds a single link built for this item and row index.
                mvcGridColumntdEditColHeader.Elements.Add(linkOfGridRow33);
                // MVCViewGridRow column for column with id View Col
                MVCViewGridColumn mvcGridColumntdViewColHeader = new MVCViewGridColumn(mvcGridRow, null);
                // Id for the view link cell.
                mvcGridColumntdViewColHeader.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thViewCol";
                // Matches the view header's Id.
                mvcGridColumntdViewColHeader.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
                // Same 1% width as the view header.
                mvcGridColumntdViewColHeader.Width = new System.Web.UI.WebControls.Unit("1%");
                // Cell ten, the last one in the row.
                mvcGridRow.Columns.Add(mvcGridColumntdViewColHeader);
                // Element planceholder for element View Col
                MVCViewLink linkOfGridRow34 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(mvcGridColumntdViewColHeader, item, rowIdxResultList);
                // The view cell holds a single link built for this item and row index.
                mvcGridColumntdViewColHeader.Elements.Add(linkOfGridRow34);
                // Each row has nine cells, one per header column and in the same order.
                return mvcGridRow;
                });
                // A second variable referring to the same row creator; it is the one handed to the
                // collection rows creator below.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<ProcedureRequestSearchQueryResultSetModelValueNode> mvcViewGridRowCreator1 = mvcViewGridRowCreator1Lambda;
                // The rows come from the same MatchingResult node the grid reads its value from.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<ProcedureRequestSearchQueryResultSetModelValueNode, ProcedureRequestSearchQueryResultSetModel>(this.Model.MatchingResult, mvcViewGridRowCreator1);
                // The identifier is only set when a result node exists and is enabled; a disabled
                // node gets no node id.
                if (!(this.Model.MatchingResult == null) && this.Model.MatchingResult.IsEnabled){
                    // The identifier wraps the MatchingResult node itself.
                    MVCViewElementNodeIdentifier matchingResultIdentifier = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
                    // The node identifier takes the grid's id as its name, so a postback can map
                    // back to this grid.
                    matchingResultIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // Stored on the node, so from here on the node carries an identifier named
                    // after the grid id.
                    this.Model.MatchingResult.NodeId = matchingResultIdentifier;
                }
            }
        }
    }
}
