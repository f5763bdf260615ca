/*
 * Builds the acquisitions grid for the annual purchasing plan edit controller the first time it is
 * asked for, and registers it as a view element. Its rows come from
 * Model.AcquisitionsSearchResult. The 23 header columns are declared first. A row creator then
 * turns each result item into a row whose cells are filled by Initialize…Element methods, each
 * given the cell, the item and the row index. A numbered paginator that posts back to
 * TempAcqGridGoToPage is attached when the result has a value. Five columns carry visibility
 * conditions, each written once for the header and once again for the cell.
 */
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Community.App.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.View;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Views;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated 
{
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {
            /// <summary>
            /// Builds the acquisitions grid once per controller instance: the header columns, a
            /// per-row cell factory and an optional numbered paginator. The grid is then registered
            /// as a view element. It is virtual so a derived controller can replace the whole
            /// layout.
            /// </summary>
            public virtual void InitializeTempAcqGridElement()
            {
                // Lazy guard. A second call leaves the existing grid and its registration
                // untouched, so changes made here only take effect on a fresh controller instance.
                if (_grdTempAcqGrid == null)
                {
                    // One shared empty wrapper serves as both HelpText and Title, so the grid
                    // renders with no caption and no help text.
                    IValueWrapper<string> emptyString = new StringValueWrapper(""); 
                    // The Id given below supplies the prefix used by every HeaderId and the node
                    // name later on. ValueNode is a lambda, so the result node is read from
                    // base.Model each time the grid invokes it, not captured at this point.
                    // ParentElement takes whatever _tblAcqGridTrrow1Tdcell1 holds at this call,
                    // null included. That parent cell field therefore has to be initialized before
                    // this method runs.
                    _grdTempAcqGrid = new MVCViewGrid(@"BusinessLine.App.AnnualPurchasingPlanEdit.grdTempAcqGrid")
                    { 
                        Controller = this,
                        Id = "grdTempAcqGrid",
                        ValueNode = () => base.Model.AcquisitionsSearchResult, 
                        ParentElement = _tblAcqGridTrrow1Tdcell1,
                        HelpText = emptyString,
        Title = emptyString,
        TableCssClass = "FenlalioGrid",
        IsSelectable = false,
                    };
                    // A paginator is attached only when a result set is present. With no result
                    // value, the grid has no Paginators entry and ActivePaginator stays unset.
                    if (base.Model.AcquisitionsSearchResult.Value != null)
                    {
                        // Page links come from the node's ChildNodesCount and HasMoreChildNodes,
                        // so the paginator reflects the result set's own count and whether more
                        // rows exist beyond it.
                        MVCViewNumberedPaginatorGrid grdTempAcqGridPaginator = new MVCViewNumberedPaginatorGrid(base.Model.AcquisitionsSearchResult.Value.ChildNodesCount, base.Model.AcquisitionsSearchResult.Value.HasMoreChildNodes, this._grdTempAcqGrid);
                        // A new trigger is assigned before any of its properties are touched. The
                        // area, action and controller set below then land on this paginator's own
                        // trigger object.
                        grdTempAcqGridPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                        // AREA_NAME comes from the controller hierarchy and forms the area part of
                        // the page-change route.
                        grdTempAcqGridPaginator.PostBackTrigger.AreaName = AREA_NAME;
                        // nameof keeps the page-change action in step with a rename of
                        // TempAcqGridGoToPage. The controller name on the next line is a plain
                        // string and must be updated by hand if the controller is renamed.
                        grdTempAcqGridPaginator.PostBackTrigger.ActionName = nameof(TempAcqGridGoToPage);
                        // Together with AreaName and ActionName, this routes a page change to
                        // TempAcqGridGoToPage on the controller named AnnualPurchasingPlanEdit
                        // within AREA_NAME.
                        grdTempAcqGridPaginator.PostBackTrigger.ControllerName = "AnnualPurchasingPlanEdit";
                        // This is the only Add to Paginators in the method. Because of the null
                        // guard, it runs at most once per controller instance.
                        this._grdTempAcqGrid.Paginators.Add(grdTempAcqGridPaginator);
                        // ActivePaginator is set to the same instance just added, so the page
                        // counts and trigger configured above belong to the paginator the grid
                        // treats as active.
                        this._grdTempAcqGrid.ActivePaginator = grdTempAcqGridPaginator;
                    }


        // Header columns are added in display order, and each row below adds its cells in that
        // same order. Each cell's HeaderId must equal the Id of its header here, so adding,
        // removing or reordering a column means changing both places.
        MVCViewGridHeaderColumn thGridAcqCheckColumn = new MVCViewGridHeaderColumn(null)
                        {
                            Id = "grdTempAcqGrid_thGridAcqCheckColumn",
            Text = new StringValueWrapper(@""),
                            DisplayOrderBy = false
                        };
                        // The check column passes null where the text columns pass a key string,
                        // and its Text is empty, so its heading carries no text. The matching cell
                        // gets its content from InitializeGridAcqCheckBoxElement.
                        this._grdTempAcqGrid.HeaderColumns.Add(thGridAcqCheckColumn);

        // Hidden in the ViewAPP perspective and shown in every other one. The row cell repeats
        // this exact condition, so both must change together or header and cells will fall out of
        // line.
        MVCViewGridHeaderColumn thGridAcqSemaphoreColumn = new MVCViewGridHeaderColumn(null)
                        {
                            Id = "grdTempAcqGrid_thGridAcqSemaphoreColumn",
            Text = new StringValueWrapper(@""),
            IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(base.Model.CurrentPerspective, AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP)),
                            DisplayOrderBy = false
                        };
                        // ViewAPP is the only perspective that hides this column, and it is also
                        // the only perspective in which the add-related-procedures column can
                        // appear. The two columns therefore never show for the same perspective.
                        // For example, ViewAPP hides the semaphore, while any value that
                        // object.Equals does not match to ViewAPP shows it.
                        this._grdTempAcqGrid.HeaderColumns.Add(thGridAcqSemaphoreColumn);

        // From here on, each text header passes a key string to the constructor and a literal
        // Text. Categories sets no Width on either the header or its cell, so its width is left to
        // the table. Its cell holds two spans.
        MVCViewGridHeaderColumn thGridAcqCategoriesColumn = new MVCViewGridHeaderColumn(@"BusinessLine.App.AnnualPurchasingPlanEdit.tdGridAcqCategoriesColumn@")
                        {
                            Id = "grdTempAcqGrid_thGridAcqCategoriesColumn",
            Text = new StringValueWrapper(@"UNSPSC Code"),
                            DisplayOrderBy = false
                        };
                        this._grdTempAcqGrid.HeaderColumns.Add(thGridAcqCategoriesColumn);

        // Unit parses "320px" into a pixel length of 320. Description is the widest fixed column
        // apart from the 350px ones at the end. The description cell repeats 320px, so a width
        // change must be made in both places.
        MVCViewGridHeaderColumn thGridAcqDescriptionColumn = new MVCViewGridHeaderColumn(@"BusinessLine.App.AnnualPurchasingPlanEdit.tdGridAcqDescriptionColumn@")
                        {
                            Id = "grdTempAcqGrid_thGridAcqDescriptionColumn",
            Text = new StringValueWrapper(@"Description"),
                            DisplayOrderBy = false,
            Width = new System.Web.UI.WebControls.Unit(@"320px")
                        };
                        this._grdTempAcqGrid.HeaderColumns.Add(thGridAcqDescriptionColumn);

        // Begin date, due date, duration and type each take 100px. Together with description, they
        // account for 720px of fixed width (320 + 4 × 100).
        MVCViewGridHeaderColumn thGridAcqBeginDateColumn = new MVCViewGridHeaderColumn(@"BusinessLine.App.AnnualPurchasingPlanEdit.tdGridAcqBeginDateColumn@")
                        {
                            Id = "grdTempAcqGrid_thGridAcqBeginDateColumn",
            Text = new StringValueWrapper(@"Expected begin date"),
                            DisplayOrderBy = false,
            Width = new System.Web.UI.WebControls.Unit(@"100px")
                        };
                        this._grdTempAcqGrid.HeaderColumns.Add(thGridAcqBeginDateColumn);

        MVCViewGridHeaderColumn thGridAcqDueDateColumn = new MVCViewGridHeaderColumn(@"BusinessLine.App.AnnualPurchasingPlanEdit.tdGridAcqDueDateColumn@")
                        {
                            Id = "grdTempAcqGrid_thGridAcqDueDateColumn",
            Text = new StringValueWrapper(@"Expected due date for receiving replies"),
                            DisplayOrderBy = false,
            Width = new System.Web.UI.WebControls.Unit(@"100px")
                        };
                        this._grdTempAcqGrid.HeaderColumns.Add(thGridAcqDueDateColumn);

        // Duration shares the 100px width of the two date columns. Its cell is filled by four
        // spans, not the two used by each date cell.
        MVCViewGridHeaderColumn thGridAcqDurationColumn = new MVCViewGridHeaderColumn(@"BusinessLine.App.AnnualPurchasingPlanEdit.tdGridAcqDurationColumn@")
                        {
                            Id = "grdTempAcqGrid_thGridAcqDurationColumn",
            Text = new StringValueWrapper(@"Expected duration date"),
                            DisplayOrderBy = false,
            Width = new System.Web.UI.WebControls.Unit(@"100px")
                        };
                        this._grdTempAcqGrid.HeaderColumns.Add(thGridAcqDurationColumn);

        // Type is the last of the four 100px columns. Its cell holds a single span, unlike most
        // text cells here, which hold two.
        MVCViewGridHeaderColumn thGridAcqTypeColumn = new MVCViewGridHeaderColumn(@"BusinessLine.App.AnnualPurchasingPlanEdit.tdGridAcqTypeColumn@")
                        {
                            Id = "grdTempAcqGrid_thGridAcqTypeColumn",
            Text = new StringValueWrapper(@"Type"),
                            DisplayOrderBy = false,
            Width = new System.Web.UI.WebControls.Unit(@"100px")
                        };
                        this._grdTempAcqGrid.HeaderColumns.Add(thGridAcqTypeColumn);

        // Budget origin is 80px, the same as the future budget and future budget state columns
        // further on. The three narrow columns total 240px.
        MVCViewGridHeaderColumn thGridAcqBudgetOriginColumn = new MVCViewGridHeaderColumn(@"BusinessLine.App.AnnualPurchasingPlanEdit.tdGridAcqBudgetOriginColumn@")
                        {
                            Id = "grdTempAcqGrid_thGridAcqBudgetOriginColumn",
            Text = new StringValueWrapper(@"Budget origin"),
                            DisplayOrderBy = false,
            Width = new System.Web.UI.WebControls.Unit(@"80px")
                        };
                        this._grdTempAcqGrid.HeaderColumns.Add(thGridAcqBudgetOriginColumn);

        // Amount columns are right-aligned through an inline style. The matching row cell sets the
        // same style so figures line up under the header.
        MVCViewGridHeaderColumn thGridAcqTotalValueColumn = new MVCViewGridHeaderColumn(@"BusinessLine.App.AnnualPurchasingPlanEdit.tdGridAcqTotalValueColumn@")
                        {
                            Id = "grdTempAcqGrid_thGridAcqTotalValueColumn",
            Text = new StringValueWrapper(@"Expected total value"),
                            DisplayOrderBy = false,
            Width = new System.Web.UI.WebControls.Unit(@"200px"),
            Attributes = { { "style", "text-align:right;" } }
                        };
                        // The collection initializer adds one style entry whose value is
                        // text-align:right;. Any further inline style for this header has to be
                        // merged into that same string, because it would share the style key.
                        this._grdTempAcqGrid.HeaderColumns.Add(thGridAcqTotalValueColumn);

        // This column uses the same 200px right-aligned layout as the total value column. The two
        // amount columns together take 400px of fixed width.
        MVCViewGridHeaderColumn thGridAcqValueInActualBudgetColumn = new MVCViewGridHeaderColumn(@"BusinessLine.App.AnnualPurchasingPlanEdit.tdGridAcqValueInAcbudgettualBudgetColumn@")
                        {
                            Id = "grdTempAcqGrid_thGridAcqValueInActualBudgetColumn",
            Text = new StringValueWrapper(@"Expected value in actual "),
                            DisplayOrderBy = false,
            Width = new System.Web.UI.WebControls.Unit(@"200px"),
            Attributes = { { "style", "text-align:right;" } }
                        };
                        this._grdTempAcqGrid.HeaderColumns.Add(thGridAcqValueInActualBudgetColumn);

        // Future budget is 80px. Its cell pairs two spans, as the future budget state cell does.
        MVCViewGridHeaderColumn thGridAcqFutureBudgetColumn = new MVCViewGridHeaderColumn(@"BusinessLine.App.AnnualPurchasingPlanEdit.tdGridAcqFutureBudgetColumn@")
                        {
                            Id = "grdTempAcqGrid_thGridAcqFutureBudgetColumn",
            Text = new StringValueWrapper(@"Future budget required"),
                            DisplayOrderBy = false,
            Width = new System.Web.UI.WebControls.Unit(@"80px")
                        };
                        this._grdTempAcqGrid.HeaderColumns.Add(thGridAcqFutureBudgetColumn);

        MVCViewGridHeaderColumn thGridAcqFutureBudgetStateColumn = new MVCViewGridHeaderColumn(@"BusinessLine.App.AnnualPurchasingPlanEdit.tdGridAcqFutureBudgetStateColumn@")
                        {
                            Id = "grdTempAcqGrid_thGridAcqFutureBudgetStateColumn",
            Text = new StringValueWrapper(@"Future budget state"),
                            DisplayOrderBy = false,
            Width = new System.Web.UI.WebControls.Unit(@"80px")
                        };
                        this._grdTempAcqGrid.HeaderColumns.Add(thGridAcqFutureBudgetStateColumn);

        // The BO header has no Width, and neither do the location and contacts headers after it.
        // Only 15 of the 23 headers set a width, and the same 15 cells repeat it.
        MVCViewGridHeaderColumn thGridAcqBusinessOperationColumn = new MVCViewGridHeaderColumn(@"BusinessLine.App.AnnualPurchasingPlanEdit.tdGridAcqBusinessOperationColumn@")
                        {
                            Id = "grdTempAcqGrid_thGridAcqBusinessOperationColumn",
            Text = new StringValueWrapper(@"BO"),
                            DisplayOrderBy = false
                        };
                        this._grdTempAcqGrid.HeaderColumns.Add(thGridAcqBusinessOperationColumn);

        MVCViewGridHeaderColumn thGridAcqLocationColumn = new MVCViewGridHeaderColumn(@"BusinessLine.App.AnnualPurchasingPlanEdit.tdGridAcqLocationColumn@")
                        {
                            Id = "grdTempAcqGrid_thGridAcqLocationColumn",
            Text = new StringValueWrapper(@"Location"),
                            DisplayOrderBy = false
                        };
                        this._grdTempAcqGrid.HeaderColumns.Add(thGridAcqLocationColumn);

        // The related procedures header is 170px. Its cell is the only text cell without the
        // AcqPadding class and holds a single element.
        MVCViewGridHeaderColumn thGridAcqRelatedProceduresColumn = new MVCViewGridHeaderColumn(@"BusinessLine.App.AnnualPurchasingPlanEdit.tdGridAcqRelatedProceduresColumn@")
                        {
                            Id = "grdTempAcqGrid_thGridAcqRelatedProceduresColumn",
            Text = new StringValueWrapper(@"Related procedures"),
                            DisplayOrderBy = false,
            Width = new System.Web.UI.WebControls.Unit(@"170px")
                        };
                        this._grdTempAcqGrid.HeaderColumns.Add(thGridAcqRelatedProceduresColumn);

        // The contacts header has no width and no condition. Its cell holds six elements, the most
        // of any cell in the row.
        MVCViewGridHeaderColumn thGridAcqResponsableContactsColumn = new MVCViewGridHeaderColumn(@"BusinessLine.App.AnnualPurchasingPlanEdit.tdGridAcqResponsableContactsColumn@")
                        {
                            Id = "grdTempAcqGrid_thGridAcqResponsableContactsColumn",
            Text = new StringValueWrapper(@"Responsable contact info"),
                            DisplayOrderBy = false
                        };
                        this._grdTempAcqGrid.HeaderColumns.Add(thGridAcqResponsableContactsColumn);

        // Visibility follows the TenderAssociatedToSMEs field on CurrentAnnualPurchasingPlanA. It
        // is evaluated on each render, and CurrentAnnualPurchasingPlanA.Value must be set by then.
        // The row cell uses the same expression.
        MVCViewGridHeaderColumn thGridAcqTenderAssociatedToSMEsColumn = new MVCViewGridHeaderColumn(@"BusinessLine.App.AnnualPurchasingPlanEdit.tdGridAcqTenderAssociatedToSMEsColumn@")
                        {
                            Id = "grdTempAcqGrid_thGridAcqTenderAssociatedToSMEsColumn",
            Text = new StringValueWrapper(@"Will the tender be associated to SMEs?"),
            IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAnnualPurchasingPlanA.Value.TenderAssociatedToSMEs.IsVisible),
                            DisplayOrderBy = false,
            Width = new System.Web.UI.WebControls.Unit(@"350px")
                        };
                        // When the field's IsVisible is false, this header and every cell under it
                        // hide. The sum of all fixed widths is 2930px with every column shown.
                        // Hiding both SME columns removes 2 × 350px and leaves 2230px.
                        this._grdTempAcqGrid.HeaderColumns.Add(thGridAcqTenderAssociatedToSMEsColumn);

        // Same rule as the tender SME column, driven here by LotsAssociatedToSMEs. The header and
        // the row cell share the condition.
        MVCViewGridHeaderColumn thGridAcqLotsAssociatedToSMEsColumn = new MVCViewGridHeaderColumn(@"BusinessLine.App.AnnualPurchasingPlanEdit.tdGridAcqLotsAssociatedToSMEsColumn@")
                        {
                            Id = "grdTempAcqGrid_thGridAcqLotsAssociatedToSMEsColumn",
            Text = new StringValueWrapper(@"Will the lots be associated to SMEs?"),
            IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAnnualPurchasingPlanA.Value.LotsAssociatedToSMEs.IsVisible),
                            DisplayOrderBy = false,
            Width = new System.Web.UI.WebControls.Unit(@"350px")
                        };
                        // The two SME columns are independent. Each reads its own field's
                        // IsVisible, so either one can hide while the other shows.
                        this._grdTempAcqGrid.HeaderColumns.Add(thGridAcqLotsAssociatedToSMEsColumn);

        // This column and the next one are 350px wide, like the SME columns, but carry no
        // IsVisible condition of their own here.
        MVCViewGridHeaderColumn thGridAcqComplyWithMinimalPurchaseColumn = new MVCViewGridHeaderColumn(@"BusinessLine.App.AnnualPurchasingPlanEdit.tdGridAcqComplyWithMinimalPurchaseColumn@")
                        {
                            Id = "grdTempAcqGrid_thGridAcqComplyWithMinimalPurchaseColumn",
            Text = new StringValueWrapper(@"Does it comply with the minimum 30% of food purchased from small farmers and local peasant, family and community agriculture producers? (decree 248 of 2021)"),
                            DisplayOrderBy = false,
            Width = new System.Web.UI.WebControls.Unit(@"350px")
                        };
                        this._grdTempAcqGrid.HeaderColumns.Add(thGridAcqComplyWithMinimalPurchaseColumn);

        MVCViewGridHeaderColumn thGridAcqHasItemsNotRelatedColumn = new MVCViewGridHeaderColumn(@"BusinessLine.App.AnnualPurchasingPlanEdit.tdGridAcqHasItemsNotRelatedColumn@")
                        {
                            Id = "grdTempAcqGrid_thGridAcqHasItemsNotRelatedColumn",
            Text = new StringValueWrapper(@"Are goods and services included that are not related to Article 2.20.1.1.3 of Decree 248 of 2021?"),
                            DisplayOrderBy = false,
            Width = new System.Web.UI.WebControls.Unit(@"350px")
                        };
                        // The last four text columns are 350px each. Together they take 1400px of
                        // the 2930px fixed total.
                        this._grdTempAcqGrid.HeaderColumns.Add(thGridAcqHasItemsNotRelatedColumn);

        // The edit link column shows only while the plan's BaseState equals STATE0 and the user is
        // not in administrator mode. object.Equals against true treats a null
        // InAnAdministratorMode as "not administrator". The row cell repeats this condition.
        MVCViewGridHeaderColumn thGridAcqEditColumn = new MVCViewGridHeaderColumn(null)
                        {
                            Id = "grdTempAcqGrid_thGridAcqEditColumn",
            Text = new StringValueWrapper(@""),
            IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentAnnualPurchasingPlan.Value.BaseState.Value, AppStateDataContract.STATE0) && !object.Equals(UserContext.CurrentUserContext.InAnAdministratorMode, true)),
                            DisplayOrderBy = false
                        };
                        // The edit condition reads Model.CurrentAnnualPurchasingPlan, while the
                        // SME headers read CurrentAnnualPurchasingPlanA. These are two separate
                        // model members, and each must hold a Value whenever its condition is
                        // evaluated.
                        this._grdTempAcqGrid.HeaderColumns.Add(thGridAcqEditColumn);

        // Precedence reads as (ViewAPP perspective && LatestAPP) ? not administrator : false. The
        // column therefore shows only for the latest plan viewed in ViewAPP by a
        // non-administrator. The row cell repeats this condition.
        MVCViewGridHeaderColumn thGridAcqAddRelatedProceduresColumn = new MVCViewGridHeaderColumn(null)
                        {
                            Id = "grdTempAcqGrid_thGridAcqAddRelatedProceduresColumn",
            Text = new StringValueWrapper(@""),
            IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(base.Model.CurrentPerspective, AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP) && this.Model.LatestAPP.Value.Value ? !object.Equals(UserContext.CurrentUserContext.InAnAdministratorMode, true) : false),
                            DisplayOrderBy = false
                        };
                        // Worked case: perspective ViewAPP, LatestAPP true and
                        // InAnAdministratorMode null. ViewAPP && true is true, so the result is
                        // !object.Equals(null, true), which is true, and the column shows. In any
                        // other perspective, && short-circuits, LatestAPP.Value.Value is never
                        // read, and the ternary yields false.
                        this._grdTempAcqGrid.HeaderColumns.Add(thGridAcqAddRelatedProceduresColumn);

                    // The row creator is called once per item in AcquisitionsSearchResult with
                    // that item's row index. Every cell and element below is rebuilt for each row
                    // from that item and index.
                    this._grdTempAcqGrid.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AcquisitionsSearchQueryResultSetModelValueNode, AcquisitionsSearchQueryResultSetModel>(
                        base.Model.AcquisitionsSearchResult,
                        new MVCViewGridRowCreator<AcquisitionsSearchQueryResultSetModelValueNode>((rowIdxTempAcqGrid, item) =>
                        {
                            // The row receives the grid, this item's index and null. Its IsVisible
                            // is read from the grid's IsVisible at the moment the creator runs for
                            // this row.
                            MVCViewGridRow trTempAcqGridrow = new MVCViewGridRow(this._grdTempAcqGrid, rowIdxTempAcqGrid, null)
                            {
                                Controller = this,
                                IsVisible = _grdTempAcqGrid.IsVisible,
                            };
                            // The cell Id is the same on every row, so it identifies a column, not
                            // a row. The per-row distinction comes from the index passed to each
                            // element initializer.
                            MVCViewGridColumn tdthGridAcqCheckColumn = new MVCViewGridColumn(trTempAcqGridrow, null)
                            {
                                Id = "grdTempAcqGridtd_thGridAcqCheckColumn",
                                CssClass = "AcqPadding",
                                HeaderId = "grdTempAcqGrid_thGridAcqCheckColumn"
                            };
                            // Each cell joins the row before its elements are built. Every
                            // initializer therefore receives a cell that already belongs to this
                            // row.
                            trTempAcqGridrow.Columns.Add(tdthGridAcqCheckColumn);

                        {
                                // The surrounding braces give each var element its own scope, so
                                // every block below can reuse the name. Each initializer receives
                                // the cell, the current result item and the row index, and returns
                                // the element that is then appended to that cell.
                                var element = InitializeGridAcqCheckBoxElement(tdthGridAcqCheckColumn, item, rowIdxTempAcqGrid);
                                // Nothing in this method removes an element once it is added. Each
                                // cell's element order is the order of these Add calls.
                                tdthGridAcqCheckColumn.Elements.Add(element);

                        }

                            // Must mirror the header condition above. Otherwise, in ViewAPP, the
                            // cells would show under a hidden header, or the reverse.
                            MVCViewGridColumn tdthGridAcqSemaphoreColumn = new MVCViewGridColumn(trTempAcqGridrow, null)
                            {
                                Id = "grdTempAcqGridtd_thGridAcqSemaphoreColumn",
                                CssClass = "AcqPadding",
                                HeaderId = "grdTempAcqGrid_thGridAcqSemaphoreColumn",
                                IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(base.Model.CurrentPerspective, AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP)),
                            };
                            // The semaphore cell takes its visibility from its own wrapper. Its
                            // two elements are still created and added for every row, whether or
                            // not the cell will show.
                            trTempAcqGridrow.Columns.Add(tdthGridAcqSemaphoreColumn);

                        {
                                // Elements render in the order they are added. Both the green and
                                // the red semaphore elements go into the cell, and their own
                                // initializers decide which one is visible.
                                var element = InitializeGridAcqSemaphoreGreenElement(tdthGridAcqSemaphoreColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqSemaphoreColumn.Elements.Add(element);

                        }

                        {
                                // The red element is added after the green one. If both were
                                // visible at once, green would come first in the cell.
                                var element = InitializeGridAcqSemaphoreRedElement(tdthGridAcqSemaphoreColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqSemaphoreColumn.Elements.Add(element);

                        }

                            // Two spans per cell. The add order fixes their order within the cell.
                            MVCViewGridColumn tdthGridAcqCategoriesColumn = new MVCViewGridColumn(trTempAcqGridrow, null)
                            {
                                Id = "grdTempAcqGridtd_thGridAcqCategoriesColumn",
                                CssClass = "AcqPadding",
                                HeaderId = "grdTempAcqGrid_thGridAcqCategoriesColumn"
                            };
                            // The categories cell carries no Width, matching its header. Its spans
                            // come from InitializeGridAcqCategoriesSpanElement and then
                            // InitializeGridAcqCategoriesSpan1Element.
                            trTempAcqGridrow.Columns.Add(tdthGridAcqCategoriesColumn);

                        {
                                var element = InitializeGridAcqCategoriesSpanElement(tdthGridAcqCategoriesColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqCategoriesColumn.Elements.Add(element);

                        }

                        {
                                var element = InitializeGridAcqCategoriesSpan1Element(tdthGridAcqCategoriesColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqCategoriesColumn.Elements.Add(element);

                        }

                            // 320px repeats the description header's width. The header and cell
                            // widths are set separately, and neither is derived from the other.
                            MVCViewGridColumn tdthGridAcqDescriptionColumn = new MVCViewGridColumn(trTempAcqGridrow, null)
                            {
                                Id = "grdTempAcqGridtd_thGridAcqDescriptionColumn",
                                CssClass = "AcqPadding",
                                HeaderId = "grdTempAcqGrid_thGridAcqDescriptionColumn",
                                Width = new System.Web.UI.WebControls.Unit(@"320px"),
                            };
                            trTempAcqGridrow.Columns.Add(tdthGridAcqDescriptionColumn);

                        {
                                var element = InitializeGridAcqDescriptionSpan1Element(tdthGridAcqDescriptionColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqDescriptionColumn.Elements.Add(element);

                        }

                        {
                                var element = InitializeGridAcqDescriptionSpan2Element(tdthGridAcqDescriptionColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqDescriptionColumn.Elements.Add(element);

                        }

                            // 100px matches the begin date header. Its two spans, Span1 then
                            // Span2, are the only content of the cell.
                            MVCViewGridColumn tdthGridAcqBeginDateColumn = new MVCViewGridColumn(trTempAcqGridrow, null)
                            {
                                Id = "grdTempAcqGridtd_thGridAcqBeginDateColumn",
                                CssClass = "AcqPadding",
                                HeaderId = "grdTempAcqGrid_thGridAcqBeginDateColumn",
                                Width = new System.Web.UI.WebControls.Unit(@"100px"),
                            };
                            trTempAcqGridrow.Columns.Add(tdthGridAcqBeginDateColumn);

                        {
                                var element = InitializeGridAcqBeginDateSpan1Element(tdthGridAcqBeginDateColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqBeginDateColumn.Elements.Add(element);

                        }

                        {
                                var element = InitializeGridAcqBeginDateSpan2Element(tdthGridAcqBeginDateColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqBeginDateColumn.Elements.Add(element);

                        }

                            // The due date cell follows the same pattern as begin date: 100px wide
                            // with two spans in a fixed order.
                            MVCViewGridColumn tdthGridAcqDueDateColumn = new MVCViewGridColumn(trTempAcqGridrow, null)
                            {
                                Id = "grdTempAcqGridtd_thGridAcqDueDateColumn",
                                CssClass = "AcqPadding",
                                HeaderId = "grdTempAcqGrid_thGridAcqDueDateColumn",
                                Width = new System.Web.UI.WebControls.Unit(@"100px"),
                            };
                            trTempAcqGridrow.Columns.Add(tdthGridAcqDueDateColumn);

                        {
                                var element = InitializeGridAcqDueDateSpan1Element(tdthGridAcqDueDateColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqDueDateColumn.Elements.Add(element);

                        }

                        {
                                var element = InitializeGridAcqDueDateSpan2Element(tdthGridAcqDueDateColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqDueDateColumn.Elements.Add(element);

                        }

                            // The duration cell is 100px wide like its header. It holds the
                            // largest number of spans among the text cells apart from contacts.
                            MVCViewGridColumn tdthGridAcqDurationColumn = new MVCViewGridColumn(trTempAcqGridrow, null)
                            {
                                Id = "grdTempAcqGridtd_thGridAcqDurationColumn",
                                CssClass = "AcqPadding",
                                HeaderId = "grdTempAcqGrid_thGridAcqDurationColumn",
                                Width = new System.Web.UI.WebControls.Unit(@"100px"),
                            };
                            trTempAcqGridrow.Columns.Add(tdthGridAcqDurationColumn);

                        {
                                // The duration cell is made of four spans, added in this order.
                                // Reordering these calls reorders the rendered text.
                                var element = InitializeGridAcqDurationSpan1Element(tdthGridAcqDurationColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqDurationColumn.Elements.Add(element);

                        }

                        {
                                var element = InitializeGridAcqDurationSpan2Element(tdthGridAcqDurationColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqDurationColumn.Elements.Add(element);

                        }

                        {
                                var element = InitializeGridAcqDurationSpan3Element(tdthGridAcqDurationColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqDurationColumn.Elements.Add(element);

                        }

                        {
                                var element = InitializeGridAcqDurationSpan4Element(tdthGridAcqDurationColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqDurationColumn.Elements.Add(element);

                        }

                            // Type is the only text cell in this row filled by a single span. A
                            // second span would be appended after it.
                            MVCViewGridColumn tdthGridAcqTypeColumn = new MVCViewGridColumn(trTempAcqGridrow, null)
                            {
                                Id = "grdTempAcqGridtd_thGridAcqTypeColumn",
                                CssClass = "AcqPadding",
                                HeaderId = "grdTempAcqGrid_thGridAcqTypeColumn",
                                Width = new System.Web.UI.WebControls.Unit(@"100px"),
                            };
                            trTempAcqGridrow.Columns.Add(tdthGridAcqTypeColumn);

                        {
                                var element = InitializeGridAcqTypeSpanElement(tdthGridAcqTypeColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqTypeColumn.Elements.Add(element);

                        }

                            // The budget origin cell is 80px, matching its header. Span1 renders
                            // before Span2.
                            MVCViewGridColumn tdthGridAcqBudgetOriginColumn = new MVCViewGridColumn(trTempAcqGridrow, null)
                            {
                                Id = "grdTempAcqGridtd_thGridAcqBudgetOriginColumn",
                                CssClass = "AcqPadding",
                                HeaderId = "grdTempAcqGrid_thGridAcqBudgetOriginColumn",
                                Width = new System.Web.UI.WebControls.Unit(@"80px"),
                            };
                            trTempAcqGridrow.Columns.Add(tdthGridAcqBudgetOriginColumn);

                        {
                                var element = InitializeGridAcqBudgetOriginSpan1Element(tdthGridAcqBudgetOriginColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqBudgetOriginColumn.Elements.Add(element);

                        }

                        {
                                var element = InitializeGridAcqBudgetOriginSpan2Element(tdthGridAcqBudgetOriginColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqBudgetOriginColumn.Elements.Add(element);

                        }

                            // Right alignment repeats the header's inline style so values sit
                            // under the right-aligned heading.
                            MVCViewGridColumn tdthGridAcqTotalValueColumn = new MVCViewGridColumn(trTempAcqGridrow, null)
                            {
                                Id = "grdTempAcqGridtd_thGridAcqTotalValueColumn",
                                CssClass = "AcqPadding",
                                HeaderId = "grdTempAcqGrid_thGridAcqTotalValueColumn",
                                Width = new System.Web.UI.WebControls.Unit(@"200px"),
            Attributes = { { "style", "text-align:right;" } },
                            };
                            trTempAcqGridrow.Columns.Add(tdthGridAcqTotalValueColumn);

                        {
                                // A single element from
                                // InitializeGridAcqTotalValueColumnTotalValueTableElement fills
                                // this cell, not a pair of spans. The cell's right-aligned style
                                // surrounds it.
                                var element = InitializeGridAcqTotalValueColumnTotalValueTableElement(tdthGridAcqTotalValueColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqTotalValueColumn.Elements.Add(element);

                        }

                            // 200px and right alignment repeat the value-in-actual header, as the
                            // total value cell does for its own header.
                            MVCViewGridColumn tdthGridAcqValueInActualBudgetColumn = new MVCViewGridColumn(trTempAcqGridrow, null)
                            {
                                Id = "grdTempAcqGridtd_thGridAcqValueInActualBudgetColumn",
                                CssClass = "AcqPadding",
                                HeaderId = "grdTempAcqGrid_thGridAcqValueInActualBudgetColumn",
                                Width = new System.Web.UI.WebControls.Unit(@"200px"),
            Attributes = { { "style", "text-align:right;" } },
                            };
                            trTempAcqGridrow.Columns.Add(tdthGridAcqValueInActualBudgetColumn);

                        {
                                // As in the total value cell, one element fills this cell.
                                var element = InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableElement(tdthGridAcqValueInActualBudgetColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqValueInActualBudgetColumn.Elements.Add(element);

                        }

                            // 80px matches the future budget header. Its two spans follow in
                            // Span1, Span2 order.
                            MVCViewGridColumn tdthGridAcqFutureBudgetColumn = new MVCViewGridColumn(trTempAcqGridrow, null)
                            {
                                Id = "grdTempAcqGridtd_thGridAcqFutureBudgetColumn",
                                CssClass = "AcqPadding",
                                HeaderId = "grdTempAcqGrid_thGridAcqFutureBudgetColumn",
                                Width = new System.Web.UI.WebControls.Unit(@"80px"),
                            };
                            trTempAcqGridrow.Columns.Add(tdthGridAcqFutureBudgetColumn);

                        {
                                var element = InitializeGridAcqFutureBudgetSpan1Element(tdthGridAcqFutureBudgetColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqFutureBudgetColumn.Elements.Add(element);

                        }

                        {
                                var element = InitializeGridAcqFutureBudgetSpan2Element(tdthGridAcqFutureBudgetColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqFutureBudgetColumn.Elements.Add(element);

                        }

                            // The future budget state cell mirrors its 80px header and holds two
                            // spans.
                            MVCViewGridColumn tdthGridAcqFutureBudgetStateColumn = new MVCViewGridColumn(trTempAcqGridrow, null)
                            {
                                Id = "grdTempAcqGridtd_thGridAcqFutureBudgetStateColumn",
                                CssClass = "AcqPadding",
                                HeaderId = "grdTempAcqGrid_thGridAcqFutureBudgetStateColumn",
                                Width = new System.Web.UI.WebControls.Unit(@"80px"),
                            };
                            trTempAcqGridrow.Columns.Add(tdthGridAcqFutureBudgetStateColumn);

                        {
                                var element = InitializeGridAcqFutureBudgetStateSpan1Element(tdthGridAcqFutureBudgetStateColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqFutureBudgetStateColumn.Elements.Add(element);

                        }

                        {
                                var element = InitializeGridAcqFutureBudgetStateSpan2Element(tdthGridAcqFutureBudgetStateColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqFutureBudgetStateColumn.Elements.Add(element);

                        }

                            // BO has no Width on either the header or the cell. Its two spans come
                            // from the Span1 and Span2 initializers, in that order.
                            MVCViewGridColumn tdthGridAcqBusinessOperationColumn = new MVCViewGridColumn(trTempAcqGridrow, null)
                            {
                                Id = "grdTempAcqGridtd_thGridAcqBusinessOperationColumn",
                                CssClass = "AcqPadding",
                                HeaderId = "grdTempAcqGrid_thGridAcqBusinessOperationColumn"
                            };
                            trTempAcqGridrow.Columns.Add(tdthGridAcqBusinessOperationColumn);

                        {
                                var element = InitializeGridAcqBusinessOperationSpan1Element(tdthGridAcqBusinessOperationColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqBusinessOperationColumn.Elements.Add(element);

                        }

                        {
                                var element = InitializeGridAcqBusinessOperationSpan2Element(tdthGridAcqBusinessOperationColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqBusinessOperationColumn.Elements.Add(element);

                        }

                            // Location likewise has no Width. Its spans come from
                            // InitializeGridAcqLocationSpanElement and then
                            // InitializeGridAcqLocationSpan1Element.
                            MVCViewGridColumn tdthGridAcqLocationColumn = new MVCViewGridColumn(trTempAcqGridrow, null)
                            {
                                Id = "grdTempAcqGridtd_thGridAcqLocationColumn",
                                CssClass = "AcqPadding",
                                HeaderId = "grdTempAcqGrid_thGridAcqLocationColumn"
                            };
                            trTempAcqGridrow.Columns.Add(tdthGridAcqLocationColumn);

                        {
                                var element = InitializeGridAcqLocationSpanElement(tdthGridAcqLocationColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqLocationColumn.Elements.Add(element);

                        }

                        {
                                var element = InitializeGridAcqLocationSpan1Element(tdthGridAcqLocationColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqLocationColumn.Elements.Add(element);

                        }

                            // Unlike the neighbouring cells, this one carries no AcqPadding class.
                            MVCViewGridColumn tdthGridAcqRelatedProceduresColumn = new MVCViewGridColumn(trTempAcqGridrow, null)
                            {
                                Id = "grdTempAcqGridtd_thGridAcqRelatedProceduresColumn",
                                HeaderId = "grdTempAcqGrid_thGridAcqRelatedProceduresColumn",
                                Width = new System.Web.UI.WebControls.Unit(@"170px"),
                            };
                            trTempAcqGridrow.Columns.Add(tdthGridAcqRelatedProceduresColumn);

                        {
                                // A single element fills the related procedures cell. It is built
                                // from the same item and row index as every other cell in this
                                // row.
                                var element = InitializeGridAcqRelatedProceduresColumnRelatedProceduresIncElement(tdthGridAcqRelatedProceduresColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqRelatedProceduresColumn.Elements.Add(element);

                        }

                            // This cell keeps AcqPadding but sets no Width, matching its header.
                            MVCViewGridColumn tdthGridAcqResponsableContactsColumn = new MVCViewGridColumn(trTempAcqGridrow, null)
                            {
                                Id = "grdTempAcqGridtd_thGridAcqResponsableContactsColumn",
                                CssClass = "AcqPadding",
                                HeaderId = "grdTempAcqGrid_thGridAcqResponsableContactsColumn"
                            };
                            trTempAcqGridrow.Columns.Add(tdthGridAcqResponsableContactsColumn);

                        {
                                // Name, phone and email spans are separated by the two break
                                // elements. Keep the alternating order when adding or removing a
                                // contact field.
                                var element = InitializeGridAcqResponsableContactNameSpanElement(tdthGridAcqResponsableContactsColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqResponsableContactsColumn.Elements.Add(element);

                        }

                        {
                                var element = InitializeGridAcqResponsableContactsColumnbrkgridacq1Element(tdthGridAcqResponsableContactsColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqResponsableContactsColumn.Elements.Add(element);

                        }

                        {
                                var element = InitializeGridAcqResponsableContactPhoneSpanElement(tdthGridAcqResponsableContactsColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqResponsableContactsColumn.Elements.Add(element);

                        }

                        {
                                var element = InitializeGridAcqResponsableContactsColumnbrkgridacq2Element(tdthGridAcqResponsableContactsColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqResponsableContactsColumn.Elements.Add(element);

                        }

                        {
                                var element = InitializeGridAcqResponsableContactEmailSpanElement(tdthGridAcqResponsableContactsColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqResponsableContactsColumn.Elements.Add(element);

                        }

                        {
                                // This last element follows the email span directly, with no break
                                // element between them. It brings the cell to six elements.
                                var element = InitializeGridAcqResponsableContactsSpan2Element(tdthGridAcqResponsableContactsColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqResponsableContactsColumn.Elements.Add(element);

                        }

                            // The same visibility expression as the header, re-evaluated for each
                            // cell when rendering.
                            MVCViewGridColumn tdthGridAcqTenderAssociatedToSMEsColumn = new MVCViewGridColumn(trTempAcqGridrow, null)
                            {
                                Id = "grdTempAcqGridtd_thGridAcqTenderAssociatedToSMEsColumn",
                                CssClass = "AcqPadding",
                                HeaderId = "grdTempAcqGrid_thGridAcqTenderAssociatedToSMEsColumn",
                                Width = new System.Web.UI.WebControls.Unit(@"350px"),
                                IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAnnualPurchasingPlanA.Value.TenderAssociatedToSMEs.IsVisible),
                            };
                            // 350px matches the tender SME header. Like that header, this cell
                            // dereferences CurrentAnnualPurchasingPlanA.Value whenever its
                            // visibility is read.
                            trTempAcqGridrow.Columns.Add(tdthGridAcqTenderAssociatedToSMEsColumn);

                        {
                                var element = InitializeGridAcqTenderAssociatedToSMEsSpan1Element(tdthGridAcqTenderAssociatedToSMEsColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqTenderAssociatedToSMEsColumn.Elements.Add(element);

                        }

                        {
                                var element = InitializeGridAcqTenderAssociatedToSMEsSpan2Element(tdthGridAcqTenderAssociatedToSMEsColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqTenderAssociatedToSMEsColumn.Elements.Add(element);

                        }

                            // The lots cell pairs its header's 350px width and
                            // LotsAssociatedToSMEs condition.
                            MVCViewGridColumn tdthGridAcqLotsAssociatedToSMEsColumn = new MVCViewGridColumn(trTempAcqGridrow, null)
                            {
                                Id = "grdTempAcqGridtd_thGridAcqLotsAssociatedToSMEsColumn",
                                CssClass = "AcqPadding",
                                HeaderId = "grdTempAcqGrid_thGridAcqLotsAssociatedToSMEsColumn",
                                Width = new System.Web.UI.WebControls.Unit(@"350px"),
                                IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAnnualPurchasingPlanA.Value.LotsAssociatedToSMEs.IsVisible),
                            };
                            trTempAcqGridrow.Columns.Add(tdthGridAcqLotsAssociatedToSMEsColumn);

                        {
                                var element = InitializeGridAcqLotsAssociatedToSMEsSpan1Element(tdthGridAcqLotsAssociatedToSMEsColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqLotsAssociatedToSMEsColumn.Elements.Add(element);

                        }

                        {
                                var element = InitializeGridAcqLotsAssociatedToSMEsSpan2Element(tdthGridAcqLotsAssociatedToSMEsColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqLotsAssociatedToSMEsColumn.Elements.Add(element);

                        }

                            // No IsVisible is set here, matching the header. The cell is 350px
                            // with two spans.
                            MVCViewGridColumn tdthGridAcqComplyWithMinimalPurchaseColumn = new MVCViewGridColumn(trTempAcqGridrow, null)
                            {
                                Id = "grdTempAcqGridtd_thGridAcqComplyWithMinimalPurchaseColumn",
                                CssClass = "AcqPadding",
                                HeaderId = "grdTempAcqGrid_thGridAcqComplyWithMinimalPurchaseColumn",
                                Width = new System.Web.UI.WebControls.Unit(@"350px"),
                            };
                            trTempAcqGridrow.Columns.Add(tdthGridAcqComplyWithMinimalPurchaseColumn);

                        {
                                var element = InitializeGridAcqComplyWithMinimalPurchaseSpan1Element(tdthGridAcqComplyWithMinimalPurchaseColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqComplyWithMinimalPurchaseColumn.Elements.Add(element);

                        }

                        {
                                var element = InitializeGridAcqComplyWithMinimalPurchaseSpan2Element(tdthGridAcqComplyWithMinimalPurchaseColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqComplyWithMinimalPurchaseColumn.Elements.Add(element);

                        }

                            // The last text cell is 350px and has two spans. The two link columns
                            // after it carry neither AcqPadding nor a width.
                            MVCViewGridColumn tdthGridAcqHasItemsNotRelatedColumn = new MVCViewGridColumn(trTempAcqGridrow, null)
                            {
                                Id = "grdTempAcqGridtd_thGridAcqHasItemsNotRelatedColumn",
                                CssClass = "AcqPadding",
                                HeaderId = "grdTempAcqGrid_thGridAcqHasItemsNotRelatedColumn",
                                Width = new System.Web.UI.WebControls.Unit(@"350px"),
                            };
                            trTempAcqGridrow.Columns.Add(tdthGridAcqHasItemsNotRelatedColumn);

                        {
                                var element = InitializeGridAcqHasItemsNotRelatedSpan1Element(tdthGridAcqHasItemsNotRelatedColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqHasItemsNotRelatedColumn.Elements.Add(element);

                        }

                        {
                                var element = InitializeGridAcqHasItemsNotRelatedSpan2Element(tdthGridAcqHasItemsNotRelatedColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqHasItemsNotRelatedColumn.Elements.Add(element);

                        }

                            // Must match the edit header's condition: STATE0 and not administrator
                            // mode.
                            MVCViewGridColumn tdthGridAcqEditColumn = new MVCViewGridColumn(trTempAcqGridrow, null)
                            {
                                Id = "grdTempAcqGridtd_thGridAcqEditColumn",
                                HeaderId = "grdTempAcqGrid_thGridAcqEditColumn",
                                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentAnnualPurchasingPlan.Value.BaseState.Value, AppStateDataContract.STATE0) && !object.Equals(UserContext.CurrentUserContext.InAnAdministratorMode, true)),
                            };
                            // Worked case: BaseState.Value equals STATE0 and InAnAdministratorMode
                            // is false, so true && !false is true and the link cell shows. The
                            // same plan with administrator mode true hides it. Any other
                            // BaseState.Value, null included, gives false before the user context
                            // is read, because && short-circuits.
                            trTempAcqGridrow.Columns.Add(tdthGridAcqEditColumn);

                        {
                                // The edit link is built per row from the item and index, so each
                                // row's link belongs to its own result item.
                                var element = InitializeGridAcqEditLinkElement(tdthGridAcqEditColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqEditColumn.Elements.Add(element);

                        }

                            // Must match the header's condition, including its precedence:
                            // (ViewAPP && LatestAPP) ? not administrator : false.
                            MVCViewGridColumn tdthGridAcqAddRelatedProceduresColumn = new MVCViewGridColumn(trTempAcqGridrow, null)
                            {
                                Id = "grdTempAcqGridtd_thGridAcqAddRelatedProceduresColumn",
                                HeaderId = "grdTempAcqGrid_thGridAcqAddRelatedProceduresColumn",
                                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(base.Model.CurrentPerspective, AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP) && this.Model.LatestAPP.Value.Value ? !object.Equals(UserContext.CurrentUserContext.InAnAdministratorMode, true) : false),
                            };
                            // The cell copies the header's full expression. If either side changes
                            // alone, the header and the cells disagree whenever the perspective is
                            // ViewAPP.
                            trTempAcqGridrow.Columns.Add(tdthGridAcqAddRelatedProceduresColumn);

                        {
                                var element = InitializeGridAcqAddRelatedProceduresLinkElement(tdthGridAcqAddRelatedProceduresColumn, item, rowIdxTempAcqGrid);
                                tdthGridAcqAddRelatedProceduresColumn.Elements.Add(element);

                        }

                            // The returned row always holds 23 cells. Visibility conditions are
                            // attached to cells rather than skipping them, so every row's cell
                            // count equals the header count.
                            return trTempAcqGridrow;
                        }
                    ));
                    // The node identifier is set only on an enabled result node. The name
                    // "grdTempAcqGrid" matches the grid's Id, which ties the node to this grid.
                    if (!object.ReferenceEquals(base.Model.AcquisitionsSearchResult, null) && base.Model.AcquisitionsSearchResult.IsEnabled)
                    {
                        // The identifier wraps the same result node it is then assigned to.
                        var newNodeId = new MVCViewElementNodeIdentifier(base.Model.AcquisitionsSearchResult);
                        // Naming the node "grdTempAcqGrid" ties it to the grid's Id. Changing the
                        // grid Id without changing this name breaks the link.
                        newNodeId.Name = "grdTempAcqGrid";
                        // The identifier is stored on the model node, not on the grid, so it stays
                        // on AcquisitionsSearchResult for as long as that node is kept.
                        base.Model.AcquisitionsSearchResult.NodeId = newNodeId;
                    }
                    // Registered under the key "TempAcqGrid", which differs from the element Id
                    // "grdTempAcqGrid". Lookups by key must use this exact string.
                    AddViewElementInstance("TempAcqGrid", this._grdTempAcqGrid);
                }
            }
    }
}
