/*
 * Builds, once per controller instance, the server-side description of the acquisitions-and-needs
 * results grid: a visibility rule, an optional numbered paginator, thirteen header columns and a
 * row factory that turns each result item into a row of cells. The grid's, the rows' and several
 * columns' visibility are delegates that read Model each time they are evaluated, so they follow
 * the current search type. The paginator's counts are read only once, when the grid is built. Two
 * header buttons send sort requests by Ajax to GridAcquisitionsNeedsOrderBy, and the paginator
 * posts to GridAcquisitionsNeedsGoToPage, both on the SupplierAnnualPurchasingPlanManagement
 * controller in AREA_NAME. Cell content comes from per-column Initialize…Element helpers that each
 * receive the cell, the item and its row index.
 */
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.ViewPages;
using AlneDex.DataSheetManager.MvcLib;
using AlneDex.DataSheetManager.MvcLib.CrossSubjectAreas;
using AlneDex.DataSheetManager.MvcLib.DataSheets.ViewElements;
using AlneDex.DataSheetManager.MvcLib.Models.CrossSubjectAreas;
using AlneDex.Mvc.Community.App.Controllers;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.CrossSubjectAreas;
using AlneDex.Mvc.Community.ViewElements;
using AlneDex.ProcurementProcedureDocuments.MvcLib.DataSheets;
using AlneDex.ProcurementProcedureDocuments.MvcLib.DataSheets.CrossSubjectAreas;
using AlneDex.ProcurementProcedureDocuments.MvcLib.ViewElements;
using AlneDex.Services.Community.CrossSubjectAreas;
using System;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Web.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Web.ViewElements.Converters;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Collections.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.State.StorageProviders;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Files;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Web.ViewElements;
using Fenlalio.ReferenceData.Mvc.CrossSubjectAreas;
using Fenlalio.ReferenceData.Mvc.Resources;
using Fenlalio.ReferenceData.Services.Contracts.CrossSubjectAreas;
using Fenlalio.Translator.Resources;
using Fenlalio.BI.MvcLib;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.App.Models;
using AlneDex.DataSheetManager.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Files;
using AlneDex.DataSheetManager.MvcLib.Resources;
using Fenlalio.BI.MvcLib.Resources;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// Model is typed by the generic argument of the base controller. AREA_NAME, the
    /// _grdGridAcquisitionsNeeds field, the parent div element and the Initialize…Element helpers
    /// called below are used here but declared outside this method.
    /// </summary>
    public abstract class SupplierAnnualPurchasingPlanManagementControllerGenerated : BusinessLineControllerBase<SupplierAnnualPurchasingPlanManagementModel>
    {
        #region GridAcquisitionsNeeds

        /// <summary>
        /// Initializes the elements of the GridAcquisitionsNeeds grid for display
        /// </summary>
        public virtual void InitializeGridAcquisitionsNeedsElement()
        {
            // The grid is built lazily, and only while the field is still null, so repeated calls
            // on the same controller return without doing anything. Anything read directly from
            // Model below, rather than through a delegate, keeps the value it had on the first
            // call.
            if (_grdGridAcquisitionsNeeds == null)
            {
                // One wrapper instance is shared as both the help text and the title of the grid,
                // so both take the same empty resource text.
                StringValueWrapper commonEmpty = new StringValueWrapper(CommonViewResources.Empty);

                #region grdGridAcquisitionsNeeds
                // The string passed to the constructor is the grid's resource key, and Id is the
                // element id that the row identifiers and the node name further down repeat.
                // ValueNode is a lambda, so the grid reads the results node from Model when it
                // needs it rather than holding the node captured here.
                _grdGridAcquisitionsNeeds = new MVCViewGrid("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.grdGridAcquisitionsNeeds")
                {
                    Controller = this,
                    Id = "grdGridAcquisitionsNeeds",
                    ValueNode = (() => Model.ResultsAcquisitionsNeeds),
                    IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(
                                                    delegate()
                                                    {
                                                        // The grid shows only when both the search type and
                                                        // the year have a value and the search type is one
                                                        // of the two monitor options. For example, a
                                                        // Marketplace search with a year chosen gives true.
                                                        // The same search with no year, or any other search
                                                        // type, gives false. The && chain stops at the first
                                                        // false test, so .Value is never read on an empty
                                                        // nullable.
                                                        return Model.SelectedSearchFor != null && Model.SelectedSearchFor.HasValue && Model.SelectedYear != null && Model.SelectedYear.HasValue && (Model.SelectedSearchFor.Value.Equals(AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.MonitorAnnualPurchasingPlanMarketplace) || Model.SelectedSearchFor.Value.Equals(AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.MonitorAnnualPurchasingPlanMPP));
                                                    }
                                                ),
                    ParentElement = _frmMainFormTblMainTableTrRowResultsTdCellResultsDivGridDiv, 
                    HelpText = commonEmpty, 
                    Title = commonEmpty,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };

                // A paginator is attached only when the result set already holds a value. Before
                // any search has run, the grid therefore has no paginator and its ActivePaginator
                // is left unset.
                if (Model.ResultsAcquisitionsNeeds.Value != null)
                {
                    // The child count and the has-more flag are passed as plain arguments, so they
                    // are read at this moment. Because of the lazy build above, a later change to
                    // the results will not reach this paginator unless the grid is built again.
                    // Page changes post back to the GridAcquisitionsNeedsGoToPage action.
                    MVCViewNumberedPaginatorGrid grdGridAcquisitionsNeedsPaginator = new MVCViewNumberedPaginatorGrid(Model.ResultsAcquisitionsNeeds.Value.ChildNodesCount, Model.ResultsAcquisitionsNeeds.Value.HasMoreChildNodes, _grdGridAcquisitionsNeeds)
                    {
                        PostBackTrigger = new MVCViewElementPostBackTrigger()
                        {
                            AreaName = AREA_NAME,
                            ActionName = "GridAcquisitionsNeedsGoToPage",
                            ControllerName = "SupplierAnnualPurchasingPlanManagement"
                        }
                    };

                    // The paginator is added to the grid's paginator collection and also made the
                    // active one. The two steps go together, so that the paginator being used is
                    // one the grid itself holds.
                    _grdGridAcquisitionsNeeds.Paginators.Add(grdGridAcquisitionsNeedsPaginator);
                    _grdGridAcquisitionsNeeds.ActivePaginator = grdGridAcquisitionsNeedsPaginator;
                }

                #region grdGridAcquisitionsNeeds columns
                // The icon header has no resource key and an empty caption. Like every header here
                // it has sorting turned off unless DisplayOrderBy is set. It lines up with the
                // icon cell that each row creates first.
                MVCViewGridHeaderColumn thGridAcquisitionsNeedsColumnIcon = new MVCViewGridHeaderColumn() { Id = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnIcon", Text = new StringValueWrapper(System.String.Empty), DisplayOrderBy = false }; 
                _grdGridAcquisitionsNeeds.HeaderColumns.Add(thGridAcquisitionsNeedsColumnIcon); 

                // Headers with a resource key pair a key ending in "@" with a default English
                // caption. The Id of each header is what the matching row cell gives as its
                // HeaderId below, so renaming one means renaming the other.
                MVCViewGridHeaderColumn thGridAcquisitionsNeedsColumnEntity = new MVCViewGridHeaderColumn("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdGridAcquisitionsNeedsColumnEntity@") { Id = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnEntity", Text = new StringValueWrapper("Entity"), DisplayOrderBy = false }; 
                _grdGridAcquisitionsNeeds.HeaderColumns.Add(thGridAcquisitionsNeedsColumnEntity); 

                MVCViewGridHeaderColumn thGridAcquisitionsNeedsColumnYear = new MVCViewGridHeaderColumn("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdGridAcquisitionsNeedsColumnYear@") { Id = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnYear", Text = new StringValueWrapper("Year"), DisplayOrderBy = false };
                // Right alignment of the year header matches the same style added to each year
                // cell in the row creator, which keeps the caption over its figures.
                thGridAcquisitionsNeedsColumnYear.Attributes.Add("style", "text-align:right;");
                _grdGridAcquisitionsNeeds.HeaderColumns.Add(thGridAcquisitionsNeedsColumnYear); 

                // Shown only for Marketplace searches, while the next header is shown only for MPP
                // searches. When the grid is visible, exactly one of the two category columns
                // appears. Unlike the grid's own rule, this delegate reads SelectedSearchFor.Value
                // directly.
                MVCViewGridHeaderColumn thGridAcquisitionsColumnCategory = new MVCViewGridHeaderColumn("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdGridAcquisitionsColumnCategory@") { Id = "grdGridAcquisitionsNeeds_thGridAcquisitionsColumnCategory", Text = new StringValueWrapper("UNSPSC Code"), IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedSearchFor.Value.Equals(AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.MonitorAnnualPurchasingPlanMarketplace)), DisplayOrderBy = false }; 
                _grdGridAcquisitionsNeeds.HeaderColumns.Add(thGridAcquisitionsColumnCategory); 

                // This header is the MPP counterpart of the category header above. In MPP mode the
                // grid shows 7 of its 13 columns: icon, entity, year, possible category,
                // description, contact and detail. The six Marketplace-only columns stay hidden.
                MVCViewGridHeaderColumn thGridNeedsColumnCategory = new MVCViewGridHeaderColumn("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdGridNeedsColumnCategory@") { Id = "grdGridAcquisitionsNeeds_thGridNeedsColumnCategory", Text = new StringValueWrapper("Possible UNSPSC Code"), IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedSearchFor.Value.Equals(AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.MonitorAnnualPurchasingPlanMPP)), DisplayOrderBy = false }; 
                _grdGridAcquisitionsNeeds.HeaderColumns.Add(thGridNeedsColumnCategory); 

                MVCViewGridHeaderColumn thGridAcquisitionsNeedsColumnDescription = new MVCViewGridHeaderColumn("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdGridAcquisitionsNeedsColumnDescription@") { Id = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnDescription", Text = new StringValueWrapper("Description"), DisplayOrderBy = false }; 
                _grdGridAcquisitionsNeeds.HeaderColumns.Add(thGridAcquisitionsNeedsColumnDescription); 

                // The begin date column is one of only two sortable headers, the other being Type.
                // Both are Marketplace-only, so in MPP mode no sort button is visible. A
                // Marketplace search shows 12 columns, since only the possible-category header is
                // hidden.
                MVCViewGridHeaderColumn thGridAcquisitionsNeedsColumnBeginDate = new MVCViewGridHeaderColumn("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdGridAcquisitionsNeedsColumnBeginDate@") { Id = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnBeginDate", Text = new StringValueWrapper("Estimated begin date"), IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedSearchFor.Value.Equals(AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.MonitorAnnualPurchasingPlanMarketplace)), DisplayOrderBy = true };
                // The button starts with the neutral "OrderByButton" class. That class stays in
                // place when no sort order is stored, or when the stored value is neither "ASC"
                // nor "DESC".
                thGridAcquisitionsNeedsColumnBeginDate.OrderByButton = new MVCViewButton { CssClass = "OrderByButton" };
                // The model keeps a single sort direction for the whole grid. The Type header
                // below applies the same test, so with "DESC" stored both buttons get
                // OrderByButtonDESC, whichever column was actually sorted.
                if (Model.GridAcquisitionsNeedsSortOrder != null && Model.GridAcquisitionsNeedsSortOrder.HasValue)
                {
                    if (Model.GridAcquisitionsNeedsSortOrder.Value.Equals("ASC"))
                        thGridAcquisitionsNeedsColumnBeginDate.OrderByButton.CssClass = "OrderByButtonASC";
                    else if (Model.GridAcquisitionsNeedsSortOrder.Value.Equals("DESC"))
                        thGridAcquisitionsNeedsColumnBeginDate.OrderByButton.CssClass = "OrderByButtonDESC";
                };
                // The button is tied to this controller, as the grid and rows are, and given a
                // non-breaking space as text so that it has visible content while its look comes
                // from the CSS class.
                thGridAcquisitionsNeedsColumnBeginDate.OrderByButton.Controller = this;
                thGridAcquisitionsNeedsColumnBeginDate.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Clicking the button calls the GridAcquisitionsNeedsOrderBy action by Ajax rather
                // than through a full postback. This is unlike the paginator, which uses a
                // postback trigger.
                MVCViewElementCallActionTrigger gridAcquisitionsNeedsColumnBeginDate = new MVCViewElementCallActionTrigger();
                gridAcquisitionsNeedsColumnBeginDate.AreaName = AREA_NAME;
                gridAcquisitionsNeedsColumnBeginDate.ControllerName = "SupplierAnnualPurchasingPlanManagement";
                gridAcquisitionsNeedsColumnBeginDate.ActionName = "GridAcquisitionsNeedsOrderBy";
                gridAcquisitionsNeedsColumnBeginDate.UseAjax = true;

                // The only argument is columnId, a literal naming the column without the grid or
                // "th" prefixes used in the element ids. The order-by action can tell the two
                // sortable columns apart only by this literal, so it must stay in step with
                // whatever that action compares it against.
                gridAcquisitionsNeedsColumnBeginDate.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
                { 
                    new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "GridAcquisitionsNeedsColumnBeginDate" } }
                });

                // The trigger runs only after it is added to the button's OnClick list, and the
                // header is added to the grid only once its button is complete.
                thGridAcquisitionsNeedsColumnBeginDate.OrderByButton.OnClick.Add(gridAcquisitionsNeedsColumnBeginDate);
                _grdGridAcquisitionsNeeds.HeaderColumns.Add(thGridAcquisitionsNeedsColumnBeginDate);

                MVCViewGridHeaderColumn thGridAcquisitionsNeedsColumnDuration = new MVCViewGridHeaderColumn("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdGridAcquisitionsNeedsColumnDuration@") { Id = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnDuration", Text = new StringValueWrapper("Estimated duration"), IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedSearchFor.Value.Equals(AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.MonitorAnnualPurchasingPlanMarketplace)), DisplayOrderBy = false }; 
                _grdGridAcquisitionsNeeds.HeaderColumns.Add(thGridAcquisitionsNeedsColumnDuration); 

                // The Type header repeats the begin date pattern: it is Marketplace-only,
                // sortable, shares the single stored sort direction and sends the literal
                // "GridAcquisitionsNeedsColumnType" as its columnId.
                MVCViewGridHeaderColumn thGridAcquisitionsNeedsColumnType = new MVCViewGridHeaderColumn("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdGridAcquisitionsNeedsColumnType@") { Id = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnType", Text = new StringValueWrapper("Type"), IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedSearchFor.Value.Equals(AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.MonitorAnnualPurchasingPlanMarketplace)), DisplayOrderBy = true };
                thGridAcquisitionsNeedsColumnType.OrderByButton = new MVCViewButton { CssClass = "OrderByButton" };
                if (Model.GridAcquisitionsNeedsSortOrder != null && Model.GridAcquisitionsNeedsSortOrder.HasValue)
                {
                    if (Model.GridAcquisitionsNeedsSortOrder.Value.Equals("ASC"))
                        thGridAcquisitionsNeedsColumnType.OrderByButton.CssClass = "OrderByButtonASC";
                    else if (Model.GridAcquisitionsNeedsSortOrder.Value.Equals("DESC"))
                        thGridAcquisitionsNeedsColumnType.OrderByButton.CssClass = "OrderByButtonDESC";
                };
                thGridAcquisitionsNeedsColumnType.OrderByButton.Controller = this;
                thGridAcquisitionsNeedsColumnType.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // This is a separate trigger instance for the Type button, so each button carries
                // its own columnId argument.
                MVCViewElementCallActionTrigger gridAcquisitionsNeedsColumnType = new MVCViewElementCallActionTrigger();
                gridAcquisitionsNeedsColumnType.AreaName = AREA_NAME;
                gridAcquisitionsNeedsColumnType.ControllerName = "SupplierAnnualPurchasingPlanManagement";
                gridAcquisitionsNeedsColumnType.ActionName = "GridAcquisitionsNeedsOrderBy";
                gridAcquisitionsNeedsColumnType.UseAjax = true;

                gridAcquisitionsNeedsColumnType.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
                { 
                    new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "GridAcquisitionsNeedsColumnType" } }
                });

                thGridAcquisitionsNeedsColumnType.OrderByButton.OnClick.Add(gridAcquisitionsNeedsColumnType);
                _grdGridAcquisitionsNeeds.HeaderColumns.Add(thGridAcquisitionsNeedsColumnType);

                // The total value header is Marketplace-only and right-aligned to match the total
                // value cells, which also get text-align:right in the row creator.
                MVCViewGridHeaderColumn thGridAcquisitionsNeedsColumnTotalValue = new MVCViewGridHeaderColumn("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdGridAcquisitionsNeedsColumnTotalValue@") { Id = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnTotalValue", Text = new StringValueWrapper("Total value"), IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedSearchFor.Value.Equals(AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.MonitorAnnualPurchasingPlanMarketplace)), DisplayOrderBy = false };
                thGridAcquisitionsNeedsColumnTotalValue.Attributes.Add("style", "text-align:right;");
                _grdGridAcquisitionsNeeds.HeaderColumns.Add(thGridAcquisitionsNeedsColumnTotalValue); 

                MVCViewGridHeaderColumn thGridAcquisitionsNeedsColumnLocation = new MVCViewGridHeaderColumn("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdGridAcquisitionsNeedsColumnLocation@") { Id = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnLocation", Text = new StringValueWrapper("Location"), IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedSearchFor.Value.Equals(AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.MonitorAnnualPurchasingPlanMarketplace)), DisplayOrderBy = false }; 
                _grdGridAcquisitionsNeeds.HeaderColumns.Add(thGridAcquisitionsNeedsColumnLocation); 

                // The contact header has no visibility delegate, so it shows in both search modes
                // whenever the grid does. Its cell stacks name, phone and email.
                MVCViewGridHeaderColumn thGridAcquisitionsNeedsColumnContact = new MVCViewGridHeaderColumn("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdGridAcquisitionsNeedsColumnContact@") { Id = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnContact", Text = new StringValueWrapper("Contact info"), DisplayOrderBy = false }; 
                _grdGridAcquisitionsNeeds.HeaderColumns.Add(thGridAcquisitionsNeedsColumnContact); 

                // The detail header has an empty caption and no resource key. It sits over the
                // per-row link cell, which is the last column.
                MVCViewGridHeaderColumn thGridAcquisitionsNeedsColumnDetail = new MVCViewGridHeaderColumn() { Id = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnDetail", Text = new StringValueWrapper(System.String.Empty), DisplayOrderBy = false }; 
                _grdGridAcquisitionsNeeds.HeaderColumns.Add(thGridAcquisitionsNeedsColumnDetail); 
                #endregion
                // The lambda builds one row from a result item and its index. It is only defined
                // here and runs whenever the row creator assigned below calls it. The cells are
                // added in the same order as the headers, so positions and HeaderId links agree.
                MVCViewGridRowCreator<SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode> gridAcquisitionsNeedsRowCreator = new MVCViewGridRowCreator<SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode>((int rowIdxGridAcquisitionsNeeds, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item) =>
                {
                    // The row gets its grid and index so that cell ids and helper calls can tell
                    // rows apart. It also gets this controller, which the grid and its buttons use
                    // too.
                    MVCViewGridRow row = new MVCViewGridRow(_grdGridAcquisitionsNeeds, rowIdxGridAcquisitionsNeeds) { Controller = this };
                    // The row uses the grid's own visibility wrapper instance, so every row
                    // follows the same search-type and year rule as the grid itself.
                    row.IsVisible = _grdGridAcquisitionsNeeds.IsVisible;

                    #region grdGridAcquisitionsNeeds columns
                    // Each cell Id is the header Id with "grdGridAcquisitionsNeeds_" replaced by
                    // "grdGridAcquisitionsNeedstd_", and HeaderId is the header Id unchanged. A
                    // new column needs both a header and a cell, following this pattern.
                    MVCViewGridColumn grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnIcon = new MVCViewGridColumn(row) { Id="grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnIcon", HeaderId = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnIcon" };
                    row.Columns.Add(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnIcon);

                    // Each helper receives the cell it will live in, the item and the row index,
                    // and returns the element. That element is then appended to the cell, and the
                    // collection keeps elements in the order they are added.
                    MVCViewImage GridAcquisitionsNeedsColumnIconImgInfoElement = InitializeGridAcquisitionsNeedsColumnIconImgInfoElement(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnIcon, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnIcon.Elements.Add(GridAcquisitionsNeedsColumnIconImgInfoElement);

                    MVCViewGridColumn grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnEntity = new MVCViewGridColumn(row) { Id="grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnEntity", HeaderId = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnEntity" };
                    row.Columns.Add(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnEntity);

                    // The entity cell holds two spans built by separate helpers. Their order of
                    // addition decides which comes first inside the cell.
                    MVCViewSpan GridAcquisitionsNeedsEntitySpan1Element = InitializeGridAcquisitionsNeedsEntitySpan1Element(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnEntity, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnEntity.Elements.Add(GridAcquisitionsNeedsEntitySpan1Element);

                    MVCViewSpan GridAcquisitionsNeedsEntitySpan2Element = InitializeGridAcquisitionsNeedsEntitySpan2Element(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnEntity, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnEntity.Elements.Add(GridAcquisitionsNeedsEntitySpan2Element);

                    MVCViewGridColumn grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnYear = new MVCViewGridColumn(row) { Id="grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnYear", HeaderId = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnYear" };
                    // The right alignment is set on the cell before its spans are added, matching
                    // the year header's style.
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnYear.Attributes.Add("style", "text-align:right;");
                    row.Columns.Add(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnYear);

                    MVCViewSpan GridAcquisitionsNeedsYearSpan1Element = InitializeGridAcquisitionsNeedsYearSpan1Element(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnYear, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnYear.Elements.Add(GridAcquisitionsNeedsYearSpan1Element);

                    MVCViewSpan GridAcquisitionsNeedsYearSpan2Element = InitializeGridAcquisitionsNeedsYearSpan2Element(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnYear, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnYear.Elements.Add(GridAcquisitionsNeedsYearSpan2Element);

                    // The cell repeats its header's visibility condition, so header and cells show
                    // or hide together. Changing one condition without the other would give rows a
                    // different number of visible cells than the header row.
                    MVCViewGridColumn grdGridAcquisitionsNeedstd_thGridAcquisitionsColumnCategory = new MVCViewGridColumn(row) { Id="grdGridAcquisitionsNeedstd_thGridAcquisitionsColumnCategory", HeaderId = "grdGridAcquisitionsNeeds_thGridAcquisitionsColumnCategory", IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedSearchFor.Value.Equals(AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.MonitorAnnualPurchasingPlanMarketplace)) };
                    row.Columns.Add(grdGridAcquisitionsNeedstd_thGridAcquisitionsColumnCategory);

                    // The Marketplace category cell holds a text box followed by a span, rather
                    // than two spans like most cells.
                    MVCViewTextBox GridAcquisitionsCategoryText1Element = InitializeGridAcquisitionsCategoryText1Element(grdGridAcquisitionsNeedstd_thGridAcquisitionsColumnCategory, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsColumnCategory.Elements.Add(GridAcquisitionsCategoryText1Element);

                    MVCViewSpan GridAcquisitionsCategorySpan2Element = InitializeGridAcquisitionsCategorySpan2Element(grdGridAcquisitionsNeedstd_thGridAcquisitionsColumnCategory, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsColumnCategory.Elements.Add(GridAcquisitionsCategorySpan2Element);

                    // The MPP-only category cell mirrors its header's condition and, like the
                    // Marketplace category cell, holds a text box and a span.
                    MVCViewGridColumn grdGridAcquisitionsNeedstd_thGridNeedsColumnCategory = new MVCViewGridColumn(row) { Id="grdGridAcquisitionsNeedstd_thGridNeedsColumnCategory", HeaderId = "grdGridAcquisitionsNeeds_thGridNeedsColumnCategory", IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedSearchFor.Value.Equals(AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.MonitorAnnualPurchasingPlanMPP)) };
                    row.Columns.Add(grdGridAcquisitionsNeedstd_thGridNeedsColumnCategory);

                    MVCViewTextBox GridNeedsCategoryText1Element = InitializeGridNeedsCategoryText1Element(grdGridAcquisitionsNeedstd_thGridNeedsColumnCategory, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridNeedsColumnCategory.Elements.Add(GridNeedsCategoryText1Element);

                    MVCViewSpan GridNeedsCategorySpan2Element = InitializeGridNeedsCategorySpan2Element(grdGridAcquisitionsNeedstd_thGridNeedsColumnCategory, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridNeedsColumnCategory.Elements.Add(GridNeedsCategorySpan2Element);

                    // The description cell has no visibility condition, matching its header, and
                    // holds two spans.
                    MVCViewGridColumn grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnDescription = new MVCViewGridColumn(row) { Id="grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnDescription", HeaderId = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnDescription" };
                    row.Columns.Add(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnDescription);

                    MVCViewSpan GridAcquisitionsNeedsDescriptionSpan1Element = InitializeGridAcquisitionsNeedsDescriptionSpan1Element(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnDescription, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnDescription.Elements.Add(GridAcquisitionsNeedsDescriptionSpan1Element);

                    MVCViewSpan GridAcquisitionsNeedsDescriptionSpan2Element = InitializeGridAcquisitionsNeedsDescriptionSpan2Element(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnDescription, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnDescription.Elements.Add(GridAcquisitionsNeedsDescriptionSpan2Element);

                    // The begin date cell is Marketplace-only, like its sortable header, and holds
                    // two spans from separate helpers.
                    MVCViewGridColumn grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnBeginDate = new MVCViewGridColumn(row) { Id="grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnBeginDate", HeaderId = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnBeginDate", IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedSearchFor.Value.Equals(AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.MonitorAnnualPurchasingPlanMarketplace)) };
                    row.Columns.Add(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnBeginDate);

                    MVCViewSpan GridAcquisitionsNeedsBeginDateSpan1Element = InitializeGridAcquisitionsNeedsBeginDateSpan1Element(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnBeginDate, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnBeginDate.Elements.Add(GridAcquisitionsNeedsBeginDateSpan1Element);

                    MVCViewSpan GridAcquisitionsNeedsBeginDateSpan2Element = InitializeGridAcquisitionsNeedsBeginDateSpan2Element(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnBeginDate, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnBeginDate.Elements.Add(GridAcquisitionsNeedsBeginDateSpan2Element);

                    // The duration cell is Marketplace-only and is filled with four spans, added
                    // in the order their helpers are called.
                    MVCViewGridColumn grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnDuration = new MVCViewGridColumn(row) { Id="grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnDuration", HeaderId = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnDuration", IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedSearchFor.Value.Equals(AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.MonitorAnnualPurchasingPlanMarketplace)) };
                    row.Columns.Add(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnDuration);

                    MVCViewSpan GridAcquisitionsNeedsDurationSpan1Element = InitializeGridAcquisitionsNeedsDurationSpan1Element(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnDuration, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnDuration.Elements.Add(GridAcquisitionsNeedsDurationSpan1Element);

                    MVCViewSpan GridAcquisitionsNeedsDurationSpan2Element = InitializeGridAcquisitionsNeedsDurationSpan2Element(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnDuration, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnDuration.Elements.Add(GridAcquisitionsNeedsDurationSpan2Element);

                    MVCViewSpan GridAcquisitionsNeedsDurationSpan3Element = InitializeGridAcquisitionsNeedsDurationSpan3Element(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnDuration, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnDuration.Elements.Add(GridAcquisitionsNeedsDurationSpan3Element);

                    MVCViewSpan GridAcquisitionsNeedsDurationSpan4Element = InitializeGridAcquisitionsNeedsDurationSpan4Element(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnDuration, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnDuration.Elements.Add(GridAcquisitionsNeedsDurationSpan4Element);

                    // The type cell is Marketplace-only and has a single span, unlike the other
                    // text cells, which use two or more.
                    MVCViewGridColumn grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnType = new MVCViewGridColumn(row) { Id="grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnType", HeaderId = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnType", IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedSearchFor.Value.Equals(AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.MonitorAnnualPurchasingPlanMarketplace)) };
                    row.Columns.Add(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnType);

                    MVCViewSpan GridAcquisitionsNeedsTypeSpanElement = InitializeGridAcquisitionsNeedsTypeSpanElement(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnType, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnType.Elements.Add(GridAcquisitionsNeedsTypeSpanElement);

                    // The total value cell is Marketplace-only and right-aligned. Its content is a
                    // nested table element returned by its helper rather than spans.
                    MVCViewGridColumn grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnTotalValue = new MVCViewGridColumn(row) { Id="grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnTotalValue", HeaderId = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnTotalValue", IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedSearchFor.Value.Equals(AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.MonitorAnnualPurchasingPlanMarketplace)) };
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnTotalValue.Attributes.Add("style", "text-align:right;");
                    row.Columns.Add(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnTotalValue);

                    MVCViewTable GridAcquisitionsNeedsColumnTotalValueTotalValueTableElement = InitializeGridAcquisitionsNeedsColumnTotalValueTotalValueTableElement(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnTotalValue, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnTotalValue.Elements.Add(GridAcquisitionsNeedsColumnTotalValueTotalValueTableElement);

                    // The location cell is Marketplace-only and holds two spans.
                    MVCViewGridColumn grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnLocation = new MVCViewGridColumn(row) { Id="grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnLocation", HeaderId = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnLocation", IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedSearchFor.Value.Equals(AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.MonitorAnnualPurchasingPlanMarketplace)) };
                    row.Columns.Add(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnLocation);

                    MVCViewSpan GridAcquisitionsNeedsLocationSpan1Element = InitializeGridAcquisitionsNeedsLocationSpan1Element(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnLocation, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnLocation.Elements.Add(GridAcquisitionsNeedsLocationSpan1Element);

                    MVCViewSpan GridAcquisitionsNeedsLocationSpan2Element = InitializeGridAcquisitionsNeedsLocationSpan2Element(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnLocation, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnLocation.Elements.Add(GridAcquisitionsNeedsLocationSpan2Element);

                    // The contact cell is shown in both modes. It stacks name, line break, phone,
                    // line break and email, then a further span. Reordering these calls reorders
                    // that stack.
                    MVCViewGridColumn grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnContact = new MVCViewGridColumn(row) { Id="grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnContact", HeaderId = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnContact" };
                    row.Columns.Add(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnContact);

                    MVCViewSpan GridAcquisitionsNeedsContactNameSpanElement = InitializeGridAcquisitionsNeedsContactNameSpanElement(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnContact, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnContact.Elements.Add(GridAcquisitionsNeedsContactNameSpanElement);

                    MVCViewBreakline GridAcquisitionsNeedsColumnContactbrkgridacq1Element = InitializeGridAcquisitionsNeedsColumnContactbrkgridacq1Element(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnContact, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnContact.Elements.Add(GridAcquisitionsNeedsColumnContactbrkgridacq1Element);

                    MVCViewSpan GridAcquisitionsNeedsContactPhoneSpanElement = InitializeGridAcquisitionsNeedsContactPhoneSpanElement(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnContact, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnContact.Elements.Add(GridAcquisitionsNeedsContactPhoneSpanElement);

                    MVCViewBreakline GridAcquisitionsNeedsColumnContactbrkgridacq2Element = InitializeGridAcquisitionsNeedsColumnContactbrkgridacq2Element(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnContact, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnContact.Elements.Add(GridAcquisitionsNeedsColumnContactbrkgridacq2Element);

                    MVCViewSpan GridAcquisitionsNeedsContactEmailSpanElement = InitializeGridAcquisitionsNeedsContactEmailSpanElement(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnContact, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnContact.Elements.Add(GridAcquisitionsNeedsContactEmailSpanElement);

                    MVCViewSpan GridAcquisitionsNeedsContactSpan2Element = InitializeGridAcquisitionsNeedsContactSpan2Element(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnContact, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnContact.Elements.Add(GridAcquisitionsNeedsContactSpan2Element);

                    // The last cell holds the per-row detail link under the empty detail header.
                    MVCViewGridColumn grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnDetail = new MVCViewGridColumn(row) { Id="grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnDetail", HeaderId = "grdGridAcquisitionsNeeds_thGridAcquisitionsNeedsColumnDetail" };
                    row.Columns.Add(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnDetail);

                    MVCViewLink GridAcquisitionsNeedsDetailLinkElement = InitializeGridAcquisitionsNeedsDetailLinkElement(grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnDetail, item, rowIdxGridAcquisitionsNeeds);
                    grdGridAcquisitionsNeedstd_thGridAcquisitionsNeedsColumnDetail.Elements.Add(GridAcquisitionsNeedsDetailLinkElement);

                    #endregion
                    // The finished row is handed back to the row creator, which decides when and
                    // how often this lambda is called.
                    return row;
                });
                // The row creator pairs the results node taken from Model now with the per-item
                // lambda. Its two type arguments name the item node type and the result set model
                // type that the node holds.
                _grdGridAcquisitionsNeeds.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode, SupplierAnnualPurchasingPlanNASearchQueryResultSetModel>(Model.ResultsAcquisitionsNeeds, gridAcquisitionsNeedsRowCreator);
                // A node identifier is attached only when the results node exists and is enabled.
                // When the results are disabled, the node keeps whatever NodeId it already had.
                if (Model.ResultsAcquisitionsNeeds != null && Model.ResultsAcquisitionsNeeds.IsEnabled)
                {
                    // The identifier wraps the results node and is named after the grid id,
                    // "grdGridAcquisitionsNeeds". It is then stored back on the same node, so the
                    // node carries the name of the grid that shows it.
                    MVCViewElementNodeIdentifier grdGridAcquisitionsNeedsIdentifier = new MVCViewElementNodeIdentifier(Model.ResultsAcquisitionsNeeds);
                    grdGridAcquisitionsNeedsIdentifier.Name = "grdGridAcquisitionsNeeds";
                    Model.ResultsAcquisitionsNeeds.NodeId = grdGridAcquisitionsNeedsIdentifier;
                };

                #endregion grdGridAcquisitionsNeeds
            }
        }
        #endregion
    }
}
