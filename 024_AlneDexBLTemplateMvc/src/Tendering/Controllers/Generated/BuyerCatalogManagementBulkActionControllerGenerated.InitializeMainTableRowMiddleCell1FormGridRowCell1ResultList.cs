/*
 * Builds, once per controller instance, the multi-select result grid of the buyer-catalog
 * bulk-action screen and stores it in a controller field that other members read.
 * Model.MatchingResult feeds the grid's value, the paginators' counts and the rows, while
 * Model.SearchCriteria and several display properties are copied into literal arguments on each
 * sort button's Ajax trigger. The steps depend on order: the field is set before the paginators
 * take it, and the paging-style link is initialized before it is read. Each sort trigger gets its
 * "sort" argument only after all seven header columns are added. Row cells come from a row-creator
 * delegate.
 */
using System;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementBulkActionModel>
{
/// <summary>
/// Builds the result-list grid once and caches it in the field, adding the row-select column, four
/// sortable columns, one plain column, a detail column, two paginators and the sort triggers. Later
/// calls on the same controller instance return without doing anything, so every value read from
/// Model here is the one present at the first call.
/// </summary>
public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
{
        // The grid is built through this local and published to the field partway through. From
        // then on the code uses the field, and both names point to the same grid object.
        MVCViewGrid tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        // Declared at method scope, not inside the column blocks, so the sort block further down
        // can reach the header that each sortable column creates inside its own braces. Each one
        // is assigned on every path through the cache block before it is read, which lets the
        // compiler accept those later uses.
        MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThCatalogReferenceCol;
        MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTitleCol;
        MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThCatalogTypeCol;
        MVCViewGridHeaderColumn tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThStateCol;
        // One trigger per sortable column, kept so its Arguments collection can receive the "sort"
        // argument later. The select, main category and detail columns have no trigger and no
        // local here.
        MVCViewElementCallActionTrigger catalogReferenceOrderByTrigger;
        MVCViewElementCallActionTrigger titleOrderByTrigger;
        MVCViewElementCallActionTrigger catalogTypeOrderByTrigger;
        MVCViewElementCallActionTrigger stateOrderByTrigger;

        // The field is the cache guard. The locals declared above are assigned only inside this
        // block, so all of the work below happens on the first call only.
        if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
        {
            // One wrapper instance is shared by HelpText and Title below.
            StringValueWrapper wrapperStringEmpty = new StringValueWrapper("");
            
            // The constructor key is the screen prefix
            // "BusinessLine.Tendering.BuyerCatalogManagementBulkAction." followed by the same
            // string set as Id below. The sortable header keys use that prefix with td-named
            // cells, while their Ids use th-named cells, so key and Id differ for headers.
            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
            // Every element built in this method, sort buttons included, gets this controller as
            // its Controller, as the per-row spans and links do.
            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;

            // Id
            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
            // ValueNode
            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = () => Model.MatchingResult;
            // ParentElement
            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
            // HelpText
            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = wrapperStringEmpty;
            // Title
            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = wrapperStringEmpty;

            // TableCssClass
            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
            // Selection
            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = true;
            // Multi-selection must stay in step with the MultiSelection = true flag on each sort
            // trigger's selection argument. Otherwise the selected rows would be posted in a
            // different shape from the one the grid renders.
            tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsMultiSelection = true;

            // The field has to be set before the paginators are built, because their constructors
            // take this field and not the local. If this line moved below them, they would receive
            // null.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

        
            // Both paginators need the count and the has-more flag from the result value. When no
            // search result exists yet, the grid gets no paginator and no paging-style link.
            if(Model.MatchingResult.Value != null)
            {
                // Both paginators take the grid field, already assigned above, as their owning
                // grid, and both end up in the same Paginators collection.
                MVCViewNumberedPaginatorGrid pager;

                // Numbered paging, built from the same child count and has-more flag as the
                // load-more paginator below.
                pager = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                
                // A postback trigger, unlike the sort buttons, which use call-action triggers with
                // UseAjax set. Each paginator gets its own trigger instance rather than sharing
                // one.
                pager.PostBackTrigger = new MVCViewElementPostBackTrigger();
                pager.PostBackTrigger.AreaName = AREA_NAME;
                // Paging posts to ResultListGoToPage on this same controller. Renaming that action
                // means changing this string and the matching one on the second paginator.
                pager.PostBackTrigger.ActionName = "ResultListGoToPage";
                pager.PostBackTrigger.ControllerName = "BuyerCatalogManagementBulkAction";
                // Each paginator calls GetAllMvcViewArguments on its own, so each gets the
                // arguments as they stand at this moment.
                pager.PostBackTrigger.Arguments = GetAllMvcViewArguments();
            
                // Added first, so it sits ahead of pager2 in the Paginators collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(pager);

                // The load-more paginator reads the same ChildNodesCount and HasMoreChildNodes
                // values. For example, with a count of 120 and the has-more flag true, both
                // paginators start from 120 and true.
                MVCViewGradualBindPaginatorGrid pager2;

                pager2 = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                
                // A separate trigger instance, so changing this one's arguments leaves the
                // numbered paginator's trigger untouched.
                pager2.PostBackTrigger = new MVCViewElementPostBackTrigger();
                pager2.PostBackTrigger.AreaName = AREA_NAME;
                // Both paginators post to the same action. The server tells them apart only by
                // what the arguments carry, such as CurrentPagingStyle.
                pager2.PostBackTrigger.ActionName = "ResultListGoToPage";
                pager2.PostBackTrigger.ControllerName = "BuyerCatalogManagementBulkAction";
                // Both paginator argument sets are gathered before any header column or sort
                // trigger is built in this method.
                pager2.PostBackTrigger.Arguments = GetAllMvcViewArguments();
            
                // With both added, Paginators holds two entries: numbered first, load-more second.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(pager2);

                    // Load-more paging starts as the active style, even though the numbered
                    // paginator was added first. The numbered one is reached through the
                    // paging-style link.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = pager2;
                // This call must run before the next line. It creates the link field that is then
                // handed to the grid; without it the grid would get whatever the field held
                // before.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                // This assignment runs only in this branch, so a grid built while
                // MatchingResult.Value is null never receives it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
            }
            {
                // Each column has its own brace block, so every column can reuse the names header
                // and trigger without clashing.
                MVCViewGridHeaderColumn header;

                // Row-select column. It has no text and no sort button, and its width is fixed at
                // 5%.
                header = new MVCViewGridHeaderColumn("checkHeaderColumn");
                // Header Ids are the grid Id plus a th-named suffix; this one ends in _thCheck.
                header.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                header.Text = new StringValueWrapper(String.Empty);
                                    
                // With DisplayOrderBy false, no OrderByButton is assigned, and the sort block
                // never touches this header.
                header.DisplayOrderBy = false;
                // Unit parses the string as a percentage, so this column is 5% of the table width,
                // against 1% for the detail column.
                header.Width = new System.Web.UI.WebControls.Unit("5%");
                                    
                // The order of these HeaderColumns.Add calls sets the column order: select,
                // reference, title, main category, type, state, detail.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(header);
            }
            {
                // Block-scoped header and trigger. Both are copied to the outer locals at the end
                // of the block.
                MVCViewGridHeaderColumn header;
                MVCViewElementCallActionTrigger trigger;

                // The key ends in the same _tdCatalogReferenceCol segment that appears in the
                // per-row reference span Ids for this column, while the header Id below uses _th.
                header = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogReferenceCol");
                header.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogReferenceCol";
                // The header text is a fixed StringValueWrapper, not a key built from the screen
                // prefix like the grid and header keys.
                header.Text = new StringValueWrapper("Ref. Contract");
                                    
                // DisplayOrderBy true goes with the OrderByButton created next. The sort block
                // later sets OrderByButton.CssClass on this header, so the button must exist on
                // all four sortable columns or that step would throw.
                header.DisplayOrderBy = true;
                // The button text is a non-breaking space, so the button has content but no
                // visible label. The sort direction is shown only by the CssClass set further
                // down.
                header.OrderByButton = new MVCViewButton(null);
                // The button also gets the controller, like every other element built here.
                header.OrderByButton.Controller = this;
                header.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // A fresh trigger for each column. The four sort triggers differ only in the
                // columnId literal and in the sort value added later. The list below reads
                // Model.SearchCriteria.Value for most entries, so it must be non-null already
                // here, earlier than the sort block. If that throws, the grid field is already
                // set, so a later call on the same instance skips the whole cache block.
                trigger = new MVCViewElementCallActionTrigger();
                trigger.AreaName = AREA_NAME;
                trigger.ControllerName = "BuyerCatalogManagementBulkAction";
                // All four sort buttons call ResultListOrderBy on this controller, and the
                // columnId literal is the only listed value that differs between them.
                trigger.ActionName = "ResultListOrderBy";
                // Sorting goes through an Ajax call to ResultListOrderBy, not a full postback.
                trigger.UseAjax = true;

                // Every filter, paging value and display flag is sent with the sort click so the
                // sorted list keeps the current search. Each literal holds the model value read
                // when this collection is built. The "sort" argument is not in this list; it is
                // added to the collection after all columns exist.
                trigger.Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[]
                        {
                            new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "CatalogReferenceCol" } },
                            new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AllWords2Search } },
                            new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = Model.PageNumber } },
                            new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.StartIdx } },
                            new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.EndIdx } },
                            new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPagingStyle } },
                            new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = Model.DisplayAdvancedParams } },
                            new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.OrderParam } },
                            new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchExecuted } },
                            new MVCViewArgument() { Name = "CatalogTitle", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CatalogTitle } },
                            new MVCViewArgument() { Name = "CatalogReference", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CatalogReference } },
                            new MVCViewArgument() { Name = "MainCategoryCPV", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.MainCategoryCPV } },
                            new MVCViewArgument() { Name = "MainCategoryCPVText", Value = new MVCViewLiteralArgumentValue() { Value = Model.MainCategoryCPVText } },
                            new MVCViewArgument() { Name = "MainCategoryCALVALIO", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.MainCategoryCALVALIO } },
                            new MVCViewArgument() { Name = "MainCategoryCALVALIOText", Value = new MVCViewLiteralArgumentValue() { Value = Model.MainCategoryCALVALIOText } },
                            new MVCViewArgument() { Name = "SupplierName", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.SupplierName } },
                            new MVCViewArgument() { Name = "SupplierNameText", Value = new MVCViewLiteralArgumentValue() { Value = Model.SupplierNameText } },
                            new MVCViewArgument() { Name = "ContractingAuthName", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.ContractingAuthName } },
                            new MVCViewArgument() { Name = "ContractingAuthNameText", Value = new MVCViewLiteralArgumentValue() { Value = Model.ContractingAuthNameText } },
                            new MVCViewArgument() { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CreateDateFrom } },
                            new MVCViewArgument() { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CreateDateTo } },
                            new MVCViewArgument() { Name = "CatalogType", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CatalogType } },
                            new MVCViewArgument() { Name = "State", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.State } },
                            new MVCViewArgument() { Name = "Perspective", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPerspective } },
                            new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() {  GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } },
                        }
                );
                
                // OnClick holds this trigger, and its Arguments collection is the one the sort
                // block appends to later. The click therefore carries 26 arguments: the 25 listed
                // above plus "sort".
                header.OrderByButton.OnClick.Add(trigger);

                // Second entry in HeaderColumns, after the select column.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(header);

                // The header and trigger are kept in the outer locals so the sort block below can
                // attach the "sort" argument and the CSS class after all columns are added.
                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThCatalogReferenceCol = header;
                catalogReferenceOrderByTrigger = trigger;
            }
            {
                MVCViewGridHeaderColumn header;
                MVCViewElementCallActionTrigger trigger;

                // Title header. Its key and Id use TitleCol, matching the per-row title span Ids
                // built for this column.
                header = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTitleCol");
                header.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTitleCol";
                header.Text = new StringValueWrapper("Contract Title");
                                    
                // Sortable. Its CssClass is set later from the TitleCol enum members.
                header.DisplayOrderBy = true;
                header.OrderByButton = new MVCViewButton(null);
                header.OrderByButton.Controller = this;
                header.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Same trigger shape as the reference column; only the columnId literal "TitleCol"
                // differs.
                trigger = new MVCViewElementCallActionTrigger();
                trigger.AreaName = AREA_NAME;
                trigger.ControllerName = "BuyerCatalogManagementBulkAction";
                trigger.ActionName = "ResultListOrderBy";
                trigger.UseAjax = true;

                // This list re-reads every model property. Its literals match the reference
                // column's only because nothing changes the model between the two blocks.
                trigger.Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[]
                        {
                            new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "TitleCol" } },
                            new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AllWords2Search } },
                            new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = Model.PageNumber } },
                            new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.StartIdx } },
                            new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.EndIdx } },
                            new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPagingStyle } },
                            new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = Model.DisplayAdvancedParams } },
                            new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.OrderParam } },
                            new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchExecuted } },
                            new MVCViewArgument() { Name = "CatalogTitle", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CatalogTitle } },
                            new MVCViewArgument() { Name = "CatalogReference", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CatalogReference } },
                            new MVCViewArgument() { Name = "MainCategoryCPV", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.MainCategoryCPV } },
                            new MVCViewArgument() { Name = "MainCategoryCPVText", Value = new MVCViewLiteralArgumentValue() { Value = Model.MainCategoryCPVText } },
                            new MVCViewArgument() { Name = "MainCategoryCALVALIO", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.MainCategoryCALVALIO } },
                            new MVCViewArgument() { Name = "MainCategoryCALVALIOText", Value = new MVCViewLiteralArgumentValue() { Value = Model.MainCategoryCALVALIOText } },
                            new MVCViewArgument() { Name = "SupplierName", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.SupplierName } },
                            new MVCViewArgument() { Name = "SupplierNameText", Value = new MVCViewLiteralArgumentValue() { Value = Model.SupplierNameText } },
                            new MVCViewArgument() { Name = "ContractingAuthName", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.ContractingAuthName } },
                            new MVCViewArgument() { Name = "ContractingAuthNameText", Value = new MVCViewLiteralArgumentValue() { Value = Model.ContractingAuthNameText } },
                            new MVCViewArgument() { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CreateDateFrom } },
                            new MVCViewArgument() { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CreateDateTo } },
                            new MVCViewArgument() { Name = "CatalogType", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CatalogType } },
                            new MVCViewArgument() { Name = "State", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.State } },
                            new MVCViewArgument() { Name = "Perspective", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPerspective } },
                            new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() {  GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } },
                        }
                );
                
                // Wires the title button to its own trigger, which the sort block later extends
                // with a "CatalogTitle" sort value.
                header.OrderByButton.OnClick.Add(trigger);

                // Third header.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(header);

                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTitleCol = header;
                titleOrderByTrigger = trigger;
            }
            {
                // No trigger local in this block, since this column never sorts.
                MVCViewGridHeaderColumn header;

                // Main category is shown without a sort button. It is also absent from the sort
                // block below.
                header = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdMainCategoryCol");
                // Cells in this column come from the main category span initializer, whose text is
                // produced by GetCategoryName. Unless a subclass overrides that method, it returns
                // null and the cell has no text.
                header.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thMainCategoryCol";
                header.Text = new StringValueWrapper("Main Category");
                                    
                // No button or trigger, unlike the columns on either side.
                header.DisplayOrderBy = false;
                // Fourth header, between title and type.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(header);
            }
            {
                MVCViewGridHeaderColumn header;
                MVCViewElementCallActionTrigger trigger;

                // Type header. The per-row type span is keyed by
                // "Marketplace.Tendering.BuyerCatalogType." plus the row's type value, but this
                // header text is fixed.
                header = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogTypeCol");
                header.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogTypeCol";
                header.Text = new StringValueWrapper("Contract Type");
                                    
                // Sortable. Its CssClass is set later from the CatalogTypeCol enum members.
                header.DisplayOrderBy = true;
                header.OrderByButton = new MVCViewButton(null);
                header.OrderByButton.Controller = this;
                header.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Same trigger shape again, with columnId "CatalogTypeCol".
                trigger = new MVCViewElementCallActionTrigger();
                trigger.AreaName = AREA_NAME;
                trigger.ControllerName = "BuyerCatalogManagementBulkAction";
                trigger.ActionName = "ResultListOrderBy";
                trigger.UseAjax = true;

                trigger.Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[]
                        {
                            new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "CatalogTypeCol" } },
                            new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AllWords2Search } },
                            new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = Model.PageNumber } },
                            new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.StartIdx } },
                            new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.EndIdx } },
                            new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPagingStyle } },
                            new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = Model.DisplayAdvancedParams } },
                            new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.OrderParam } },
                            new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchExecuted } },
                            new MVCViewArgument() { Name = "CatalogTitle", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CatalogTitle } },
                            new MVCViewArgument() { Name = "CatalogReference", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CatalogReference } },
                            new MVCViewArgument() { Name = "MainCategoryCPV", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.MainCategoryCPV } },
                            new MVCViewArgument() { Name = "MainCategoryCPVText", Value = new MVCViewLiteralArgumentValue() { Value = Model.MainCategoryCPVText } },
                            new MVCViewArgument() { Name = "MainCategoryCALVALIO", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.MainCategoryCALVALIO } },
                            new MVCViewArgument() { Name = "MainCategoryCALVALIOText", Value = new MVCViewLiteralArgumentValue() { Value = Model.MainCategoryCALVALIOText } },
                            new MVCViewArgument() { Name = "SupplierName", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.SupplierName } },
                            new MVCViewArgument() { Name = "SupplierNameText", Value = new MVCViewLiteralArgumentValue() { Value = Model.SupplierNameText } },
                            new MVCViewArgument() { Name = "ContractingAuthName", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.ContractingAuthName } },
                            new MVCViewArgument() { Name = "ContractingAuthNameText", Value = new MVCViewLiteralArgumentValue() { Value = Model.ContractingAuthNameText } },
                            new MVCViewArgument() { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CreateDateFrom } },
                            new MVCViewArgument() { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CreateDateTo } },
                            new MVCViewArgument() { Name = "CatalogType", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CatalogType } },
                            new MVCViewArgument() { Name = "State", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.State } },
                            new MVCViewArgument() { Name = "Perspective", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPerspective } },
                            new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() {  GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } },
                        }
                );
                
                header.OrderByButton.OnClick.Add(trigger);

                // Fifth header.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(header);

                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThCatalogTypeCol = header;
                catalogTypeOrderByTrigger = trigger;
            }
            {
                MVCViewGridHeaderColumn header;
                MVCViewElementCallActionTrigger trigger;

                // State header. The per-row state span uses the "CommonLibrary.Common.BaseState."
                // key prefix.
                header = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
                header.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                // The label matches the "BaseState" prefix of the later sort value, while the
                // columnId literal for this column is "StateCol".
                header.Text = new StringValueWrapper("Base State");
                                    
                // Sortable. Its CssClass is set later from the BaseState enum members.
                header.DisplayOrderBy = true;
                header.OrderByButton = new MVCViewButton(null);
                header.OrderByButton.Controller = this;
                header.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Fourth and last sort trigger, with columnId "StateCol".
                trigger = new MVCViewElementCallActionTrigger();
                trigger.AreaName = AREA_NAME;
                trigger.ControllerName = "BuyerCatalogManagementBulkAction";
                trigger.ActionName = "ResultListOrderBy";
                trigger.UseAjax = true;

                trigger.Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[]
                        {
                            new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "StateCol" } },
                            new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AllWords2Search } },
                            new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = Model.PageNumber } },
                            new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.StartIdx } },
                            new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.EndIdx } },
                            new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPagingStyle } },
                            new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = Model.DisplayAdvancedParams } },
                            new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.OrderParam } },
                            new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchExecuted } },
                            new MVCViewArgument() { Name = "CatalogTitle", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CatalogTitle } },
                            new MVCViewArgument() { Name = "CatalogReference", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CatalogReference } },
                            new MVCViewArgument() { Name = "MainCategoryCPV", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.MainCategoryCPV } },
                            new MVCViewArgument() { Name = "MainCategoryCPVText", Value = new MVCViewLiteralArgumentValue() { Value = Model.MainCategoryCPVText } },
                            new MVCViewArgument() { Name = "MainCategoryCALVALIO", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.MainCategoryCALVALIO } },
                            new MVCViewArgument() { Name = "MainCategoryCALVALIOText", Value = new MVCViewLiteralArgumentValue() { Value = Model.MainCategoryCALVALIOText } },
                            new MVCViewArgument() { Name = "SupplierName", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.SupplierName } },
                            new MVCViewArgument() { Name = "SupplierNameText", Value = new MVCViewLiteralArgumentValue() { Value = Model.SupplierNameText } },
                            new MVCViewArgument() { Name = "ContractingAuthName", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.ContractingAuthName } },
                            new MVCViewArgument() { Name = "ContractingAuthNameText", Value = new MVCViewLiteralArgumentValue() { Value = Model.ContractingAuthNameText } },
                            new MVCViewArgument() { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CreateDateFrom } },
                            new MVCViewArgument() { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CreateDateTo } },
                            new MVCViewArgument() { Name = "CatalogType", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.CatalogType } },
                            new MVCViewArgument() { Name = "State", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.State } },
                            new MVCViewArgument() { Name = "Perspective", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPerspective } },
                            new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() {  GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } },
                        }
                );
                
                // The state button's click sends this trigger, including the "BaseState" sort
                // value appended later.
                header.OrderByButton.OnClick.Add(trigger);

                // Sixth header.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(header);

                tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThStateCol = header;
                stateOrderByTrigger = trigger;
            }
            {
                MVCViewGridHeaderColumn header;

                // Detail column. It is built with a null key and empty text, and its width is
                // fixed at 1%.
                header = new MVCViewGridHeaderColumn(null);
                // Detail cells are per-row links to the BuyerCatalogSummary Index action; the
                // header only reserves the narrow column for them.
                header.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                header.Text = new StringValueWrapper("");
                                    
                // Not sortable, so there is no button and no trigger.
                header.DisplayOrderBy = false;
                header.Width = new System.Web.UI.WebControls.Unit("1%");
                                    
                // Seventh and last header, so HeaderColumns ends with seven entries in the order
                // they were added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(header);
            }
        
            {

                // The sort value is the column key followed by the output of SwapSortOrder for the
                // current OrderParam. The click therefore asks for the direction SwapSortOrder
                // returns, not for the current order again. This block reads OrderParam.Value
                // directly, so SearchCriteria.Value and OrderParam must not be null when the grid
                // is first built.
                catalogReferenceOrderByTrigger.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "CatalogReference" + SwapSortOrder<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value) } });
                        
                // The CSS class shows the direction the next click will apply. If the list is
                // currently sorted by this column descending, the button is styled ascending, and
                // the reverse. Every other order, including sorting by another column, gives the
                // neutral "OrderByButton".
                if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract.CatalogReferenceDESC)
                {
                    // Example: with OrderParam set to CatalogReferenceDESC, this branch runs and
                    // the button is styled OrderByButtonASC. The sort value sent is
                    // "CatalogReference" followed by whatever SwapSortOrder returned for
                    // CatalogReferenceDESC.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThCatalogReferenceCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // Reached for every other order. TitleColASC, for example, fails this test as
                    // well and falls through to the neutral class.
                    if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract.CatalogReferenceASC)
                    {
                        tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThCatalogReferenceCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThCatalogReferenceCol.OrderByButton.CssClass = "OrderByButton";
                    }
                }

                // Each of the four sort values passes the same current OrderParam to
                // SwapSortOrder, whichever column it belongs to. The suffix is therefore identical
                // on all four buttons, and only the prefix differs.
                titleOrderByTrigger.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "CatalogTitle" + SwapSortOrder<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value) } });
                        
                // The title column compares against the TitleCol* enum members, while its sort key
                // above starts with "CatalogTitle".
                if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract.TitleColDESC)
                {
                    // Example: with OrderParam set to TitleColDESC, this header gets
                    // OrderByButtonASC.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTitleCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract.TitleColASC)
                    {
                        tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTitleCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThTitleCol.OrderByButton.CssClass = "OrderByButton";
                    }
                }

                // Type sort value: "CatalogType" followed by the shared SwapSortOrder suffix.
                catalogTypeOrderByTrigger.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "CatalogType" + SwapSortOrder<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value) } });
                        
                // Same inverted styling rule as for the reference column, using the
                // CatalogTypeCol* members.
                if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract.CatalogTypeColDESC)
                {
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThCatalogTypeCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract.CatalogTypeColASC)
                    {
                        tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThCatalogTypeCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThCatalogTypeCol.OrderByButton.CssClass = "OrderByButton";
                    }
                }

                // The state sort value uses the "BaseState" prefix, not the "StateCol" columnId
                // literal. Both reach the action, as separate arguments.
                stateOrderByTrigger.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "BaseState" + SwapSortOrder<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value) } });
                        
                // Same inverted styling rule, using the BaseState* members, which match the
                // "BaseState" sort key above.
                if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract.BaseStateDESC)
                {
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThStateCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    if (Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract.BaseStateASC)
                    {
                        tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThStateCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListThStateCol.OrderByButton.CssClass = "OrderByButton";
                    }
                }
            }

            // CreateResultListRow builds one row for each result node.
            MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode>(CreateResultListRow);
            
            // The rows creator is given the Model.MatchingResult node object as it is at this
            // point. It is not given a delegate, unlike ValueNode above.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModel>(Model.MatchingResult, rowCreator);

            // Only an enabled, non-null result node gets a node identifier. Its name repeats the
            // grid's Id string, so the two strings must be changed together.
            if (!ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
            {
                // The identifier wraps the result node itself, the same object the rows creator
                // was given above.
                var identifier = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                // The name is the grid's Id string. The per-row spans name their value nodes the
                // same way, with a row-index suffix added.
                identifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // Assigned on the node, so the node carries the grid's identifier from here on. A
                // disabled node keeps whatever NodeId it already had.
                Model.MatchingResult.NodeId = identifier;
            }
        }
    }
}
}
